partial class MainForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.formContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuStrip = new System.Windows.Forms.MenuStrip();
        this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.connectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.attachMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.executeButton = new System.Windows.Forms.ToolStripButton();
        this.cancelButton = new System.Windows.Forms.ToolStripButton();
        this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.itemsButton = new System.Windows.Forms.ToolStripButton();
        this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.reportButton = new System.Windows.Forms.ToolStripButton();
        this.toolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStrip2 = new System.Windows.Forms.ToolStrip();
        this.toolComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.splitContainer = new System.Windows.Forms.SplitContainer();
        this.treeView = new System.Windows.Forms.TreeView();
        this.textBox = new StyledTextBox();
        this.statusStrip2 = new System.Windows.Forms.StatusStrip();
        this.statusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.resultLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.connectionLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.menuStrip.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.toolStrip2.SuspendLayout();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        this.statusStrip2.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // formContextMenu
        // 
        this.formContextMenu.Name = "formContextMenu";
        this.formContextMenu.Items.Add("Retrieve data", null, new System.EventHandler(this.retrieveDataItem_Click));
        this.formContextMenu.Size = new System.Drawing.Size(61, 4);
        // 
        // contextMenuStrip2
        // 
        this.contextMenuStrip2.Name = "contextMenuStrip2";
        this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
        // 
        // menuStrip
        // 
        this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.fileMenuItem});
        this.menuStrip.Location = new System.Drawing.Point(0, 0);
        this.menuStrip.Name = "menuStrip";
        this.menuStrip.Size = new System.Drawing.Size(800, 24);
        this.menuStrip.TabIndex = 0;
        // 
        // fileMenuItem
        // 
        this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.connectMenuItem,
        this.optionsMenuItem,
        this.menuSeparator1,
        this.backupMenuItem,
        this.attachMenuItem,
        this.menuSeparator2,
        this.exitMenuItem});
        this.fileMenuItem.Name = "fileMenuItem";
        this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
        this.fileMenuItem.Text = "&File";
        this.fileMenuItem.DropDownOpening += new System.EventHandler(this.fileMenuItem_DropDownOpening);
        // 
        // connectMenuItem
        // 
        this.connectMenuItem.Name = "connectMenuItem";
        this.connectMenuItem.Size = new System.Drawing.Size(180, 22);
        this.connectMenuItem.Text = "&Connect...";
        this.connectMenuItem.Click += new System.EventHandler(this.connectMenuItem_Click);
        // 
        // optionsMenuItem
        // 
        this.optionsMenuItem.Name = "optionsMenuItem";
        this.optionsMenuItem.Size = new System.Drawing.Size(180, 22);
        this.optionsMenuItem.Text = "&Options...";
        this.optionsMenuItem.Click += new System.EventHandler(this.optionsMenuItem_Click);
        // 
        // menuSeparator1
        // 
        this.menuSeparator1.Name = "menuSeparator1";
        this.menuSeparator1.Size = new System.Drawing.Size(177, 6);
        // 
        // backupMenuItem
        // 
        this.backupMenuItem.Enabled = false;
        this.backupMenuItem.Name = "backupMenuItem";
        this.backupMenuItem.Size = new System.Drawing.Size(180, 22);
        this.backupMenuItem.Text = "&Backup database...";
        this.backupMenuItem.Click += new System.EventHandler(this.backupMenuItem_Click);
        // 
        // attachMenuItem
        // 
        this.attachMenuItem.Enabled = false;
        this.attachMenuItem.Name = "attachMenuItem";
        this.attachMenuItem.Size = new System.Drawing.Size(180, 22);
        this.attachMenuItem.Text = "&Attach database...";
        this.attachMenuItem.Click += new System.EventHandler(this.attachMenuItem_Click);
        // 
        // menuSeparator2
        // 
        this.menuSeparator2.Name = "menuSeparator2";
        this.menuSeparator2.Size = new System.Drawing.Size(177, 6);
        // 
        // exitMenuItem
        // 
        this.exitMenuItem.Name = "exitMenuItem";
        this.exitMenuItem.Size = new System.Drawing.Size(180, 22);
        this.exitMenuItem.Text = "E&xit";
        this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.executeButton,
        this.cancelButton,
        this.toolSeparator1,
        this.itemsButton,
        this.toolSeparator2,
        this.reportButton,
        this.toolSeparator3});
        this.toolStrip1.Location = new System.Drawing.Point(0, 24);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(800, 25);
        this.toolStrip1.TabIndex = 1;
        // 
        // executeButton
        // 
        this.executeButton.Image = ImageResources.GetBitmap1();
        this.executeButton.Name = "executeButton";
        this.executeButton.Size = new System.Drawing.Size(51, 22);
        this.executeButton.Text = "Execute";
        this.executeButton.ToolTipText = "Execute (F5)";
        this.executeButton.Click += new System.EventHandler(this.executeButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Image = ImageResources.GetBitmap4();
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(47, 22);
        this.cancelButton.Text = "Cancel";
        this.cancelButton.ToolTipText = "Cancel (Esc)";
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // toolSeparator1
        // 
        this.toolSeparator1.Name = "toolSeparator1";
        this.toolSeparator1.Size = new System.Drawing.Size(6, 25);
        // 
        // itemsButton
        // 
        this.itemsButton.Enabled = false;
        this.itemsButton.Image = ImageResources.GetBitmap2();
        this.itemsButton.Name = "itemsButton";
        this.itemsButton.Size = new System.Drawing.Size(39, 22);
        this.itemsButton.Text = "Items";
        this.itemsButton.Click += new System.EventHandler(this.itemsButton_Click);
        // 
        // toolSeparator2
        // 
        this.toolSeparator2.Name = "toolSeparator2";
        this.toolSeparator2.Size = new System.Drawing.Size(6, 25);
        // 
        // reportButton
        // 
        this.reportButton.Enabled = false;
        this.reportButton.Image = ImageResources.GetBitmap3();
        this.reportButton.Name = "reportButton";
        this.reportButton.Size = new System.Drawing.Size(46, 22);
        this.reportButton.Text = "Report";
        this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
        // 
        // toolSeparator3
        // 
        this.toolSeparator3.Name = "toolSeparator3";
        this.toolSeparator3.Size = new System.Drawing.Size(6, 25);
        // 
        // toolStrip2
        // 
        this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolComboBox});
        this.toolStrip2.Location = new System.Drawing.Point(0, 49);
        this.toolStrip2.Name = "toolStrip2";
        this.toolStrip2.Size = new System.Drawing.Size(800, 25);
        this.toolStrip2.TabIndex = 2;
        // 
        // toolComboBox
        // 
        this.toolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.toolComboBox.Items.AddRange(new object[] {
        "Table",
        "Single value"});
        this.toolComboBox.Name = "toolComboBox";
        this.toolComboBox.Size = new System.Drawing.Size(121, 25);
        // 
        // splitContainer
        // 
        this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer.Location = new System.Drawing.Point(0, 74);
        this.splitContainer.Name = "splitContainer";
        // 
        // splitContainer.Panel1
        // 
        this.splitContainer.Panel1.Controls.Add(this.treeView);
        // 
        // splitContainer.Panel2
        // 
        this.splitContainer.Panel2.Controls.Add(this.textBox);
        this.splitContainer.Panel2.Controls.Add(this.statusStrip2);
        this.splitContainer.Size = new System.Drawing.Size(800, 504);
        this.splitContainer.SplitterDistance = 220;
        this.splitContainer.TabIndex = 3;
        // 
        // treeView
        // 
        this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeView.HideSelection = false;
        this.treeView.Location = new System.Drawing.Point(0, 0);
        this.treeView.Name = "treeView";
        this.treeView.Size = new System.Drawing.Size(220, 504);
        this.treeView.TabIndex = 0;
        this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
        this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
        // 
        // textBox
        // 
        this.textBox.AcceptsTab = true;
        this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textBox.Location = new System.Drawing.Point(0, 0);
        this.textBox.Multiline = true;
        this.textBox.Name = "textBox";
        this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.textBox.Size = new System.Drawing.Size(576, 482);
        this.textBox.TabIndex = 0;
        this.textBox.WordWrap = false;
        // 
        // statusStrip2
        // 
        this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.statusLabel3});
        this.statusStrip2.Location = new System.Drawing.Point(0, 482);
        this.statusStrip2.Name = "statusStrip2";
        this.statusStrip2.Size = new System.Drawing.Size(576, 22);
        this.statusStrip2.SizingGrip = false;
        this.statusStrip2.TabIndex = 1;
        // 
        // statusLabel3
        // 
        this.statusLabel3.Name = "statusLabel3";
        this.statusLabel3.Size = new System.Drawing.Size(0, 17);
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.resultLabel,
        this.connectionLabel});
        this.statusStrip1.Location = new System.Drawing.Point(0, 578);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new System.Drawing.Size(800, 22);
        this.statusStrip1.TabIndex = 4;
        // 
        // resultLabel
        // 
        this.resultLabel.Name = "resultLabel";
        this.resultLabel.Size = new System.Drawing.Size(0, 17);
        // 
        // connectionLabel
        // 
        this.connectionLabel.Name = "connectionLabel";
        this.connectionLabel.Size = new System.Drawing.Size(785, 17);
        this.connectionLabel.Spring = true;
        this.connectionLabel.Text = "Not connected";
        this.connectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(800, 600);
        this.Controls.Add(this.splitContainer);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.toolStrip2);
        this.Controls.Add(this.toolStrip1);
        this.Controls.Add(this.menuStrip);
        this.MainMenuStrip = this.menuStrip;
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ServerSettings.GetAppLabel();
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.toolStrip2.ResumeLayout(false);
        this.toolStrip2.PerformLayout();
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.Panel2.PerformLayout();
        this.splitContainer.ResumeLayout(false);
        this.statusStrip2.ResumeLayout(false);
        this.statusStrip2.PerformLayout();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
