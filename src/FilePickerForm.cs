/// <summary>
/// Modal dialog that collects a database name, a data file path and a log file path. Browsing for a
/// data file fills all three fields from that path, while browsing for a log file replaces only the
/// log field. OK checks in order for a non-blank name, two non-empty paths, and two files that
/// exist on disk; each failure shows a message box and leaves the dialog open. Only when every
/// check passes does it mark itself accepted, copy the three fields into the values the
/// one-argument overloads also set, and close. Cancel closes without accepting, so callers such as
/// the attach command read the paths only after IsAccepted returns true.
/// </summary>
public sealed class FilePickerForm : BaseForm
{
    /// <summary>
    /// Null until OnOkClick or a caller sets it through the one-argument overload, as are the two
    /// paths below.
    /// </summary>
    private string databaseName;
    private string dataFilePath;
    private string logFilePath;
    private System.ComponentModel.IContainer components;
    private StyledTextBox nameTextBox;
    private TextLabel nameLabel;
    private TextLabel dataFileLabel;
    private StyledTextBox dataFileTextBox;
    private TextLabel separatorLabel;
    private PlainButton okButton;
    private PlainButton cancelButton;
    private PlainButton browseDataFileButton;
    private TextLabel logFileLabel;
    private StyledTextBox logFileTextBox;
    private PlainButton browseLogFileButton;
    private TextLabel titleLabel;
    private TextLabel descriptionLabel;
    private TextLabel headerLabel;
    private TextLabel headerSeparatorLabel;

    public FilePickerForm()
    {
        InitializeComponent();
    }

    public string DatabaseName()
    {
        return databaseName;
    }

    public void DatabaseName(string value)
    {
        databaseName = value;
    }

    public string DataFilePath()
    {
        return dataFilePath;
    }

    public void DataFilePath(string value)
    {
        dataFilePath = value;
    }

    public string LogFilePath()
    {
        return logFilePath;
    }

    public void LogFilePath(string value)
    {
        logFilePath = value;
    }

