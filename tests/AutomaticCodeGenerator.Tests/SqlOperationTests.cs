/*
 * Starts the Python stub server script under stubs/sqlserver as a child process, reads the port it
 * prints on its first output line, and connects SQLOperation to it. The test checks that
 * statements that succeed return true and that a database error comes back to the caller as a
 * SqlException. The server process is killed and its temporary file deleted whether or not the
 * assertions pass.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using AutomaticCodeGenerator.Class.DAL;
using Xunit;

namespace AutomaticCodeGenerator.Tests
{
    public class SqlOperationTests
    {
        [Fact]
        public void QueriesRunAndDatabaseErrorsAreThrown()
        {
            string database = Path.GetTempFileName();
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/sqlserver/tds_server.py");
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + server + "\" 0 \"" + database + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                try
                {
                    // The text between the first and second colon is taken as the port, so an
                    // output line of "listening:51234" yields "51234".
                    string port = process.StandardOutput.ReadLine().Split(':')[1];
                    SQLOperation sql = new SQLOperation("Data Source=127.0.0.1," + port + ";User ID=sa;Password=sa;Encrypt=false");

                    Assert.True(sql.executeQuery("CREATE TABLE News (ID int, Name varchar(256))"));
                    Assert.True(sql.executeQuery("INSERT INTO News VALUES (1, 'First')"));
                    // Creating News a second time must fail, which shows that executeQuery passes
                    // the SqlException on instead of returning false.
                    SqlException ex = Assert.Throws<SqlException>(() => sql.executeQuery("CREATE TABLE News (ID int)"));
                    Assert.Contains("already exists", ex.Message);
                }
                finally
                {
                    // Killing the process in finally means a failed assertion does not leave the
                    // server running.
                    process.Kill();
                    File.Delete(database);
                }
            }
        }
    }
}
