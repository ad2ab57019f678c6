/*
 * Holds the connection and window settings for the server tools in one static place. Window size
 * and state, server name, authentication mode, user name and password live in the application's
 * Settings.Default and are persisted only when SaveSettings runs. The selected tree node, the
 * title and the database name are plain static fields that last only for the process.
 * RunConnectionCommand combines these values into a connection string and hands it to
 * ConnectionState. FixRegionalFormat adjusts the current thread's culture so that number, currency
 * and short-date formats are consistent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Net;

public static class ServerSettings
{
    /// <summary>
    /// Kept only in memory; SaveSettings does not write it, and it stays null until SetSelectedNode
    /// is called.
    /// </summary>
    private static TreeNode _selectedNode;
    private static string _title = StringResolver.GetString(-1066111762);
    /// <summary>
    /// An empty name makes RunConnectionCommand leave the database part out of the connection
    /// string.
    /// </summary>
    private static string _databaseName = string.Empty;

    public static string GetTitle()
    {
        return _title;
    }

    public static void SetTitle(string s)
    {
        _title = s;
    }

    public static string GetAppLabel()
    {
        return StringResolver.GetString(-1066111077);
    }

    /// <summary>
    /// Reads the same setting as IsServerWindowNormal, so the two pairs of accessors cannot hold
    /// different values.
    /// </summary>
    public static bool IsServerFormNormal()
    {
        return Settings().ServerFormWindowState;
    }

    public static void SetServerFormNormal(bool value)
    {
        // Changes the in-memory Settings.Default value; the change lasts past the process only
        // once SaveSettings runs.
        Settings().ServerFormWindowState = value;
    }

    public static int GetServerFormWidth()
    {
        return Settings().ServerFormWidth;
    }

    public static void SetServerFormWidth(int value)
    {
        Settings().ServerFormWidth = value;
    }

    public static int GetServerFormHeight()
    {
        return Settings().ServerFormHeight;
    }

    public static void SetServerFormHeight(int value)
    {
        Settings().ServerFormHeight = value;
    }

    public static TreeNode GetSelectedNode()
    {
        return _selectedNode;
    }

    public static void SetSelectedNode(TreeNode value)
    {
        _selectedNode = value;
    }

    /// <summary>
    /// Requires SetSelectedNode to have been given a node first, since Text is read without a null
    /// check.
    /// </summary>
    public static string GetSelectedNodeText()
    {
        return GetSelectedNode().Text;
    }

    private static eZTOols.Properties.Settings Settings()
    {
        return eZTOols.Properties.Settings.Default;
    }

    public static void SaveSettings()
    {
        // Persists the settings changed through the Set methods here, including the server name,
        // user name and password.
        Settings().Save();
    }

    public static bool IsServerWindowNormal()
    {
        return Settings().ServerFormWindowState;
    }

    public static void SetServerWindowNormal(bool value)
    {
        Settings().ServerFormWindowState = value;
    }

    public static string GetServerName()
    {
        return Settings().ServerName;
    }

    public static void SetServerName(string value)
    {
        Settings().ServerName = value;
    }

    public static int GetAuthenticationMode()
    {
        return Settings().ServerAuthentication;
    }

    public static void SetAuthenticationMode(int value)
    {
        Settings().ServerAuthentication = value;
    }

    public static string GetUserName()
    {
        return Settings().ServerUserName;
    }

    public static void SetUserName(string value)
    {
        Settings().ServerUserName = value;
    }

    public static string GetPassword()
    {
        return Settings().ServerPassword;
    }

    public static void SetPassword(string value)
    {
        Settings().ServerPassword = value;
    }

    public static string GetDatabaseName()
    {
        return _databaseName;
    }

    public static void SetDatabaseName(string value)
    {
        _databaseName = value;
    }

    /// <summary>
    /// Four branches: the database name is empty or not, crossed with authentication mode 0 or any
    /// other value. Only the non-zero modes append the user name and password.
    /// </summary>
    public static void RunConnectionCommand()
    {
        if (string.IsNullOrEmpty(GetDatabaseName()))
        {
            if (GetAuthenticationMode() == 0)
                ConnectionState.SetConnectionString(StringResolver.GetString(-1066111050) + GetServerName() + StringResolver.GetString(-1066111072));
            else
                ConnectionState.SetConnectionString(StringResolver.GetString(-1066111050) + GetServerName() + StringResolver.GetString(-1066111125) + GetUserName() + StringResolver.GetString(-1066111205) + GetPassword() + StringResolver.GetString(-1066111224));
        }
        else if (GetAuthenticationMode() == 0)
            ConnectionState.SetConnectionString(StringResolver.GetString(-1066111050) + GetServerName() + StringResolver.GetString(-1066111190) + GetDatabaseName() + StringResolver.GetString(-1066111072));
        else
            ConnectionState.SetConnectionString(StringResolver.GetString(-1066111050) + GetServerName() + StringResolver.GetString(-1066111190) + GetDatabaseName() + StringResolver.GetString(-1066111125) + GetUserName() + StringResolver.GetString(-1066111205) + GetPassword() + StringResolver.GetString(-1066111224));
    }

    public static bool IsLocalServer()
    {
        string name = GetServerName();
        // Everything from the first occurrence of the separator string onward is cut off, so only
        // the part before it is compared below.
        if (GetServerName().Contains(StringResolver.GetString(-1066130939)))
            name = GetServerName().Substring(0, GetServerName().IndexOf(StringResolver.GetString(-1066130939)));
        // The name is compared exactly against one fixed string and against the address from
        // GetMyIpAddress, and case-insensitively, by upper-casing both sides, against another
        // fixed string and the DNS host name.
        return name == StringResolver.GetString(-1066132553) || name.ToUpper() == StringResolver.GetString(-1066111781) || name.ToUpper() == Dns.GetHostName().ToUpper() || name == GetMyIpAddress();
    }

    private static string GetMyIpAddress()
    {
        // Performs a DNS lookup on every call and takes only the last address the host entry
        // lists.
        IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
        return addressList[addressList.Length - 1].ToString();
    }

    public static void FixRegionalFormat()
    {
        // The culture is replaced when any of these hold: two of the decimal separator, group
        // separator and negative sign are equal; the currency separators or negative pattern
        // differ from the number ones; or the short date pattern differs from the required one.
        if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator || Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign || (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign || Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator != Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator || (Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator != Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator || Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern)) || Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern != StringResolver.GetString(-1066111787))
        {
            // A CultureInfo built with its constructor is writable, which the assignments below
            // depend on. The change affects only the current thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResolver.GetString(-1066111750));
            // If the replacement culture still has clashing separators or mismatched negative
            // patterns, explicit number settings are forced onto it.
            if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator || Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign || (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign || Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern))
            {
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = StringResolver.GetString(-1066116650);
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = StringResolver.GetString(-1066132553);
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = StringResolver.GetString(-1066111754);
            }
            // Currency formatting is copied from number formatting, so that afterwards both use
            // the same separators and negative pattern.
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = StringResolver.GetString(-1066111787);
        }
    }
}
