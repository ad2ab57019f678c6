public sealed partial class MainForm : BaseForm
{
    private bool stateFlag;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem menuItem1;
    private System.Windows.Forms.ToolStripMenuItem menuItem2;
    private System.Windows.Forms.ToolStripMenuItem menuItem3;
    private System.Windows.Forms.ToolStripSeparator menuSeparator1;
    private System.Windows.Forms.ToolStripMenuItem menuItem4;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton executeButton;
    private System.Windows.Forms.ToolStripButton toolButton2;
    private System.Windows.Forms.ToolStripSeparator toolSeparator1;
    private System.Windows.Forms.ToolStripButton toolButton3;
    private System.Windows.Forms.ToolStripSeparator toolSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolSeparator3;
    private System.Windows.Forms.ToolStripButton cancelButton;
    private System.Windows.Forms.SplitContainer splitContainer;
    private System.Windows.Forms.ToolStripSeparator menuSeparator2;
    private System.Windows.Forms.ToolStripMenuItem menuItem5;
    private System.Windows.Forms.ToolStripMenuItem menuItem6;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripComboBox toolComboBox;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.StatusStrip statusStrip2;
    private System.Windows.Forms.ToolStripStatusLabel statusLabel1;
    private System.Windows.Forms.ToolStripStatusLabel statusLabel2;
    private System.Windows.Forms.ToolStripStatusLabel statusLabel3;
    private System.Windows.Forms.TreeView treeView;
    private StyledTextBox textBox;

    public MainForm()
    {
        InitializeComponent();
        // Needs at least one combo item from InitializeComponent, or this throws
        // ArgumentOutOfRangeException.
        toolComboBox.SelectedIndex = 0;
        // Assumes statusStrip1 already holds at least one item.
        statusStrip1.Items[0].Visible = false;
        statusStrip2.Items.Clear();
        // Restores the size saved in OnClosed, so the window reopens at its last size.
        this.Width = ServerSettings.GetServerFormWidth();
        this.Height = ServerSettings.GetServerFormHeight();
        // Must use the same flag mapping as the write in OnClosed, or the state flips on every
        // restart.
        WindowState = ServerSettings.IsServerWindowMaximized() ? System.Windows.Forms.FormWindowState.Normal : System.Windows.Forms.FormWindowState.Maximized;
    }

    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        // F5 and Escape act through the toolbar buttons, so the key and the button share one code
        // path.
        if (keyData == System.Windows.Forms.Keys.F5)
        {
            executeButton.PerformClick();
        }
        else if (keyData == System.Windows.Forms.Keys.Escape)
        {
            cancelButton.PerformClick();
        }
        // The key still goes to base, so other handlers also see F5 and Escape.
        return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void OnClosed(System.EventArgs e)
    {
        // Read before base.OnClosed, while the form still reports its final bounds. A maximized
        // window stores its maximized Width and Height.
        ServerSettings.SetServerFormMaximized(WindowState == System.Windows.Forms.FormWindowState.Normal);
        ServerSettings.SetServerFormWidth(this.Width);
        ServerSettings.SetServerFormHeight(this.Height);
        // Sizes and state persist only once SaveSettings has run.
        ServerSettings.SaveSettings();
        base.OnClosed(e);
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
