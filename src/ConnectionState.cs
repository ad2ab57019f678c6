/// <summary>
/// Process-wide state: it starts with an empty connection string, not connected, no connection and
/// a count of zero.
/// </summary>
public static class ConnectionState
{
    private static string connectionString = string.Empty;
    private static bool connected = false;
    private static System.Data.SqlClient.SqlConnection connection = null;
    private static int count = 0;
}
