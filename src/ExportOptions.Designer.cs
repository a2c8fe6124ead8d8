namespace AlroVia
{
    partial class ExportOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportOptions));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.browse_btn = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Pst_Radio = new System.Windows.Forms.RadioButton();
            this.Vcf_Radio = new System.Windows.Forms.RadioButton();
            this.VCard3_Radio = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FilterPanel = new System.Windows.Forms.GroupBox();
            this.start_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.EFTP_Radio = new System.Windows.Forms.RadioButton();
            this.GSTP_Radio = new System.Windows.Forms.RadioButton();
            this.ExChange_Lb = new System.Windows.Forms.Label();
            this.ExChangeBox = new System.Windows.Forms.ComboBox();
            this.Domain_TB = new System.Windows.Forms.TextBox();
            this.Domain_Lb = new System.Windows.Forms.Label();
            this.Password_TB = new System.Windows.Forms.TextBox();
            this.User_TB = new System.Windows.Forms.TextBox();
            this.Password_Lb = new System.Windows.Forms.Label();
            this.User_Lb = new System.Windows.Forms.Label();
            this.eftp_btn = new System.Windows.Forms.Button();
            this.Verify_Lb = new System.Windows.Forms.Label();
            this.Status_Lb = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.browse_btn);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Location = new System.Drawing.Point(4, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(411, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // browse_btn
            // 
            this.browse_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(140)))), ((int)(((byte)(186)))));
            this.browse_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browse_btn.ForeColor = System.Drawing.Color.White;
            this.browse_btn.Location = new System.Drawing.Point(328, 13);
            this.browse_btn.Name = "browse_btn";
            this.browse_btn.Size = new System.Drawing.Size(75, 26);
            this.browse_btn.TabIndex = 1;
            this.browse_btn.Text = "Browse";
            this.browse_btn.UseVisualStyleBackColor = false;
            this.browse_btn.Click += new System.EventHandler(this.browse_btn_Click);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(6, 17);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(316, 20);
            this.textBox1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Select Destination Folder";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Export Options";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.711F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.289F));
            this.tableLayoutPanel1.Controls.Add(this.GSTP_Radio, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Pst_Radio, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Vcf_Radio, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.VCard3_Radio, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.EFTP_Radio, 1, 2);
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 137);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.83019F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.16981F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(409, 80);
            this.tableLayoutPanel1.TabIndex = 4;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // Pst_Radio
            // 
            this.Pst_Radio.AutoSize = true;
            this.Pst_Radio.Checked = true;
            this.Pst_Radio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Pst_Radio.Location = new System.Drawing.Point(5, 5);
            this.Pst_Radio.Name = "Pst_Radio";
            this.Pst_Radio.Size = new System.Drawing.Size(90, 17);
            this.Pst_Radio.TabIndex = 0;
            this.Pst_Radio.TabStop = true;
            this.Pst_Radio.Text = "Outlook PST";
            this.Pst_Radio.UseVisualStyleBackColor = true;
            this.Pst_Radio.CheckedChanged += new System.EventHandler(this.Pst_Radio_CheckedChanged);
            // 
            // Vcf_Radio
            // 
            this.Vcf_Radio.AutoSize = true;
            this.Vcf_Radio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Vcf_Radio.Location = new System.Drawing.Point(5, 32);
            this.Vcf_Radio.Name = "Vcf_Radio";
            this.Vcf_Radio.Size = new System.Drawing.Size(93, 17);
            this.Vcf_Radio.TabIndex = 9;
            this.Vcf_Radio.Text = "vCard Files";
            this.Vcf_Radio.UseVisualStyleBackColor = true;
            this.Vcf_Radio.CheckedChanged += new System.EventHandler(this.Vcf_Radio_CheckedChanged);
            // 
            // VCard3_Radio
            // 
            this.VCard3_Radio.AutoSize = true;
            this.VCard3_Radio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.VCard3_Radio.Location = new System.Drawing.Point(179, 5);
            this.VCard3_Radio.Name = "VCard3_Radio";
            this.VCard3_Radio.Size = new System.Drawing.Size(93, 17);
            this.VCard3_Radio.TabIndex = 2;
            this.VCard3_Radio.Text = "vCard 3.0";
            this.VCard3_Radio.UseVisualStyleBackColor = true;
            this.VCard3_Radio.CheckedChanged += new System.EventHandler(this.VCard3_Radio_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(179, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(212, 17);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "Merge all contacts into a single vCard";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.Gray;
            this.groupBox1.Location = new System.Drawing.Point(4, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(413, 62);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 39);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(393, 17);
            this.progressBar1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Status: Ready";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 392);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Export Progress";
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.Verify_Lb);
            this.FilterPanel.Controls.Add(this.Status_Lb);
            this.FilterPanel.Controls.Add(this.ExChange_Lb);
            this.FilterPanel.Controls.Add(this.ExChangeBox);
            this.FilterPanel.Controls.Add(this.Domain_TB);
            this.FilterPanel.Controls.Add(this.Domain_Lb);
            this.FilterPanel.Controls.Add(this.Password_TB);
            this.FilterPanel.Controls.Add(this.User_TB);
            this.FilterPanel.Controls.Add(this.Password_Lb);
            this.FilterPanel.Controls.Add(this.User_Lb);
            this.FilterPanel.Controls.Add(this.eftp_btn);
            this.FilterPanel.ForeColor = System.Drawing.Color.Gray;
            this.FilterPanel.Location = new System.Drawing.Point(4, 223);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(411, 168);
            this.FilterPanel.TabIndex = 7;
            this.FilterPanel.TabStop = false;
            this.FilterPanel.Text = "Exchange Server Login";
            this.FilterPanel.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // start_btn
            // 
            this.start_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(140)))), ((int)(((byte)(186)))));
            this.start_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.start_btn.ForeColor = System.Drawing.Color.White;
            this.start_btn.Location = new System.Drawing.Point(99, 477);
            this.start_btn.Name = "start_btn";
            this.start_btn.Size = new System.Drawing.Size(125, 33);
            this.start_btn.TabIndex = 8;
            this.start_btn.Text = "Start";
            this.start_btn.UseVisualStyleBackColor = false;
            this.start_btn.Click += new System.EventHandler(this.start_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.Gray;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_btn.ForeColor = System.Drawing.Color.White;
            this.cancel_btn.Location = new System.Drawing.Point(229, 477);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(104, 33);
            this.cancel_btn.TabIndex = 9;
            this.cancel_btn.Text = "Cancel";
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-1, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(429, 43);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // EFTP_Radio
            // 
            this.EFTP_Radio.AutoSize = true;
            this.EFTP_Radio.Location = new System.Drawing.Point(179, 57);
            this.EFTP_Radio.Name = "EFTP_Radio";
            this.EFTP_Radio.Size = new System.Drawing.Size(174, 17);
            this.EFTP_Radio.TabIndex = 11;
            this.EFTP_Radio.TabStop = true;
            this.EFTP_Radio.Text = "Exchange Server (On-Premises)";
            this.EFTP_Radio.UseVisualStyleBackColor = true;
            this.EFTP_Radio.CheckedChanged += new System.EventHandler(this.EFTP_Radio_CheckedChanged);
            // 
            // GSTP_Radio
            // 
            this.GSTP_Radio.AutoSize = true;
            this.GSTP_Radio.Location = new System.Drawing.Point(5, 57);
            this.GSTP_Radio.Name = "GSTP_Radio";
            this.GSTP_Radio.Size = new System.Drawing.Size(115, 17);
            this.GSTP_Radio.TabIndex = 5;
            this.GSTP_Radio.TabStop = true;
            this.GSTP_Radio.Text = "Office 365";
            this.GSTP_Radio.UseVisualStyleBackColor = true;
            this.GSTP_Radio.CheckedChanged += new System.EventHandler(this.GSTP_Radio_CheckedChanged);
            // 
            // ExChange_Lb
            // 
            this.ExChange_Lb.AutoSize = true;
            this.ExChange_Lb.Enabled = false;
            this.ExChange_Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExChange_Lb.ForeColor = System.Drawing.Color.Gray;
            this.ExChange_Lb.Location = new System.Drawing.Point(11, 51);
            this.ExChange_Lb.Name = "ExChange_Lb";
            this.ExChange_Lb.Size = new System.Drawing.Size(122, 17);
            this.ExChange_Lb.TabIndex = 22;
            this.ExChange_Lb.Text = "Exchange Version";
            // 
            // ExChangeBox
            // 
            this.ExChangeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExChangeBox.Enabled = false;
            this.ExChangeBox.FormattingEnabled = true;
            this.ExChangeBox.Items.AddRange(new object[] {
            "Exchange 2010",
            "Exchange 2010 SP1",
            "Exchange 2010 SP2",
            "Exchange 2010 SP3",
            "Exchange 2013",
            "Exchange 2013 SP1"});
            this.ExChangeBox.Location = new System.Drawing.Point(142, 52);
            this.ExChangeBox.Name = "ExChangeBox";
            this.ExChangeBox.Size = new System.Drawing.Size(254, 21);
            this.ExChangeBox.TabIndex = 21;
            // 
            // Domain_TB
            // 
            this.Domain_TB.Enabled = false;
            this.Domain_TB.Location = new System.Drawing.Point(142, 28);
            this.Domain_TB.Name = "Domain_TB";
            this.Domain_TB.Size = new System.Drawing.Size(254, 20);
            this.Domain_TB.TabIndex = 20;
            // 
            // Domain_Lb
            // 
            this.Domain_Lb.AutoSize = true;
            this.Domain_Lb.Enabled = false;
            this.Domain_Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Domain_Lb.ForeColor = System.Drawing.Color.Gray;
            this.Domain_Lb.Location = new System.Drawing.Point(11, 29);
            this.Domain_Lb.Name = "Domain_Lb";
            this.Domain_Lb.Size = new System.Drawing.Size(88, 17);
            this.Domain_Lb.TabIndex = 19;
            this.Domain_Lb.Text = "Server Name";
            // 
            // Password_TB
            // 
            this.Password_TB.Location = new System.Drawing.Point(142, 104);
            this.Password_TB.Name = "Password_TB";
            this.Password_TB.Size = new System.Drawing.Size(254, 20);
            this.Password_TB.TabIndex = 18;
            this.Password_TB.UseSystemPasswordChar = true;
            // 
            // User_TB
            // 
            this.User_TB.Location = new System.Drawing.Point(142, 79);
            this.User_TB.Name = "User_TB";
            this.User_TB.Size = new System.Drawing.Size(254, 20);
            this.User_TB.TabIndex = 17;
            // 
            // Password_Lb
            // 
            this.Password_Lb.AutoSize = true;
            this.Password_Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Password_Lb.ForeColor = System.Drawing.Color.Gray;
            this.Password_Lb.Location = new System.Drawing.Point(11, 102);
            this.Password_Lb.Name = "Password_Lb";
            this.Password_Lb.Size = new System.Drawing.Size(81, 17);
            this.Password_Lb.TabIndex = 16;
            this.Password_Lb.Text = "Password";
            // 
            // User_Lb
            // 
            this.User_Lb.AutoSize = true;
            this.User_Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.User_Lb.ForeColor = System.Drawing.Color.Gray;
            this.User_Lb.Location = new System.Drawing.Point(11, 76);
            this.User_Lb.Name = "User_Lb";
            this.User_Lb.Size = new System.Drawing.Size(79, 17);
            this.User_Lb.TabIndex = 15;
            this.User_Lb.Text = "Email ID";
            // 
            // eftp_btn
            // 
            this.eftp_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(140)))), ((int)(((byte)(186)))));
            this.eftp_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eftp_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eftp_btn.ForeColor = System.Drawing.Color.White;
            this.eftp_btn.Location = new System.Drawing.Point(255, 130);
            this.eftp_btn.Name = "eftp_btn";
            this.eftp_btn.Size = new System.Drawing.Size(141, 28);
            this.eftp_btn.TabIndex = 13;
            this.eftp_btn.Text = "Verify && Export";
            this.eftp_btn.UseVisualStyleBackColor = false;
            this.eftp_btn.Click += new System.EventHandler(this.eftp_btn_Click);
            // 
            // Verify_Lb
            // 
            this.Verify_Lb.AutoSize = true;
            this.Verify_Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Verify_Lb.ForeColor = System.Drawing.Color.Green;
            this.Verify_Lb.Location = new System.Drawing.Point(139, 139);
            this.Verify_Lb.Name = "Verify_Lb";
            this.Verify_Lb.Size = new System.Drawing.Size(79, 13);
            this.Verify_Lb.TabIndex = 24;
            this.Verify_Lb.Text = "Failed";
            // 
            // Status_Lb
            // 
            this.Status_Lb.AutoSize = true;
            this.Status_Lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Status_Lb.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Status_Lb.Location = new System.Drawing.Point(12, 137);
            this.Status_Lb.Name = "Status_Lb";
            this.Status_Lb.Size = new System.Drawing.Size(75, 13);
            this.Status_Lb.TabIndex = 23;
            this.Status_Lb.Text = "Verification:";
            // 
            // ExportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(428, 516);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.start_btn);
            this.Controls.Add(this.FilterPanel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ExportOptions";
            this.Text = "Export Options";
            this.Load += new System.EventHandler(this.ExportOptions_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button browse_btn;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton Pst_Radio;
        private System.Windows.Forms.RadioButton VCard3_Radio;
        private System.Windows.Forms.RadioButton Vcf_Radio;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox FilterPanel;
        private System.Windows.Forms.Button start_btn;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton GSTP_Radio;
        private System.Windows.Forms.RadioButton EFTP_Radio;
        private System.Windows.Forms.Label ExChange_Lb;
        private System.Windows.Forms.ComboBox ExChangeBox;
        private System.Windows.Forms.TextBox Domain_TB;
        private System.Windows.Forms.Label Domain_Lb;
        private System.Windows.Forms.TextBox Password_TB;
        private System.Windows.Forms.TextBox User_TB;
        private System.Windows.Forms.Label Password_Lb;
        private System.Windows.Forms.Label User_Lb;
        private System.Windows.Forms.Button eftp_btn;
        private System.Windows.Forms.Label Verify_Lb;
        private System.Windows.Forms.Label Status_Lb;
    }
}
