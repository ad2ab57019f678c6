partial class OptionsForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.label1 = new TextLabel();
        this.label2 = new TextLabel();
        this.label3 = new TextLabel();
        this.label4 = new TextLabel();
        this.label5 = new TextLabel();
        this.label6 = new TextLabel();
        this.textBox1 = new StyledTextBox();
        this.button3 = new PlainButton();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label7 = new TextLabel();
        this.label8 = new TextLabel();
        this.label9 = new TextLabel();
        this.label10 = new TextLabel();
        this.label11 = new TextLabel();
        this.label12 = new TextLabel();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.label13 = new TextLabel();
        this.label14 = new TextLabel();
        this.label15 = new TextLabel();
        this.label16 = new TextLabel();
        this.label17 = new TextLabel();
        this.label18 = new TextLabel();
        this.button1 = new PlainButton();
        this.button2 = new PlainButton();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 15);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(59, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Application";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(110, 15);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(0, 13);
        this.label2.TabIndex = 1;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(12, 38);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(42, 13);
        this.label3.TabIndex = 2;
        this.label3.Text = "Version";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(110, 38);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(0, 13);
        this.label4.TabIndex = 3;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(12, 64);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(27, 13);
        this.label5.TabIndex = 4;
        this.label5.Text = "Title";
        // 
        // textBox1
        // 
        this.textBox1.Location = new System.Drawing.Point(110, 60);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(230, 23);
        this.textBox1.TabIndex = 5;
        // 
        // button3
        // 
        this.button3.Location = new System.Drawing.Point(346, 60);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(75, 23);
        this.button3.TabIndex = 6;
        this.button3.Text = "&Reset";
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new System.EventHandler(this.button3_Click);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.label7);
        this.groupBox1.Controls.Add(this.label8);
        this.groupBox1.Controls.Add(this.label9);
        this.groupBox1.Controls.Add(this.label10);
        this.groupBox1.Controls.Add(this.label11);
        this.groupBox1.Controls.Add(this.label12);
        this.groupBox1.Location = new System.Drawing.Point(12, 94);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(409, 92);
        this.groupBox1.TabIndex = 7;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Server";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(10, 22);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(80, 13);
        this.label7.TabIndex = 8;
        this.label7.Text = "Name";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(98, 22);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(0, 13);
        this.label8.TabIndex = 9;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(10, 44);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(80, 13);
        this.label9.TabIndex = 10;
        this.label9.Text = "Authentication";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(98, 44);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(0, 13);
        this.label10.TabIndex = 11;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(10, 66);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(80, 13);
        this.label11.TabIndex = 12;
        this.label11.Text = "User name";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(98, 66);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(0, 13);
        this.label12.TabIndex = 13;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.label13);
        this.groupBox2.Controls.Add(this.label14);
        this.groupBox2.Controls.Add(this.label15);
        this.groupBox2.Controls.Add(this.label16);
        this.groupBox2.Controls.Add(this.label17);
        this.groupBox2.Controls.Add(this.label18);
        this.groupBox2.Location = new System.Drawing.Point(12, 194);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(409, 92);
        this.groupBox2.TabIndex = 14;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Session";
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(10, 22);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(80, 13);
        this.label13.TabIndex = 15;
        this.label13.Text = "Database";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(98, 22);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(0, 13);
        this.label14.TabIndex = 16;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(10, 44);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(80, 13);
        this.label15.TabIndex = 17;
        this.label15.Text = "Status";
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(98, 44);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(0, 13);
        this.label16.TabIndex = 18;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(10, 66);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(80, 13);
        this.label17.TabIndex = 19;
        this.label17.Text = "Window size";
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(98, 66);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(0, 13);
        this.label18.TabIndex = 20;
        // 
        // label6
        // 
        this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label6.Location = new System.Drawing.Point(12, 296);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(409, 2);
        this.label6.TabIndex = 21;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(265, 307);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 22;
        this.button1.Text = "OK";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(346, 307);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(75, 23);
        this.button2.TabIndex = 23;
        this.button2.Text = "Cancel";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // OptionsForm
        // 
        this.AcceptButton = this.button1;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.CancelButton = this.button2;
        this.ClientSize = new System.Drawing.Size(433, 342);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OptionsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Options";
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
