using System.Configuration;
using System.Data.SqlClient;

/// <summary>
/// The one connection that the generated providers share; they open and close it themselves.
/// </summary>
public class DBCon
{
    private static SqlConnection connection;

    public static SqlConnection Connection
    {
        get
        {
            if (connection == null)
                connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            return connection;
        }
    }
}
