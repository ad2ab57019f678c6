public sealed partial class OptionsForm : BaseForm
{
    /// <summary>
    /// Captured once when the dialog opens, so reset brings back the title the dialog opened with,
    /// not an earlier edit.
    /// </summary>
    private string loadedTitle;
    private System.ComponentModel.IContainer components;
    private PlainButton okButton;
    private PlainButton cancelButton;
    private TextLabel applicationLabel;
    private PlainButton resetButton;
    private TextLabel applicationValueLabel;
    private StyledTextBox titleTextBox;
    private TextLabel versionLabel;
    private TextLabel versionValueLabel;
    private TextLabel titleLabel;
    private TextLabel separatorLabel;
    private System.Windows.Forms.GroupBox serverGroupBox;
    private TextLabel serverNameLabel;
    private TextLabel serverNameValueLabel;
    private TextLabel authenticationLabel;
    private TextLabel authenticationValueLabel;
    private TextLabel userNameLabel;
    private TextLabel userNameValueLabel;
    private System.Windows.Forms.GroupBox sessionGroupBox;
    private TextLabel databaseLabel;
    private TextLabel databaseValueLabel;
    private TextLabel statusLabel;
    private TextLabel statusValueLabel;
    private TextLabel windowSizeLabel;
    private TextLabel windowSizeValueLabel;

    public OptionsForm()
    {
        InitializeComponent();
        // Must follow InitializeComponent, because it writes to the labels and the text box that
        // it creates.
        LoadOptions();
    }

    /// <summary>
    /// Fills the dialog from the current settings and connection. The title it shows is kept in
    /// loadedTitle.
    /// </summary>
    private void LoadOptions()
    {
        applicationValueLabel.Text = ServerSettings.GetAppLabel();
        // The version is read from this assembly's metadata, not from settings.
        versionValueLabel.Text = typeof(OptionsForm).Assembly.GetName().Version.ToString();
        loadedTitle = ServerSettings.GetTitle();
        titleTextBox.Text = loadedTitle;
        serverNameValueLabel.Text = ServerSettings.GetServerName();
        // Mode 0 reads as Windows Authentication and any other value as SQL Server Authentication.
        authenticationValueLabel.Text = ServerSettings.GetAuthenticationMode() == 0 ? "Windows Authentication" : "SQL Server Authentication";
        userNameValueLabel.Text = ServerSettings.GetUserName();
        databaseValueLabel.Text = ServerSettings.GetDatabaseName();
        // Shows whether the last attempt to open the connection succeeded, not a live check.
        statusValueLabel.Text = ConnectionState.IsConnected() ? "Connected" : "Not connected";
        // Shows the saved size, which MainForm writes only on closing, so it gives the size the
        // main window started with this session, as in 1024 x 768.
        windowSizeValueLabel.Text = ServerSettings.GetServerFormWidth() + " x " + ServerSettings.GetServerFormHeight();
    }

    private void okButton_Click(object sender, System.EventArgs e)
    {
        // The title is stored as typed; neither button marks the dialog accepted, and Cancel
        // leaves the settings untouched.
        ServerSettings.SetTitle(titleTextBox.Text);
        Close();
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Brings back the title LoadOptions showed.
    /// </summary>
    private void resetButton_Click(object sender, System.EventArgs e)
    {
        titleTextBox.Text = loadedTitle;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