    private void OnBrowseDataFileClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
        dialog.InitialDirectory = string.Empty;
        dialog.Filter = StringResolver.GetString(-1066130920);
        // With CheckFileExists, the dialog itself refuses the name of a file that is not there.
        dialog.CheckFileExists = true;
        // The dialog result is not read; a cancelled fresh dialog leaves FileName empty, which the
        // test below catches.
        dialog.ShowDialog();
        if (!string.IsNullOrEmpty(dialog.FileName))
        {
            dataFileTextBox.Text = dialog.FileName;
            // The log file path is the data file's folder, a fixed part, the upper-cased base name,
            // then another fixed part. For C:\data\sales.mdf the folder is C:\data and the name is
            // SALES.
            logFileTextBox.Text = System.IO.Path.GetDirectoryName(dataFileTextBox.Text) + StringResolver.GetString(-1066130939) + System.IO.Path.GetFileNameWithoutExtension(dataFileTextBox.Text).ToUpper() + StringResolver.GetString(-1066130883);
            // The name field shows the base name, here sales.
            nameTextBox.Text = System.IO.Path.GetFileNameWithoutExtension(dataFileTextBox.Text);
        }
        dialog.Dispose();
    }

    private void OnBrowseLogFileClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
        dialog.InitialDirectory = string.Empty;
        dialog.Filter = StringResolver.GetString(-1066130900);
        dialog.CheckFileExists = true;
        dialog.ShowDialog();
        // On cancel the log file field keeps its previous value.
        if (!string.IsNullOrEmpty(dialog.FileName))
        {
            logFileTextBox.Text = dialog.FileName;
        }
        dialog.Dispose();
    }

    private void OnOkClick(object sender, System.EventArgs e)
    {
        // Trim makes a name of only spaces count as empty; the paths below are not trimmed, so a
        // path of spaces passes the next test and is stopped by File.Exists.
        if (string.IsNullOrEmpty(nameTextBox.Text.Trim()))
        {
            System.Windows.Forms.MessageBox.Show(StringResolver.GetString(-1066130487), ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        if (string.IsNullOrEmpty(dataFileTextBox.Text) || string.IsNullOrEmpty(logFileTextBox.Text))
        {
            System.Windows.Forms.MessageBox.Show(StringResolver.GetString(-1066130552), ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        // Both the data and the log file must already exist on disk; no file is created here.
        if (!System.IO.File.Exists(dataFileTextBox.Text) || !System.IO.File.Exists(logFileTextBox.Text))
        {
            System.Windows.Forms.MessageBox.Show(StringResolver.GetString(-1066130593), ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        // Acceptance and the three values are all set before Close, so they are in place when the
        // caller's ShowDialog returns.
        SetAccepted(true);
        // The name is stored as typed, with any surrounding spaces the blank check ignored.
        DatabaseName(nameTextBox.Text);
        DataFilePath(dataFileTextBox.Text);
        LogFilePath(logFileTextBox.Text);
        Close();
   }

    private void OnCancelClick(object sender, System.EventArgs e)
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

    /// <summary>
    /// Tab order runs name, data browse, data path, log browse, log path, OK, Cancel; the window
    /// has a fixed border and no maximize or minimize box, and opens centred on its owner.
    /// </summary>
    private void InitializeComponent()
    {
        nameTextBox = new StyledTextBox();
        nameLabel = new TextLabel();
        dataFileLabel = new TextLabel();
        dataFileTextBox = new StyledTextBox();
        separatorLabel = new TextLabel();
        okButton = new PlainButton();
        cancelButton = new PlainButton();
        browseDataFileButton = new PlainButton();
        logFileLabel = new TextLabel();
        logFileTextBox = new StyledTextBox();
        browseLogFileButton = new PlainButton();
        titleLabel = new TextLabel();
        descriptionLabel = new TextLabel();
        headerLabel = new TextLabel();
        headerSeparatorLabel = new TextLabel();
        this.SuspendLayout();
        nameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        nameTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        nameTextBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10.0f);
        nameTextBox.Location = new System.Drawing.Point(15, 111);
        nameTextBox.Name = StringResolver.GetString(-1066130678);
        nameTextBox.Size = new System.Drawing.Size(408, 23);
        nameTextBox.TabIndex = 5;
        nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        nameLabel.AutoSize = true;
        nameLabel.Location = new System.Drawing.Point(12, 95);
        nameLabel.Name = StringResolver.GetString(-1066130630);
        nameLabel.Size = new System.Drawing.Size(89, 13);
        nameLabel.TabIndex = 4;
        nameLabel.Text = StringResolver.GetString(-1066130646);
        dataFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        dataFileLabel.AutoSize = true;
        dataFileLabel.Location = new System.Drawing.Point(12, 152);
        dataFileLabel.Name = StringResolver.GetString(-1066131261);
        dataFileLabel.Size = new System.Drawing.Size(60, 13);
        dataFileLabel.TabIndex = 6;
        dataFileLabel.Text = StringResolver.GetString(-1066138712);
        dataFileTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        dataFileTextBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10.0f);
        dataFileTextBox.Location = new System.Drawing.Point(15, 168);
        dataFileTextBox.Name = StringResolver.GetString(-1066131216);
        dataFileTextBox.Size = new System.Drawing.Size(408, 23);
        dataFileTextBox.TabIndex = 8;
        separatorLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        separatorLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        separatorLabel.Location = new System.Drawing.Point(12, 264);
        separatorLabel.Name = StringResolver.GetString(-1066137772);
        separatorLabel.Size = new System.Drawing.Size(411, 2);
        separatorLabel.TabIndex = 12;
        okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        okButton.Location = new System.Drawing.Point(197, 281);
        okButton.Name = StringResolver.GetString(-1066137736);
        okButton.Size = new System.Drawing.Size(110, 23);
        okButton.TabIndex = 13;
        okButton.Text = StringResolver.GetString(-1066138774);
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new System.EventHandler(OnOkClick);
        cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        cancelButton.Location = new System.Drawing.Point(313, 281);
        cancelButton.Name = StringResolver.GetString(-1066137825);
        cancelButton.Size = new System.Drawing.Size(110, 23);
        cancelButton.TabIndex = 14;
        cancelButton.Text = StringResolver.GetString(-1066137841);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new System.EventHandler(OnCancelClick);
        browseDataFileButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        browseDataFileButton.Location = new System.Drawing.Point(393, 145);
        browseDataFileButton.Name = StringResolver.GetString(-1066131231);
        browseDataFileButton.Size = new System.Drawing.Size(30, 23);
        browseDataFileButton.TabIndex = 7;
        browseDataFileButton.Text = StringResolver.GetString(-1066138738);
        browseDataFileButton.UseVisualStyleBackColor = true;
        browseDataFileButton.Click += new System.EventHandler(OnBrowseDataFileClick);
        logFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        logFileLabel.AutoSize = true;
        logFileLabel.Location = new System.Drawing.Point(12, 209);
        logFileLabel.Name = StringResolver.GetString(-1066131306);
        logFileLabel.Size = new System.Drawing.Size(59, 13);
        logFileLabel.TabIndex = 9;
        logFileLabel.Text = StringResolver.GetString(-1066131321);
        logFileTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        logFileTextBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10.0f);
        logFileTextBox.Location = new System.Drawing.Point(15, 225);
        logFileTextBox.Name = StringResolver.GetString(-1066131296);
        logFileTextBox.Size = new System.Drawing.Size(408, 23);
        logFileTextBox.TabIndex = 11;
        browseLogFileButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        browseLogFileButton.Location = new System.Drawing.Point(393, 202);
        browseLogFileButton.Name = StringResolver.GetString(-1066131375);
        browseLogFileButton.Size = new System.Drawing.Size(30, 23);
        browseLogFileButton.TabIndex = 10;
        browseLogFileButton.Text = StringResolver.GetString(-1066138738);
        browseLogFileButton.UseVisualStyleBackColor = true;
        browseLogFileButton.Click += new System.EventHandler(OnBrowseLogFileClick);
        titleLabel.AutoSize = true;
        titleLabel.BackColor = System.Drawing.Color.White;
        titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139443), 8.25f, System.Drawing.FontStyle.Bold);
        titleLabel.ForeColor = System.Drawing.Color.Blue;
        titleLabel.Location = new System.Drawing.Point(32, 22);
        titleLabel.Name = StringResolver.GetString(-1066139394);
        titleLabel.Size = new System.Drawing.Size(142, 13);
        titleLabel.TabIndex = 1;
        titleLabel.Text = StringResolver.GetString(-1066131386);
        descriptionLabel.AutoSize = true;
        descriptionLabel.BackColor = System.Drawing.Color.White;
        descriptionLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        descriptionLabel.ForeColor = System.Drawing.Color.Blue;
        descriptionLabel.Location = new System.Drawing.Point(64, 39);
        descriptionLabel.Name = StringResolver.GetString(-1066139115);
        descriptionLabel.Size = new System.Drawing.Size(235, 14);
        descriptionLabel.TabIndex = 2;
        descriptionLabel.Text = StringResolver.GetString(-1066139131);
        headerLabel.BackColor = System.Drawing.Color.White;
        headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
        headerLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        headerLabel.Location = new System.Drawing.Point(0, 0);
        headerLabel.Name = StringResolver.GetString(-1066139431);
        headerLabel.Size = new System.Drawing.Size(435, 81);
        headerLabel.TabIndex = 0;
        headerSeparatorLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        headerSeparatorLabel.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25f);
        headerSeparatorLabel.Location = new System.Drawing.Point(0, 81);
        headerSeparatorLabel.Name = StringResolver.GetString(-1066138827);
        headerSeparatorLabel.Size = new System.Drawing.Size(436, 2);
        headerSeparatorLabel.TabIndex = 3;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
        ClientSize = new System.Drawing.Size(435, 318);
        this.Controls.Add(titleLabel);
        this.Controls.Add(descriptionLabel);
        this.Controls.Add(headerLabel);
        this.Controls.Add(headerSeparatorLabel);
        this.Controls.Add(browseLogFileButton);
        this.Controls.Add(browseDataFileButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        this.Controls.Add(separatorLabel);
        this.Controls.Add(logFileTextBox);
        this.Controls.Add(dataFileTextBox);
        this.Controls.Add(logFileLabel);
        this.Controls.Add(nameTextBox);
        this.Controls.Add(dataFileLabel);
        this.Controls.Add(nameLabel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringResolver.GetString(-1066131447);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(-1066131396);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
