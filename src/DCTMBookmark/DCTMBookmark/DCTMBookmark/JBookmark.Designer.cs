namespace DCTMBookmark
{
    partial class JBookmark
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JBookmark));
            this.JProgress = new System.Windows.Forms.ProgressBar();
            this.JGroupBox1 = new System.Windows.Forms.GroupBox();
            this.EC = new System.Windows.Forms.CheckBox();
            this.NonEC = new System.Windows.Forms.CheckBox();
            this.JLabel = new System.Windows.Forms.Label();
            this.JOK = new System.Windows.Forms.Button();
            this.JCancel = new System.Windows.Forms.Button();
            this.JGroupBox2 = new System.Windows.Forms.GroupBox();
            this.IE = new System.Windows.Forms.CheckBox();
            this.Desktop = new System.Windows.Forms.CheckBox();
            this.JClose = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.JGroupBox1.SuspendLayout();
            this.JGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // JProgress
            // 
            this.JProgress.Location = new System.Drawing.Point(-1, 0);
            this.JProgress.Name = "JProgress";
            this.JProgress.Size = new System.Drawing.Size(376, 5);
            this.JProgress.TabIndex = 1;
            this.JProgress.Visible = false;
            // 
            // JGroupBox1
            // 
            this.JGroupBox1.Controls.Add(this.EC);
            this.JGroupBox1.Controls.Add(this.NonEC);
            this.JGroupBox1.Font = new System.Drawing.Font("NorvoBex Cond Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JGroupBox1.ForeColor = System.Drawing.Color.Navy;
            this.JGroupBox1.Location = new System.Drawing.Point(23, 84);
            this.JGroupBox1.Name = "JGroupBox1";
            this.JGroupBox1.Size = new System.Drawing.Size(339, 73);
            this.JGroupBox1.TabIndex = 2;
            this.JGroupBox1.TabStop = false;
            this.JGroupBox1.Text = "Select Application";
            // 
            // EC
            // 
            this.EC.AutoSize = true;
            this.EC.Font = new System.Drawing.Font("NorvoBex Medium", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EC.Location = new System.Drawing.Point(190, 32);
            this.EC.Name = "EC";
            this.EC.Size = new System.Drawing.Size(109, 23);
            this.EC.TabIndex = 1;
            this.EC.Text = "PWCollab EC";
            this.EC.UseVisualStyleBackColor = true;
            this.EC.CheckedChanged += new System.EventHandler(this.EC_CheckedChanged);
            // 
            // NonEC
            // 
            this.NonEC.AutoSize = true;
            this.NonEC.Font = new System.Drawing.Font("NorvoBex Medium", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NonEC.Location = new System.Drawing.Point(19, 32);
            this.NonEC.Name = "NonEC";
            this.NonEC.Size = new System.Drawing.Size(135, 23);
            this.NonEC.TabIndex = 0;
            this.NonEC.Text = "PWCollab NonEC";
            this.NonEC.UseVisualStyleBackColor = true;
            this.NonEC.CheckedChanged += new System.EventHandler(this.NonEC_CheckedChanged);
            // 
            // JLabel
            // 
            this.JLabel.AutoSize = true;
            this.JLabel.BackColor = System.Drawing.Color.LightCyan;
            this.JLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JLabel.ForeColor = System.Drawing.Color.Navy;
            this.JLabel.Location = new System.Drawing.Point(72, 37);
            this.JLabel.MaximumSize = new System.Drawing.Size(200, 25);
            this.JLabel.MinimumSize = new System.Drawing.Size(250, 25);
            this.JLabel.Name = "JLabel";
            this.JLabel.Size = new System.Drawing.Size(250, 25);
            this.JLabel.TabIndex = 7;
            this.JLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.JLabel.Visible = false;
            // 
            // JOK
            // 
            this.JOK.Enabled = false;
            this.JOK.Font = new System.Drawing.Font("NorvoBex Cond Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JOK.ForeColor = System.Drawing.Color.Navy;
            this.JOK.Location = new System.Drawing.Point(64, 273);
            this.JOK.Name = "JOK";
            this.JOK.Size = new System.Drawing.Size(98, 35);
            this.JOK.TabIndex = 3;
            this.JOK.Text = "OK\r\n";
            this.JOK.UseVisualStyleBackColor = true;
            this.JOK.Click += new System.EventHandler(this.JOK_Click);
            // 
            // JCancel
            // 
            this.JCancel.Font = new System.Drawing.Font("NorvoBex Cond Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JCancel.ForeColor = System.Drawing.Color.Navy;
            this.JCancel.Location = new System.Drawing.Point(202, 275);
            this.JCancel.Name = "JCancel";
            this.JCancel.Size = new System.Drawing.Size(106, 33);
            this.JCancel.TabIndex = 4;
            this.JCancel.Text = "Cancel";
            this.JCancel.UseVisualStyleBackColor = true;
            this.JCancel.Click += new System.EventHandler(this.JCancel_Click);
            // 
            // JGroupBox2
            // 
            this.JGroupBox2.Controls.Add(this.IE);
            this.JGroupBox2.Controls.Add(this.Desktop);
            this.JGroupBox2.Font = new System.Drawing.Font("NorvoBex Cond Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JGroupBox2.ForeColor = System.Drawing.Color.Navy;
            this.JGroupBox2.Location = new System.Drawing.Point(23, 172);
            this.JGroupBox2.Name = "JGroupBox2";
            this.JGroupBox2.Size = new System.Drawing.Size(336, 78);
            this.JGroupBox2.TabIndex = 5;
            this.JGroupBox2.TabStop = false;
            this.JGroupBox2.Text = "Select Bookmark Type";
            // 
            // IE
            // 
            this.IE.AutoSize = true;
            this.IE.Font = new System.Drawing.Font("NorvoBex Medium", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IE.Location = new System.Drawing.Point(190, 36);
            this.IE.Name = "IE";
            this.IE.Size = new System.Drawing.Size(109, 23);
            this.IE.TabIndex = 1;
            this.IE.Text = "IE Bookmark";
            this.IE.UseVisualStyleBackColor = true;
            this.IE.CheckedChanged += new System.EventHandler(this.IE_CheckedChanged);
            // 
            // Desktop
            // 
            this.Desktop.AutoSize = true;
            this.Desktop.Font = new System.Drawing.Font("NorvoBex Medium", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Desktop.Location = new System.Drawing.Point(19, 36);
            this.Desktop.Name = "Desktop";
            this.Desktop.Size = new System.Drawing.Size(81, 23);
            this.Desktop.TabIndex = 0;
            this.Desktop.Text = "Desktop";
            this.Desktop.UseVisualStyleBackColor = true;
            this.Desktop.CheckedChanged += new System.EventHandler(this.Desktop_CheckedChanged);
            // 
            // JClose
            // 
            this.JClose.Font = new System.Drawing.Font("NorvoBex Cond Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JClose.ForeColor = System.Drawing.Color.Navy;
            this.JClose.Location = new System.Drawing.Point(119, 275);
            this.JClose.Name = "JClose";
            this.JClose.Size = new System.Drawing.Size(127, 33);
            this.JClose.TabIndex = 6;
            this.JClose.Text = "Close";
            this.JClose.UseVisualStyleBackColor = true;
            this.JClose.Visible = false;
            this.JClose.Click += new System.EventHandler(this.JClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // JBookmark
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(375, 341);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.JLabel);
            this.Controls.Add(this.JClose);
            this.Controls.Add(this.JGroupBox2);
            this.Controls.Add(this.JCancel);
            this.Controls.Add(this.JOK);
            this.Controls.Add(this.JGroupBox1);
            this.Controls.Add(this.JProgress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JBookmark";
            this.Text = "Documentum Bookmark Creator";
            this.Load += new System.EventHandler(this.JBookmark_Load);
            this.JGroupBox1.ResumeLayout(false);
            this.JGroupBox1.PerformLayout();
            this.JGroupBox2.ResumeLayout(false);
            this.JGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar JProgress;
        private System.Windows.Forms.GroupBox JGroupBox1;
        private System.Windows.Forms.CheckBox EC;
        private System.Windows.Forms.CheckBox NonEC;
        private System.Windows.Forms.Button JOK;
        private System.Windows.Forms.Button JCancel;
        private System.Windows.Forms.GroupBox JGroupBox2;
        private System.Windows.Forms.CheckBox IE;
        private System.Windows.Forms.CheckBox Desktop;
        private System.Windows.Forms.Button JClose;
        private System.Windows.Forms.Label JLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
