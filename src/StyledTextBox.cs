public sealed partial class StyledTextBox : System.Windows.Forms.TextBox
{
    private System.ComponentModel.Container components;

    public StyledTextBox()
    {
        InitializeComponent();
        // Set after InitializeComponent, so each instance starts with this 10-point face; a form
        // may still set its own font afterwards.
        this.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10.0f);
    }
}
