using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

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
    /// <summary>
    /// Values of the script entries that FolderEntry and CheckItemEntry build, bound to the next command that runs.
    /// </summary>
    private static List<SqlParameter> entryParameters = new List<SqlParameter>();

    /// <summary>
    /// Takes effect at the next call that opens the connection.
    /// </summary>
    public static void SetConnectionString(string value)
    {
        connectionString = value;
    }

    /// <summary>
    /// Whether the last attempt to open the connection succeeded.
    /// </summary>
    public static bool IsConnected()
    {
        return connected;
    }

    /// <summary>
    /// Runs a query with the given parameters and returns its first result set. On failure the
    /// table is empty and error holds the message.
    /// </summary>
    public static DataTable ExecuteQuery(string query, ref string error, params SqlParameter[] parameters)
    {
        DataTable table = new DataTable();
        try
        {
            Run(query, command =>
            {
                command.Parameters.AddRange(parameters);
                return new SqlDataAdapter(command).Fill(table);
            });
        }
        catch (Exception ex)
        {
            error = ex.Message;
        }
        return table;
    }

    /// <summary>
    /// Runs a query and returns the first column of its first row; null on failure, with error
    /// holding the message.
    /// </summary>
    public static object ExecuteScalar(string query, ref string error)
    {
        try
        {
            return Run(query, command => command.ExecuteScalar());
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return null;
        }
    }

    /// <summary>
    /// Runs a script with @FolderName, @StartDate and @EndDate bound and returns its result sets.
    /// </summary>
    public static DataSet ExecuteScript(string query, string folderName, DateTime startDate, DateTime endDate)
    {
        return ExecuteScript(query, new SqlParameter("@FolderName", folderName), new SqlParameter("@StartDate", startDate), new SqlParameter("@EndDate", endDate));
    }

    /// <summary>
    /// Runs a command; true when it succeeded.
    /// </summary>
    public static bool ExecuteNonQuery(string query)
    {
        try
        {
            Run(query, command => command.ExecuteNonQuery());
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// The script entry for one folder: a row of the given values.
    /// </summary>
    public static string FolderEntry(string database, string type, string key, int moduleId, string value)
    {
        return BuildEntry("FolderKey", database, type, key, moduleId, value);
    }

    /// <summary>
    /// The script entry for one check item: a row of the given values.
    /// </summary>
    public static string CheckItemEntry(string database, string type, string item, int moduleId, string value)
    {
        return BuildEntry("CheckItem", database, type, item, moduleId, value);
    }

    /// <summary>
    /// Each value becomes a parameter named after its place in entryParameters, so the entries of
    /// one script never share a name.
    /// </summary>
    private static string BuildEntry(string nameColumn, string database, string type, string name, int moduleId, string value)
    {
        string[] columns = { "DatabaseName", "TypeName", nameColumn, "ModuleId", "Value" };
        object[] values = { database, type, name, moduleId, value };
        string entry = "SELECT ";
        for (int i = 0; i < columns.Length; i++)
        {
            string parameter = "@p" + entryParameters.Count;
            entryParameters.Add(new SqlParameter(parameter, values[i]));
            entry += (i == 0 ? string.Empty : ", ") + parameter + " AS " + columns[i];
        }
        return entry;
    }

    /// <summary>
    /// Runs a script with the given parameters and returns its result sets; none when it fails.
    /// </summary>
    public static DataSet ExecuteScript(string query, params SqlParameter[] parameters)
    {
        DataSet result = new DataSet();
        try
        {
            Run(query, command =>
            {
                command.Parameters.AddRange(parameters);
                return new SqlDataAdapter(command).Fill(result);
            });
        }
        catch (Exception)
        {
            result.Tables.Clear();
        }
        return result;
    }

    /// <summary>
    /// Runs the query on the shared connection with the pending entry values bound. count holds
    /// how many calls are using the connection: the first opens it and the last closes it.
    /// </summary>
    private static T Run<T>(string query, Func<SqlCommand, T> action)
    {
        if (count == 0)
        {
            connected = false;
            connection = new SqlConnection(connectionString);
            connection.Open();
            connected = true;
        }
        count++;
        try
        {
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(entryParameters.ToArray());
                entryParameters.Clear();
                return action(command);
            }
        }
        finally
        {
            count--;
            if (count == 0)
            {
                connection.Close();
            }
        }
    }
}
