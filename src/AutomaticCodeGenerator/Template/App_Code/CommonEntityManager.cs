/*
 * Deletes one row by ID through a stored procedure on the shared DBCon connection. It logs any
 * failure through Utilities instead of throwing, and it closes the connection in every case.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public class CommonEntityManager
{
    public static void delete(int id, string procName)
    {
        try
        {
            SqlCommand cmd = new SqlCommand(procName, DBCon.Connection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ID", SqlDbType.Int).Value = id;
            if (DBCon.Connection.State != ConnectionState.Open)
                DBCon.Connection.Open();
            cmd.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            Utilities.LogError(ex);
        }
        finally
        {
            DBCon.Connection.Close();
        }
    }
}
