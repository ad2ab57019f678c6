#pragma warning disable 1591

partial class SettingsForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private StyledTextBox txtBakupFile;
    private TextLabel lblBakupFile;
    private StyledTextBox txtDBLocation;
    private TextLabel lblDBLocation;
    private TextLabel lblBevel2;
    private PlainButton btnBakupFile;
    private PlainButton btnSave;
    private PlainButton btnCancel;
    private TextLabel lblNamaLaporan;
    private TextLabel lblJudul2;
    private TextLabel lblJudul1;
    private TextLabel lblBevel1;
    private string _fileName;
    private string _folderPath;

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.txtBakupFile = new StyledTextBox();
        this.lblBakupFile = new TextLabel();
        this.lblDBLocation = new TextLabel();
        this.txtDBLocation = new StyledTextBox();
        this.lblBevel2 = new TextLabel();
        this.btnSave = new PlainButton();
        this.btnCancel = new PlainButton();
        this.btnBakupFile = new PlainButton();
        this.lblNamaLaporan = new TextLabel();
        this.lblJudul2 = new TextLabel();
        this.lblJudul1 = new TextLabel();
        this.lblBevel1 = new TextLabel();
        this.SuspendLayout();
        // 
        // txtBakupFile
        // 
        this.txtBakupFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.txtBakupFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtBakupFile.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10F);
        this.txtBakupFile.Location = new System.Drawing.Point(15, 111);
        this.txtBakupFile.Name = "txtBakupFile";
        this.txtBakupFile.Size = new System.Drawing.Size(408, 23);
        this.txtBakupFile.TabIndex = 5;
        // 
        // lblBakupFile
        // 
        this.lblBakupFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.lblBakupFile.AutoSize = true;
        this.lblBakupFile.Location = new System.Drawing.Point(12, 95);
        this.lblBakupFile.Name = "lblBakupFile";
        this.lblBakupFile.Size = new System.Drawing.Size(89, 13);
        this.lblBakupFile.TabIndex = 4;
        this.lblBakupFile.Text = "Nama Bakup File";
        // 
        // lblDBLocation
        // 
        this.lblDBLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.lblDBLocation.AutoSize = true;
        this.lblDBLocation.Location = new System.Drawing.Point(12, 152);
        this.lblDBLocation.Name = "lblDBLocation";
        this.lblDBLocation.Size = new System.Drawing.Size(111, 13);
        this.lblDBLocation.TabIndex = 6;
        this.lblDBLocation.Text = "Folder Bakup Database";
        // 
        // txtDBLocation
        // 
        this.txtDBLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.txtDBLocation.Font = new System.Drawing.Font(StringResolver.GetString(-1066137992), 10F);
        this.txtDBLocation.Location = new System.Drawing.Point(15, 168);
        this.txtDBLocation.Name = "txtDBLocation";
        this.txtDBLocation.Size = new System.Drawing.Size(408, 23);
        this.txtDBLocation.TabIndex = 8;
        // 
        // lblBevel2
        // 
        this.lblBevel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.lblBevel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblBevel2.Location = new System.Drawing.Point(12, 211);
        this.lblBevel2.Name = StringResolver.GetString(-1066137772);
        this.lblBevel2.Size = new System.Drawing.Size(411, 2);
        this.lblBevel2.TabIndex = 9;
        //
        // ------------------ btnSave ------------------
        //
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.btnSave.Location = new System.Drawing.Point(197, 230);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(110, 23);
        this.btnSave.TabIndex = 10;
        this.btnSave.Text = "&Simpan";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        //
        // ------------------ btnCancel ------------------
        //
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.Location = new System.Drawing.Point(313, 230);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(110, 23);
        this.btnCancel.TabIndex = 11;
        this.btnCancel.Text = "&Batal";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnBakupFile
        // 
        this.btnBakupFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right)));
        this.btnBakupFile.Location = new System.Drawing.Point(393, 145);
        this.btnBakupFile.Name = "btnBakupFile";
        this.btnBakupFile.Size = new System.Drawing.Size(30, 23);
        this.btnBakupFile.TabIndex = 7;
        this.btnBakupFile.Text = "...";
        this.btnBakupFile.UseVisualStyleBackColor = true;
        this.btnBakupFile.Click += new System.EventHandler(this.btnBakupFile_Click);
        // 
        // lblNamaLaporan
        // 
        this.lblNamaLaporan.AutoSize = true;
        this.lblNamaLaporan.BackColor = System.Drawing.Color.White;
        this.lblNamaLaporan.Font = new System.Drawing.Font(StringResolver.GetString(-1066139443), 8.25F, System.Drawing.FontStyle.Bold);
        this.lblNamaLaporan.ForeColor = System.Drawing.Color.Blue;
        this.lblNamaLaporan.Location = new System.Drawing.Point(32, 22);
        this.lblNamaLaporan.Name = "lblNamaLaporan";
        this.lblNamaLaporan.Size = new System.Drawing.Size(232, 13);
        this.lblNamaLaporan.TabIndex = 1;
        this.lblNamaLaporan.Text = "Bakup dan Restore Database dbMesinTA";
        // 
        // lblJudul11
        // 
        this.lblJudul2.AutoSize = true;
        this.lblJudul2.BackColor = System.Drawing.Color.White;
        this.lblJudul2.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.lblJudul2.ForeColor = System.Drawing.Color.Blue;
        this.lblJudul2.Location = new System.Drawing.Point(64, 39);
        this.lblJudul2.Name = "lblJudul11";
        this.lblJudul2.Size = new System.Drawing.Size(235, 14);
        this.lblJudul2.TabIndex = 2;
        this.lblJudul2.Text = "Masukkan parameter untuk proses bakup database";
        // 
        // lblJudul1
        // 
        this.lblJudul1.BackColor = System.Drawing.Color.White;
        this.lblJudul1.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblJudul1.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.lblJudul1.Location = new System.Drawing.Point(0, 0);
        this.lblJudul1.Name = "lblJudul1";
        this.lblJudul1.Size = new System.Drawing.Size(435, 81);
        this.lblJudul1.TabIndex = 0;
        //
        // ------------------ ebBevel1 ------------------
        //
        this.lblBevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblBevel1.Font = new System.Drawing.Font(StringResolver.GetString(-1066139111), 8.25F);
        this.lblBevel1.Location = new System.Drawing.Point(0, 81);
        this.lblBevel1.Name = "ebBevel1";
        this.lblBevel1.Size = new System.Drawing.Size(436, 2);
        this.lblBevel1.TabIndex = 3;
        //
        // fmBakupDatabase
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(435, 265);
        this.Controls.Add(this.lblNamaLaporan);
        this.Controls.Add(this.lblJudul2);
        this.Controls.Add(this.lblJudul1);
        this.Controls.Add(this.lblBevel1);
        this.Controls.Add(this.btnBakupFile);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.lblBevel2);
        this.Controls.Add(this.txtDBLocation);
        this.Controls.Add(this.txtBakupFile);
        this.Controls.Add(this.lblDBLocation);
        this.Controls.Add(this.lblBakupFile);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "fmBakupDatabase";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Parameter Bakup Database";
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
    #pragma warning restore 1591

    public string GetFileName() {
        return _fileName;
    }

    public void SetFileName(string fileName) {
        _fileName = fileName;
    }

    public string GetFolderPath() {
        return _folderPath;
    }

    public void SetFolderPath(string folderPath) {
        _folderPath = folderPath;
    }

    private void btnBakupFile_Click(object sender, System.EventArgs e) {
        System.Windows.Forms.FolderBrowserDialog fn = new System.Windows.Forms.FolderBrowserDialog();
        fn.ShowNewFolderButton = true;
        if (fn.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            txtDBLocation.Text = fn.SelectedPath;
        }
        fn.Dispose();
    }
    private void btnSave_Click(object sender, System.EventArgs e) {
        if (string.IsNullOrEmpty(txtBakupFile.Text.Trim())) {
            System.Windows.Forms.MessageBox.Show("Harap Isi Nama File Bakup.", ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        if (string.IsNullOrEmpty(txtDBLocation.Text)) {
            System.Windows.Forms.MessageBox.Show("Harap Isi Folder Data Bakup.", ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        if (!System.IO.Directory.Exists(txtDBLocation.Text)) {
            System.Windows.Forms.MessageBox.Show("DIrectory Tidak Terdaftar.", ServerSettings.GetTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }
        SetAccepted(true);
        SetFileName(txtBakupFile.Text.Trim());
        SetFolderPath(txtDBLocation.Text.Trim());
        this.Close();
    }
    private void btnCancel_Click(object sender, System.EventArgs e) {
        this.Close();
    }
}
