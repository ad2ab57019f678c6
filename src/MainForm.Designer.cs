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
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuStrip = new System.Windows.Forms.MenuStrip();
        this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.executeButton = new System.Windows.Forms.ToolStripButton();
        this.cancelButton = new System.Windows.Forms.ToolStripButton();
        this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.toolButton2 = new System.Windows.Forms.ToolStripButton();
        this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.toolButton3 = new System.Windows.Forms.ToolStripButton();
        this.toolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStrip2 = new System.Windows.Forms.ToolStrip();
        this.toolComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.splitContainer = new System.Windows.Forms.SplitContainer();
        this.treeView = new System.Windows.Forms.TreeView();
        this.textBox = new StyledTextBox();
        this.statusStrip2 = new System.Windows.Forms.StatusStrip();
        this.statusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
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
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.Items.Add("Retrieve data", null, new System.EventHandler(this.retrieveDataItem_Click));
        this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
        // 
        // contextMenuStrip2
        // 
        this.contextMenuStrip2.Name = "contextMenuStrip2";
        this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
        // 
        // menuStrip
        // 
        this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuItem1});
        this.menuStrip.Location = new System.Drawing.Point(0, 0);
        this.menuStrip.Name = "menuStrip";
        this.menuStrip.Size = new System.Drawing.Size(800, 24);
        this.menuStrip.TabIndex = 0;
        // 
        // menuItem1
        // 
        this.menuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuItem2,
        this.menuItem3,
        this.menuSeparator1,
        this.menuItem4,
        this.menuItem5,
        this.menuSeparator2,
        this.menuItem6});
        this.menuItem1.Name = "menuItem1";
        this.menuItem1.Size = new System.Drawing.Size(37, 20);
        this.menuItem1.Text = "&File";
        this.menuItem1.DropDownOpening += new System.EventHandler(this.menuItem1_DropDownOpening);
        // 
        // menuItem2
        // 
        this.menuItem2.Name = "menuItem2";
        this.menuItem2.Size = new System.Drawing.Size(180, 22);
        this.menuItem2.Text = "&Connect...";
        this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
        // 
        // menuItem3
        // 
        this.menuItem3.Name = "menuItem3";
        this.menuItem3.Size = new System.Drawing.Size(180, 22);
        this.menuItem3.Text = "&Options...";
        this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
        // 
        // menuSeparator1
        // 
        this.menuSeparator1.Name = "menuSeparator1";
        this.menuSeparator1.Size = new System.Drawing.Size(177, 6);
        // 
        // menuItem4
        // 
        this.menuItem4.Enabled = false;
        this.menuItem4.Name = "menuItem4";
        this.menuItem4.Size = new System.Drawing.Size(180, 22);
        this.menuItem4.Text = "&Backup database...";
        this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
        // 
        // menuItem5
        // 
        this.menuItem5.Enabled = false;
        this.menuItem5.Name = "menuItem5";
        this.menuItem5.Size = new System.Drawing.Size(180, 22);
        this.menuItem5.Text = "&Attach database...";
        this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
        // 
        // menuSeparator2
        // 
        this.menuSeparator2.Name = "menuSeparator2";
        this.menuSeparator2.Size = new System.Drawing.Size(177, 6);
        // 
        // menuItem6
        // 
        this.menuItem6.Name = "menuItem6";
        this.menuItem6.Size = new System.Drawing.Size(180, 22);
        this.menuItem6.Text = "E&xit";
        this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.executeButton,
        this.cancelButton,
        this.toolSeparator1,
        this.toolButton2,
        this.toolSeparator2,
        this.toolButton3,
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
        // toolButton2
        // 
        this.toolButton2.Enabled = false;
        this.toolButton2.Image = ImageResources.GetBitmap2();
        this.toolButton2.Name = "toolButton2";
        this.toolButton2.Size = new System.Drawing.Size(39, 22);
        this.toolButton2.Text = "Items";
        this.toolButton2.Click += new System.EventHandler(this.toolButton2_Click);
        // 
        // toolSeparator2
        // 
        this.toolSeparator2.Name = "toolSeparator2";
        this.toolSeparator2.Size = new System.Drawing.Size(6, 25);
        // 
        // toolButton3
        // 
        this.toolButton3.Enabled = false;
        this.toolButton3.Image = ImageResources.GetBitmap3();
        this.toolButton3.Name = "toolButton3";
        this.toolButton3.Size = new System.Drawing.Size(46, 22);
        this.toolButton3.Text = "Report";
        this.toolButton3.Click += new System.EventHandler(this.toolButton3_Click);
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
        this.statusLabel1,
        this.statusLabel2});
        this.statusStrip1.Location = new System.Drawing.Point(0, 578);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new System.Drawing.Size(800, 22);
        this.statusStrip1.TabIndex = 4;
        // 
        // statusLabel1
        // 
        this.statusLabel1.Name = "statusLabel1";
        this.statusLabel1.Size = new System.Drawing.Size(0, 17);
        // 
        // statusLabel2
        // 
        this.statusLabel2.Name = "statusLabel2";
        this.statusLabel2.Size = new System.Drawing.Size(785, 17);
        this.statusLabel2.Spring = true;
        this.statusLabel2.Text = "Not connected";
        this.statusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
