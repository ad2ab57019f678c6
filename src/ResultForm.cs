/// <summary>
/// Shows a DataTable, or the first table of a DataSet, in a grid. Ctrl+F finds in the grid, and a
/// click on a column header filters by that column.
/// </summary>
public sealed partial class ResultForm : BaseForm
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.BindingSource bindingSource;
    private System.Windows.Forms.DataGridView grid;

    public ResultForm(object result)
    {
        InitializeComponent();
        bindingSource.DataSource = result;
        if (result is System.Data.DataSet)
        {
            bindingSource.DataMember = ((System.Data.DataSet)result).Tables[0].TableName;
        }
        grid.DataSource = bindingSource;
    }

    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F))
        {
            new SearchForm(grid).Show(this);
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void grid_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
    {
        ColumnFilterForm filter = new ColumnFilterForm(grid, grid.Columns[e.ColumnIndex]);
        filter.ShowDialog(this);
        if (filter.IsApplied())
        {
            bindingSource.Filter = filter.BuildFilter();
        }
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
