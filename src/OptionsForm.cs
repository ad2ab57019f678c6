public sealed partial class OptionsForm : BaseForm
{
    /// <summary>
    /// LoadOptions runs after InitializeComponent, so the controls it fills already exist.
    /// </summary>
    private string optionValue;
    private System.ComponentModel.IContainer components;
    private PlainButton button1;
    private PlainButton button2;
    private TextLabel label1;
    private PlainButton button3;
    private TextLabel label2;
    private StyledTextBox textBox1;
    private TextLabel label3;
    private TextLabel label4;
    private TextLabel label5;
    private TextLabel label6;
    private System.Windows.Forms.GroupBox groupBox1;
    private TextLabel label7;
    private TextLabel label8;
    private TextLabel label9;
    private TextLabel label10;
    private TextLabel label11;
    private TextLabel label12;
    private System.Windows.Forms.GroupBox groupBox2;
    private TextLabel label13;
    private TextLabel label14;
    private TextLabel label15;
    private TextLabel label16;
    private TextLabel label17;
    private TextLabel label18;

    public OptionsForm()
    {
        InitializeComponent();
        // Must stay after InitializeComponent; the controls are null before it runs.
        LoadOptions();
    }

    /// <summary>
    /// Fills the dialog from the current settings and connection. The title it shows is kept in
    /// optionValue.
    /// </summary>
    private void LoadOptions()
    {
        label2.Text = ServerSettings.GetAppLabel();
        label4.Text = typeof(OptionsForm).Assembly.GetName().Version.ToString();
        optionValue = ServerSettings.GetTitle();
        textBox1.Text = optionValue;
        label8.Text = ServerSettings.GetServerName();
        label10.Text = ServerSettings.GetAuthenticationMode() == 0 ? "Windows Authentication" : "SQL Server Authentication";
        label12.Text = ServerSettings.GetUserName();
        label14.Text = ServerSettings.GetDatabaseName();
        label16.Text = ConnectionState.IsConnected() ? "Connected" : "Not connected";
        label18.Text = ServerSettings.GetServerFormWidth() + " x " + ServerSettings.GetServerFormHeight();
    }

    private void button1_Click(object sender, System.EventArgs e)
    {
        ServerSettings.SetTitle(textBox1.Text);
        Close();
    }

    private void button2_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Brings back the title LoadOptions showed.
    /// </summary>
    private void button3_Click(object sender, System.EventArgs e)
    {
        textBox1.Text = optionValue;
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
