public sealed partial class SettingsForm2 : BaseForm
{
    private System.ComponentModel.IContainer components;
    private TextLabel serverLabel;
    private DateComboBox serverComboBox;
    private TextLabel userNameLabel;
    private StyledTextBox userNameTextBox;
    private TextLabel passwordLabel;
    private TextLabel separatorLabel;
    private StyledTextBox passwordTextBox;
    private DateComboBox authenticationComboBox;
    private TextLabel authenticationLabel;
    private PlainButton connectButton;
    private PlainButton cancelButton;

    public SettingsForm2()
    {
        InitializeComponent();
        // Each binding writes to the shared Settings.Default when its control validates, usually
        // as focus leaves it, so values change before Connect is pressed.
        serverComboBox.DataBindings.Add(StringResolver.GetString(-1066138427), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138384), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
        authenticationComboBox.DataBindings.Add(StringResolver.GetString(-1066138399), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138475), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
        userNameTextBox.DataBindings.Add(StringResolver.GetString(-1066138427), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138448), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
        passwordTextBox.DataBindings.Add(StringResolver.GetString(-1066138427), eZTOols.Properties.Settings.Default, StringResolver.GetString(-1066138459), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
    }

    private void connectButton_Click(object sender, System.EventArgs e)
    {
        // Validating every control writes the value still being edited to the settings, as Enter
        // accepts without leaving the box.
        ValidateChildren();
        // The return value of ValidateChildren is not read, so the dialog is accepted even if a
        // control fails validation.
        SetAccepted(true);
        Close();
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        // Values already written by the bindings stay in the shared settings; MainForm reloads
        // them when the dialog is not accepted.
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
