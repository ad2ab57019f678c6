public sealed class FilePickerForm : BaseForm
{
    private string sourcePath;
    private string targetPath;
    private string outputPath;
    private System.ComponentModel.IContainer components;
    private StyledTextBox nameTextBox;
    private TextLabel nameLabel;
    private TextLabel fileLabel;
    private StyledTextBox fileTextBox;
    private TextLabel separatorLabel;
    private PlainButton okButton;
    private PlainButton cancelButton;
    private PlainButton browseFileButton;
    private TextLabel outputLabel;
    private StyledTextBox outputTextBox;
    private PlainButton browseOutputButton;
    private TextLabel titleLabel;
    private TextLabel descriptionLabel;
    private TextLabel headerLabel;
    private TextLabel headerSeparatorLabel;

    public FilePickerForm()
    {
        InitializeComponent();
    }

    public string SourcePath()
    {
        return sourcePath;
    }

    public void SourcePath(string value)
    {
        sourcePath = value;
    }

    public string TargetPath()
    {
        return targetPath;
    }

    public void TargetPath(string value)
    {
        targetPath = value;
    }

    public string OutputPath()
    {
        return outputPath;
    }

    public void OutputPath(string value)
    {
        outputPath = value;
    }

    private void OnBrowseFileClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
        dialog.InitialDirectory = string.Empty;
        dialog.Filter = StringResolver.GetString(-1066130920);
        dialog.CheckFileExists = true;
        dialog.ShowDialog();
        // On cancel FileName stays empty, so this check leaves all three fields unchanged.
        if (!string.IsNullOrEmpty(dialog.FileName))
        {
            fileTextBox.Text = dialog.FileName;
            // The output path is the input folder, a fixed part, the upper-cased base name, then
            // another fixed part. For C:\data\report.csv the folder is C:\data and the name is
            // REPORT.
            outputTextBox.Text = System.IO.Path.GetDirectoryName(fileTextBox.Text) + StringResolver.GetString(-1066130939) + System.IO.Path.GetFileNameWithoutExtension(fileTextBox.Text).ToUpper() + StringResolver.GetString(-1066130883);
            // The name field shows the base name, here report.
            nameTextBox.Text = System.IO.Path.GetFileNameWithoutExtension(fileTextBox.Text);
        }
        dialog.Dispose();
    }

    private void OnBrowseOutputClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
        dialog.InitialDirectory = string.Empty;
        dialog.Filter = StringResolver.GetString(-1066130900);
        dialog.CheckFileExists = true;
        dialog.ShowDialog();
        // On cancel the output field keeps its previous value.
        if (!string.IsNullOrEmpty(dialog.FileName))
        {
            outputTextBox.Text = dialog.FileName;
        }
        dialog.Dispose();
    }

    private void OnOkClick(object sender, System.EventArgs e)
    {
        // Trim makes a name of only spaces count as empty.
        if (string.IsNullOrEmpty(nameTextBox.Text.Trim()))
        {
            System.Windows.Forms.MessageBox.Show(StringResolver.GetString(-1066130487), ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        // The emptiness check comes first so File.Exists is never given a blank path.
        if (string.IsNullOrEmpty(fileTextBox.Text) || string.IsNullOrEmpty(outputTextBox.Text))
        {
            System.Windows.Forms.MessageBox.Show(StringResolver.GetString(-1066130552), ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        // Both the input and the output file must already exist on disk; no file is created here.
        if (!System.IO.File.Exists(fileTextBox.Text) || !System.IO.File.Exists(outputTextBox.Text))
        {
            System.Windows.Forms.MessageBox.Show(StringResolver.GetString(-1066130593), ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        // Accepted is set and all three values stored before Close, so the caller reads them after
        // the dialog returns. Cancel closes without setting them.
        SetAccepted(true);
        SourcePath(nameTextBox.Text);
        TargetPath(fileTextBox.Text);
        OutputPath(outputTextBox.Text);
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

    private void InitializeComponent()
    {
        nameTextBox = new StyledTextBox();
        nameLabel = new TextLabel();
        fileLabel = new TextLabel();
        fileTextBox = new StyledTextBox();
        separatorLabel = new TextLabel();
        okButton = new PlainButton();
        cancelButton = new PlainButton();
        browseFileButton = new PlainButton();
        outputLabel = new TextLabel();
        outputTextBox = new StyledTextBox();
        browseOutputButton = new PlainButton();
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
        fileLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        fileLabel.AutoSize = true;
        fileLabel.Location = new System.Drawing.Point(12, 152);
        fileLabel.Name = StringResolver.GetString(-1066131261);
        fileLabel.Size = new System.Drawing.Size(60, 13);
        fileLabel.TabIndex = 6;
        fileLabel.Text = StringResolver.GetString(-1066138712);
        fileTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        fileTextBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10.0f);
        fileTextBox.Location = new System.Drawing.Point(15, 168);
        fileTextBox.Name = StringResolver.GetString(-1066131216);
        fileTextBox.Size = new System.Drawing.Size(408, 23);
        fileTextBox.TabIndex = 8;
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
        browseFileButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        browseFileButton.Location = new System.Drawing.Point(393, 145);
        browseFileButton.Name = StringResolver.GetString(-1066131231);
        browseFileButton.Size = new System.Drawing.Size(30, 23);
        browseFileButton.TabIndex = 7;
        browseFileButton.Text = StringResolver.GetString(-1066138738);
        browseFileButton.UseVisualStyleBackColor = true;
        browseFileButton.Click += new System.EventHandler(OnBrowseFileClick);
        outputLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        outputLabel.AutoSize = true;
        outputLabel.Location = new System.Drawing.Point(12, 209);
        outputLabel.Name = StringResolver.GetString(-1066131306);
        outputLabel.Size = new System.Drawing.Size(59, 13);
        outputLabel.TabIndex = 9;
        outputLabel.Text = StringResolver.GetString(-1066131321);
        outputTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        outputTextBox.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10.0f);
        outputTextBox.Location = new System.Drawing.Point(15, 225);
        outputTextBox.Name = StringResolver.GetString(-1066131296);
        outputTextBox.Size = new System.Drawing.Size(408, 23);
        outputTextBox.TabIndex = 11;
        browseOutputButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        browseOutputButton.Location = new System.Drawing.Point(393, 202);
        browseOutputButton.Name = StringResolver.GetString(-1066131375);
        browseOutputButton.Size = new System.Drawing.Size(30, 23);
        browseOutputButton.TabIndex = 10;
        browseOutputButton.Text = StringResolver.GetString(-1066138738);
        browseOutputButton.UseVisualStyleBackColor = true;
        browseOutputButton.Click += new System.EventHandler(OnBrowseOutputClick);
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
        this.Controls.Add(browseOutputButton);
        this.Controls.Add(browseFileButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        this.Controls.Add(separatorLabel);
        this.Controls.Add(outputTextBox);
        this.Controls.Add(fileTextBox);
        this.Controls.Add(outputLabel);
        this.Controls.Add(nameTextBox);
        this.Controls.Add(fileLabel);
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
