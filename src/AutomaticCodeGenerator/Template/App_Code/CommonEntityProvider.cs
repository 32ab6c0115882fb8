/*
 * Runs stored procedures on the shared DBCon connection and hands back open readers. Both retrieve
 * overloads build a command and pass it to execute, which opens the connection only when it is not
 * already open.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The base of every generated provider. The readers close the shared connection when they are
/// closed.
/// </summary>
public class CommonEntityProvider
{
    public IDataReader retrieve(string procName)
    {
        SqlCommand cmd = new SqlCommand(procName, DBCon.Connection);
        cmd.CommandType = CommandType.StoredProcedure;
        return execute(cmd);
    }

    public IDataReader retrieve(string procName, int id, char status)
    {
        SqlCommand cmd = new SqlCommand(procName, DBCon.Connection);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = id;
        cmd.Parameters.Add("@Status", SqlDbType.Char, 1).Value = status;
        return execute(cmd);
    }

    private IDataReader execute(SqlCommand cmd)
    {
        if (DBCon.Connection.State != ConnectionState.Open)
            DBCon.Connection.Open();
        // CloseConnection ties the shared connection to this reader, so the caller must close the
        // reader to free the connection for the next call.
        return cmd.ExecuteReader(CommandBehavior.CloseConnection);
    }
}
