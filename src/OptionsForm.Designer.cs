partial class OptionsForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.applicationLabel = new TextLabel();
        this.applicationValueLabel = new TextLabel();
        this.versionLabel = new TextLabel();
        this.versionValueLabel = new TextLabel();
        this.titleLabel = new TextLabel();
        this.separatorLabel = new TextLabel();
        this.titleTextBox = new StyledTextBox();
        this.resetButton = new PlainButton();
        this.serverGroupBox = new System.Windows.Forms.GroupBox();
        this.serverNameLabel = new TextLabel();
        this.serverNameValueLabel = new TextLabel();
        this.authenticationLabel = new TextLabel();
        this.authenticationValueLabel = new TextLabel();
        this.userNameLabel = new TextLabel();
        this.userNameValueLabel = new TextLabel();
        this.sessionGroupBox = new System.Windows.Forms.GroupBox();
        this.databaseLabel = new TextLabel();
        this.databaseValueLabel = new TextLabel();
        this.statusLabel = new TextLabel();
        this.statusValueLabel = new TextLabel();
        this.windowSizeLabel = new TextLabel();
        this.windowSizeValueLabel = new TextLabel();
        this.okButton = new PlainButton();
        this.cancelButton = new PlainButton();
        this.serverGroupBox.SuspendLayout();
        this.sessionGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // applicationLabel
        // 
        this.applicationLabel.AutoSize = true;
        this.applicationLabel.Location = new System.Drawing.Point(12, 15);
        this.applicationLabel.Name = "applicationLabel";
        this.applicationLabel.Size = new System.Drawing.Size(59, 13);
        this.applicationLabel.TabIndex = 0;
        this.applicationLabel.Text = "Application";
        // 
        // applicationValueLabel
        // 
        this.applicationValueLabel.AutoSize = true;
        this.applicationValueLabel.Location = new System.Drawing.Point(110, 15);
        this.applicationValueLabel.Name = "applicationValueLabel";
        this.applicationValueLabel.Size = new System.Drawing.Size(0, 13);
        this.applicationValueLabel.TabIndex = 1;
        // 
        // versionLabel
        // 
        this.versionLabel.AutoSize = true;
        this.versionLabel.Location = new System.Drawing.Point(12, 38);
        this.versionLabel.Name = "versionLabel";
        this.versionLabel.Size = new System.Drawing.Size(42, 13);
        this.versionLabel.TabIndex = 2;
        this.versionLabel.Text = "Version";
        // 
        // versionValueLabel
        // 
        this.versionValueLabel.AutoSize = true;
        this.versionValueLabel.Location = new System.Drawing.Point(110, 38);
        this.versionValueLabel.Name = "versionValueLabel";
        this.versionValueLabel.Size = new System.Drawing.Size(0, 13);
        this.versionValueLabel.TabIndex = 3;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new System.Drawing.Point(12, 64);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(27, 13);
        this.titleLabel.TabIndex = 4;
        this.titleLabel.Text = "Title";
        // 
        // titleTextBox
        // 
        this.titleTextBox.Location = new System.Drawing.Point(110, 60);
        this.titleTextBox.Name = "titleTextBox";
        this.titleTextBox.Size = new System.Drawing.Size(230, 23);
        this.titleTextBox.TabIndex = 5;
        // 
        // resetButton
        // 
        this.resetButton.Location = new System.Drawing.Point(346, 60);
        this.resetButton.Name = "resetButton";
        this.resetButton.Size = new System.Drawing.Size(75, 23);
        this.resetButton.TabIndex = 6;
        this.resetButton.Text = "&Reset";
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
        // 
        // serverGroupBox
        // 
        this.serverGroupBox.Controls.Add(this.serverNameLabel);
        this.serverGroupBox.Controls.Add(this.serverNameValueLabel);
        this.serverGroupBox.Controls.Add(this.authenticationLabel);
        this.serverGroupBox.Controls.Add(this.authenticationValueLabel);
        this.serverGroupBox.Controls.Add(this.userNameLabel);
        this.serverGroupBox.Controls.Add(this.userNameValueLabel);
        this.serverGroupBox.Location = new System.Drawing.Point(12, 94);
        this.serverGroupBox.Name = "serverGroupBox";
        this.serverGroupBox.Size = new System.Drawing.Size(409, 92);
        this.serverGroupBox.TabIndex = 7;
        this.serverGroupBox.TabStop = false;
        this.serverGroupBox.Text = "Server";
        // 
        // serverNameLabel
        // 
        this.serverNameLabel.AutoSize = true;
        this.serverNameLabel.Location = new System.Drawing.Point(10, 22);
        this.serverNameLabel.Name = "serverNameLabel";
        this.serverNameLabel.Size = new System.Drawing.Size(80, 13);
        this.serverNameLabel.TabIndex = 8;
        this.serverNameLabel.Text = "Name";
        // 
        // serverNameValueLabel
        // 
        this.serverNameValueLabel.AutoSize = true;
        this.serverNameValueLabel.Location = new System.Drawing.Point(98, 22);
        this.serverNameValueLabel.Name = "serverNameValueLabel";
        this.serverNameValueLabel.Size = new System.Drawing.Size(0, 13);
        this.serverNameValueLabel.TabIndex = 9;
        // 
        // authenticationLabel
        // 
        this.authenticationLabel.AutoSize = true;
        this.authenticationLabel.Location = new System.Drawing.Point(10, 44);
        this.authenticationLabel.Name = "authenticationLabel";
        this.authenticationLabel.Size = new System.Drawing.Size(80, 13);
        this.authenticationLabel.TabIndex = 10;
        this.authenticationLabel.Text = "Authentication";
        // 
        // authenticationValueLabel
        // 
        this.authenticationValueLabel.AutoSize = true;
        this.authenticationValueLabel.Location = new System.Drawing.Point(98, 44);
        this.authenticationValueLabel.Name = "authenticationValueLabel";
        this.authenticationValueLabel.Size = new System.Drawing.Size(0, 13);
        this.authenticationValueLabel.TabIndex = 11;
        // 
        // userNameLabel
        // 
        this.userNameLabel.AutoSize = true;
        this.userNameLabel.Location = new System.Drawing.Point(10, 66);
        this.userNameLabel.Name = "userNameLabel";
        this.userNameLabel.Size = new System.Drawing.Size(80, 13);
        this.userNameLabel.TabIndex = 12;
        this.userNameLabel.Text = "User name";
        // 
        // userNameValueLabel
        // 
        this.userNameValueLabel.AutoSize = true;
        this.userNameValueLabel.Location = new System.Drawing.Point(98, 66);
        this.userNameValueLabel.Name = "userNameValueLabel";
        this.userNameValueLabel.Size = new System.Drawing.Size(0, 13);
        this.userNameValueLabel.TabIndex = 13;
        // 
        // sessionGroupBox
        // 
        this.sessionGroupBox.Controls.Add(this.databaseLabel);
        this.sessionGroupBox.Controls.Add(this.databaseValueLabel);
        this.sessionGroupBox.Controls.Add(this.statusLabel);
        this.sessionGroupBox.Controls.Add(this.statusValueLabel);
        this.sessionGroupBox.Controls.Add(this.windowSizeLabel);
        this.sessionGroupBox.Controls.Add(this.windowSizeValueLabel);
        this.sessionGroupBox.Location = new System.Drawing.Point(12, 194);
        this.sessionGroupBox.Name = "sessionGroupBox";
        this.sessionGroupBox.Size = new System.Drawing.Size(409, 92);
        this.sessionGroupBox.TabIndex = 14;
        this.sessionGroupBox.TabStop = false;
        this.sessionGroupBox.Text = "Session";
        // 
        // databaseLabel
        // 
        this.databaseLabel.AutoSize = true;
        this.databaseLabel.Location = new System.Drawing.Point(10, 22);
        this.databaseLabel.Name = "databaseLabel";
        this.databaseLabel.Size = new System.Drawing.Size(80, 13);
        this.databaseLabel.TabIndex = 15;
        this.databaseLabel.Text = "Database";
        // 
        // databaseValueLabel
        // 
        this.databaseValueLabel.AutoSize = true;
        this.databaseValueLabel.Location = new System.Drawing.Point(98, 22);
        this.databaseValueLabel.Name = "databaseValueLabel";
        this.databaseValueLabel.Size = new System.Drawing.Size(0, 13);
        this.databaseValueLabel.TabIndex = 16;
        // 
        // statusLabel
        // 
        this.statusLabel.AutoSize = true;
        this.statusLabel.Location = new System.Drawing.Point(10, 44);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(80, 13);
        this.statusLabel.TabIndex = 17;
        this.statusLabel.Text = "Status";
        // 
        // statusValueLabel
        // 
        this.statusValueLabel.AutoSize = true;
        this.statusValueLabel.Location = new System.Drawing.Point(98, 44);
        this.statusValueLabel.Name = "statusValueLabel";
        this.statusValueLabel.Size = new System.Drawing.Size(0, 13);
        this.statusValueLabel.TabIndex = 18;
        // 
        // windowSizeLabel
        // 
        this.windowSizeLabel.AutoSize = true;
        this.windowSizeLabel.Location = new System.Drawing.Point(10, 66);
        this.windowSizeLabel.Name = "windowSizeLabel";
        this.windowSizeLabel.Size = new System.Drawing.Size(80, 13);
        this.windowSizeLabel.TabIndex = 19;
        this.windowSizeLabel.Text = "Window size";
        // 
        // windowSizeValueLabel
        // 
        this.windowSizeValueLabel.AutoSize = true;
        this.windowSizeValueLabel.Location = new System.Drawing.Point(98, 66);
        this.windowSizeValueLabel.Name = "windowSizeValueLabel";
        this.windowSizeValueLabel.Size = new System.Drawing.Size(0, 13);
        this.windowSizeValueLabel.TabIndex = 20;
        // 
        // separatorLabel
        // 
        this.separatorLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.separatorLabel.Location = new System.Drawing.Point(12, 296);
        this.separatorLabel.Name = "separatorLabel";
        this.separatorLabel.Size = new System.Drawing.Size(409, 2);
        this.separatorLabel.TabIndex = 21;
        // 
        // okButton
        // 
        this.okButton.Location = new System.Drawing.Point(265, 307);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 22;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Location = new System.Drawing.Point(346, 307);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 23;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // OptionsForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(433, 342);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.separatorLabel);
        this.Controls.Add(this.sessionGroupBox);
        this.Controls.Add(this.serverGroupBox);
        this.Controls.Add(this.resetButton);
        this.Controls.Add(this.titleTextBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.versionValueLabel);
        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.applicationValueLabel);
        this.Controls.Add(this.applicationLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OptionsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Options";
        this.serverGroupBox.ResumeLayout(false);
        this.serverGroupBox.PerformLayout();
        this.sessionGroupBox.ResumeLayout(false);
        this.sessionGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
