using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class ConnectionStateTests
{
    [Fact]
    public void EveryCallReportsAServerThatCannotBeReached()
    {
        // Nothing listens on port 1 of this machine, so every open is refused.
        ConnectionState.SetConnectionString("Data Source=localhost,1;Connect Timeout=1");
        string tableError = string.Empty;
        string valueError = string.Empty;

        DataTable table = ConnectionState.ExecuteQuery("SELECT name FROM sys.databases", ref tableError);
        object value = ConnectionState.ExecuteScalar("SELECT 1", ref valueError);

        // A failed call returns an empty table and a non-empty error instead of throwing.
        Assert.Empty(table.Rows);
        Assert.NotEqual(string.Empty, tableError);
        Assert.Null(value);
        Assert.NotEqual(string.Empty, valueError);
        Assert.False(ConnectionState.ExecuteNonQuery("SELECT 1"));
        Assert.Empty(ConnectionState.ExecuteScript("SELECT 1").Tables);
        Assert.Empty(ConnectionState.ExecuteScript("SELECT @FolderName", "A", DateTime.Today, DateTime.Today).Tables);
        Assert.False(ConnectionState.IsConnected());
    }

    [Fact]
    public void ScriptEntriesCarryTheirValuesAsParameters()
    {
        string folder = ConnectionState.FolderEntry("Sales", "Reports", "O'Brien", 3, "Value'1");
        string item = ConnectionState.CheckItemEntry("Sales", "Reports", "Total", 2, "Sum");

        // Values containing quotes must reach the script only as parameters, never as literal
        // text.
        Assert.DoesNotContain("O'Brien", folder);
        Assert.DoesNotContain("Value'1", folder);
        Assert.DoesNotContain("Total", item);
        // The entries of one script never share a parameter name.
        MatchCollection names = Regex.Matches(folder + " " + item, "@p[0-9]+");
        // Each entry binds its five values, so the two entries together must yield ten distinct
        // parameter names.
        Assert.Equal(10, names.Cast<Match>().Select(name => name.Value).Distinct().Count());
    }
}
