public sealed partial class SettingsForm2 : BaseForm
{
    private System.ComponentModel.IContainer components;
    private TextLabel label1;
    private DateComboBox dateComboBox1;
    private TextLabel label2;
    private StyledTextBox textBox1;
    private TextLabel label3;
    private TextLabel label4;
    private StyledTextBox textBox2;
    private DateComboBox dateComboBox2;
    private TextLabel label5;
    private PlainButton button1;
    private PlainButton button2;

    public SettingsForm2()
    {
        InitializeComponent();
        // Bindings are added after InitializeComponent, when the controls exist. OnValidation
        // writes a value back to Settings.Default only when the control validates, usually on
        // leaving focus, not on every keystroke. Formatting is enabled so values convert between
        // control and setting types.
        dateComboBox1.DataBindings.Add(StringResolver.GetString(-1066138427), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138384), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
        dateComboBox2.DataBindings.Add(StringResolver.GetString(-1066138399), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138475), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
        textBox1.DataBindings.Add(StringResolver.GetString(-1066138427), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138448), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
        textBox2.DataBindings.Add(StringResolver.GetString(-1066138427), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138459), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
    }

    private void button1_Click(object sender, System.EventArgs e)
    {
        // Validating every control writes the value still being edited to the settings, as Enter
        // accepts without leaving the box.
        ValidateChildren();
        SetAccepted(true);
        Close();
    }

    private void button2_Click(object sender, System.EventArgs e)
    {
        Close();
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
