/*
 * Runs one SQL text command against SQL Server, using the connection string given at construction
 * and opening a new connection for each call.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace AutomaticCodeGenerator.Class.DAL
{
    class SQLOperation
    {
        private string ConnectionString;
        public SQLOperation(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Executes cmdtxt as plain text with ExecuteNonQuery and returns true on success. Any
        /// exception from opening or executing is rethrown to the caller, so false is never
        /// returned.
        /// </summary>
        public bool executeQuery(String cmdtxt)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(cmdtxt, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    return true;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            
        }
    }
}
