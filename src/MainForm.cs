public sealed partial class MainForm : BaseForm
{
    private bool stateFlag;
    /// <summary>
    /// Set as the context menu of each form node that ListForms adds under a database.
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip formContextMenu;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem connectMenuItem;
    private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
    private System.Windows.Forms.ToolStripSeparator menuSeparator1;
    private System.Windows.Forms.ToolStripMenuItem backupMenuItem;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton executeButton;
    private System.Windows.Forms.ToolStripButton itemsButton;
    private System.Windows.Forms.ToolStripSeparator toolSeparator1;
    private System.Windows.Forms.ToolStripButton reportButton;
    private System.Windows.Forms.ToolStripSeparator toolSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolSeparator3;
    private System.Windows.Forms.ToolStripButton cancelButton;
    private System.Windows.Forms.SplitContainer splitContainer;
    private System.Windows.Forms.ToolStripSeparator menuSeparator2;
    private System.Windows.Forms.ToolStripMenuItem attachMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripComboBox toolComboBox;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.StatusStrip statusStrip2;
    private System.Windows.Forms.ToolStripStatusLabel resultLabel;
    private System.Windows.Forms.ToolStripStatusLabel connectionLabel;
    private System.Windows.Forms.ToolStripStatusLabel statusLabel3;
    private System.Windows.Forms.TreeView treeView;
    private StyledTextBox textBox;

    public MainForm()
    {
        InitializeComponent();
        // Index 0 starts executeButton in table mode.
        toolComboBox.SelectedIndex = 0;
        statusStrip1.Items[0].Visible = false;
        statusStrip2.Items.Clear();
        // The size and window state come from the settings that OnClosed saves.
        this.Width = ServerSettings.GetServerFormWidth();
        this.Height = ServerSettings.GetServerFormHeight();
        WindowState = ServerSettings.IsServerWindowNormal() ? System.Windows.Forms.FormWindowState.Normal : System.Windows.Forms.FormWindowState.Maximized;
    }

    /// <summary>
    /// F5 and Escape click the toolbar buttons, but the key still goes on to the base class, so
    /// this override consumes nothing itself.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        if (keyData == System.Windows.Forms.Keys.F5)
        {
            executeButton.PerformClick();
        }
        else if (keyData == System.Windows.Forms.Keys.Escape)
        {
            cancelButton.PerformClick();
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Width and Height are read in the current state, so a maximized window saves its maximized
    /// size along with the flag.
    /// </summary>
    protected override void OnClosed(System.EventArgs e)
    {
        ServerSettings.SetServerFormNormal(WindowState == System.Windows.Forms.FormWindowState.Normal);
        ServerSettings.SetServerFormWidth(this.Width);
        ServerSettings.SetServerFormHeight(this.Height);
        ServerSettings.SaveSettings();
        base.OnClosed(e);
    }

    /// <summary>
    /// Runs each time the File menu opens, so the two items follow the connection and selection as
    /// they are at that moment.
    /// </summary>
    private void fileMenuItem_DropDownOpening(object sender, System.EventArgs e)
    {
        // Backup and attach check their paths on this machine, so they are offered for a local
        // server only.
        bool local = ConnectionState.IsConnected() && ServerSettings.IsLocalServer();
        backupMenuItem.Enabled = local && ServerSettings.GetSelectedNode() != null;
        attachMenuItem.Enabled = local;
    }

    private void connectMenuItem_Click(object sender, System.EventArgs e)
    {
        SettingsForm2 form = new SettingsForm2();
        form.ShowDialog(this);
        if (!form.IsAccepted())
        {
            // Drops what the bindings wrote while the dialog was open.
            eZTOols.Properties.Settings.Default.Reload();
            return;
        }
        // Saves what the bindings wrote while the dialog was open.
        ServerSettings.SaveSettings();
        // Clears the database chosen on the previous server before the connection command runs.
        ServerSettings.SetDatabaseName(string.Empty);
        ServerSettings.RunConnectionCommand();
        ListDatabases();
        // ListDatabases has just tried to open the connection, so IsConnected reports whether that
        // attempt succeeded; with a wrong server name the label ends in not connected.
        connectionLabel.Text = ServerSettings.GetServerName() + (ConnectionState.IsConnected() ? " - connected" : " - not connected");
    }

    /// <summary>
    /// On a failed query the table is empty, so the tree is left empty and only the error box
    /// appears.
    /// </summary>
    private void ListDatabases()
    {
        string error = string.Empty;
        System.Data.DataTable databases = ConnectionState.ExecuteQuery("SELECT name FROM sys.databases ORDER BY name", ref error);
        treeView.Nodes.Clear();
        // The old selection is dropped with its nodes, and the items and report buttons stay
        // disabled until a node is selected again.
        ServerSettings.SetSelectedNode(null);
        foreach (System.Data.DataRow row in databases.Rows)
        {
            treeView.Nodes.Add(row["name"].ToString());
        }
        itemsButton.Enabled = reportButton.Enabled = false;
        ShowError(error);
    }

    /// <summary>
    /// An empty or null error shows nothing, so callers pass the error string on without testing
    /// it.
    /// </summary>
    private void ShowError(string error)
    {
        if (!string.IsNullOrEmpty(error))
        {
            System.Windows.Forms.MessageBox.Show(error, ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }

    private void treeView_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
    {
        // A right click selects the node too, so its context menu acts on it.
        treeView.SelectedNode = e.Node;
    }

    /// <summary>
    /// Children are loaded only when a database node has none yet, so one whose form query returned
    /// no rows is queried again on every selection.
    /// </summary>
    private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
        // A form node acts on its database, the parent node.
        System.Windows.Forms.TreeNode database = e.Node.Parent ?? e.Node;
        // This must come before ListForms, whose query reads the selected node's text from
        // ServerSettings rather than from its argument.
        ServerSettings.SetSelectedNode(database);
        ServerSettings.SetDatabaseName(database.Text);
        ServerSettings.RunConnectionCommand();
        itemsButton.Enabled = reportButton.Enabled = true;
        if (e.Node == database && database.Nodes.Count == 0)
        {
            ListForms(database);
        }
    }

    /// <summary>
    /// Lists the database's forms under it, from the same query as the item picker's sources. A
    /// database whose query fails or has no rows gets no children, as the picker gets no sources.
    /// </summary>
    private void ListForms(System.Windows.Forms.TreeNode database)
    {
        string error = string.Empty;
        System.Data.DataTable forms = ConnectionState.ExecuteQuery(StringResolver.GetString(-1066128854) + ServerSettings.GetSelectedNodeText() + StringResolver.GetString(-1066128512), ref error);
        foreach (System.Data.DataRow row in forms.Rows)
        {
            // Each row's value becomes a child node that carries the form context menu.
            database.Nodes.Add(row[StringResolver.GetString(-1066139252)].ToString()).ContextMenuStrip = formContextMenu;
        }
    }

    private void retrieveDataItem_Click(object sender, System.EventArgs e)
    {
        // The selected node is the form the context menu was opened on, because a right click
        // selects it first.
        new ScriptBuilderForm(treeView.SelectedNode.Text).ShowDialog(this);
        // The message shows once the dialog has closed, whatever it did.
        System.Windows.Forms.MessageBox.Show("Done.", ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
    }

    private void executeButton_Click(object sender, System.EventArgs e)
    {
        // The first choice of toolComboBox asks for a table, the second for a single value.
        ScriptBuilderForm form = new ScriptBuilderForm(textBox.Text, toolComboBox.SelectedIndex == 0);
        form.ShowDialog(this);
        // An error takes precedence over any result.
        if (!string.IsNullOrEmpty(form.GetErrorMessage()))
        {
            ShowError(form.GetErrorMessage());
        }
        else if (form.GetResult() is System.Data.DataTable)
        {
            // A table opens in a separate window that does not block this one.
            new ResultForm(form.GetResult()).Show(this);
        }
        else
        {
            // A null result converts to an empty string, so the label is shown blank.
            resultLabel.Text = System.Convert.ToString(form.GetResult());
            resultLabel.Visible = true;
        }
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        // Escape reaches here through ProcessCmdKey, clearing both the query and the shown result.
        textBox.Clear();
        resultLabel.Text = string.Empty;
        resultLabel.Visible = false;
    }

    private void backupMenuItem_Click(object sender, System.EventArgs e)
    {
        SettingsForm form = new SettingsForm();
        form.ShowDialog(this);
        if (form.IsAccepted())
        {
            string error = string.Empty;
            // The backup file is the chosen folder and file name joined, for example C:\backup
            // plus sales.bak gives C:\backup\sales.bak.
            ConnectionState.ExecuteQuery("BACKUP DATABASE @database TO DISK = @file", ref error,
                new System.Data.SqlClient.SqlParameter("@database", ServerSettings.GetSelectedNodeText()),
                new System.Data.SqlClient.SqlParameter("@file", System.IO.Path.Combine(form.GetFolderPath(), form.GetFileName())));
            ShowError(error);
        }
    }

    private void attachMenuItem_Click(object sender, System.EventArgs e)
    {
        FilePickerForm form = new FilePickerForm();
        form.ShowDialog(this);
        if (form.IsAccepted())
        {
            string error = string.Empty;
            ConnectionState.ExecuteQuery("EXEC sp_attach_db @dbname = @name, @filename1 = @data, @filename2 = @log", ref error,
                new System.Data.SqlClient.SqlParameter("@name", form.DatabaseName()),
                new System.Data.SqlClient.SqlParameter("@data", form.DataFilePath()),
                new System.Data.SqlClient.SqlParameter("@log", form.LogFilePath()));
            ShowError(error);
            // The list is rebuilt even after a failed attach, which resets the selection; any
            // error from the listing is shown after the attach error.
            ListDatabases();
        }
    }

    private void optionsMenuItem_Click(object sender, System.EventArgs e)
    {
        new OptionsForm().ShowDialog(this);
    }

    private void exitMenuItem_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void itemsButton_Click(object sender, System.EventArgs e)
    {
        ItemPickerForm picker = new ItemPickerForm();
        picker.ShowDialog(this);
        if (picker.IsAccepted())
        {
            // Only an accepted picker builds and runs a script; the right-hand items, chosen
            // source and include flag are passed through as they are.
            ShowResult(new ScriptBuilderForm(picker.GetRightItems(), picker.GetSelectedSource(), picker.GetIncludeFlag()));
        }
    }

    private void reportButton_Click(object sender, System.EventArgs e)
    {
        ReportOptionsForm options = new ReportOptionsForm();
        options.ShowDialog(this);
        if (options.IsAccepted())
        {
            // Only accepted options build a report, with every choice of the dialog passed to the
            // builder.
            ShowResult(new ScriptBuilderForm(options.GetLeftSelections(), options.GetRightSelections(), options.GetFlagValues(), options.GetCategoryName(), options.GetModeCode(), options.GetSubcategoryName(), options.GetStartDate(), options.GetEndDate()));
        }
    }

    /// <summary>
    /// Runs the script and opens its result sets; a failed run has none.
    /// </summary>
    private void ShowResult(ScriptBuilderForm form)
    {
        form.ShowDialog(this);
        System.Data.DataSet result = (System.Data.DataSet)form.GetResult();
        // A script that succeeds without returning a result set also has no tables and ends here.
        if (result.Tables.Count == 0)
        {
            System.Windows.Forms.MessageBox.Show("No result.", ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return;
        }
        new ResultForm(result).Show(this);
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
