public partial class BaseForm : System.Windows.Forms.Form
{
    /// <summary>
    /// False until a subclass calls SetAccepted(true); callers read it after ShowDialog to tell an
    /// accepting close from any other way of closing.
    /// </summary>
    private bool accepted;
    private System.ComponentModel.IContainer components;

    public BaseForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        
        base.Dispose(disposing);
    }

    /// <summary>
    /// Whether the dialog was accepted.
    /// </summary>
    public bool IsAccepted()
    {
        return accepted;
    }

    public void SetAccepted(bool value)
    {
        accepted = value;
    }
}
