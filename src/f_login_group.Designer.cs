namespace PharMS
{
    partial class f_login_group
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

        private void InitializeComponent()
        {
            this.cb_loginname = new System.Windows.Forms.ComboBox();
            this.chk_adminopd = new System.Windows.Forms.CheckBox();
            this.chkadminipd = new System.Windows.Forms.CheckBox();
            this.chkadminmederror = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.chk_admintrigger = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cb_loginname
            // 
            this.cb_loginname.FormattingEnabled = true;
            this.cb_loginname.Location = new System.Drawing.Point(61, 53);
            this.cb_loginname.Name = "cb_loginname";
            this.cb_loginname.Size = new System.Drawing.Size(320, 21);
            this.cb_loginname.TabIndex = 0;
            this.cb_loginname.SelectedIndexChanged += new System.EventHandler(this.cb_loginname_SelectedIndexChanged);
            // 
            // chk_adminopd
            // 
            this.chk_adminopd.AutoSize = true;
            this.chk_adminopd.Location = new System.Drawing.Point(61, 95);
            this.chk_adminopd.Name = "chk_adminopd";
            this.chk_adminopd.Size = new System.Drawing.Size(81, 17);
            this.chk_adminopd.TabIndex = 1;
            this.chk_adminopd.Text = "Admin OPD";
            this.chk_adminopd.UseVisualStyleBackColor = true;
            // 
            // chkadminipd
            // 
            this.chkadminipd.AutoSize = true;
            this.chkadminipd.Location = new System.Drawing.Point(61, 118);
            this.chkadminipd.Name = "chkadminipd";
            this.chkadminipd.Size = new System.Drawing.Size(76, 17);
            this.chkadminipd.TabIndex = 2;
            this.chkadminipd.Text = "Admin IPD";
            this.chkadminipd.UseVisualStyleBackColor = true;
            // 
            // chkadminmederror
            // 
            this.chkadminmederror.AutoSize = true;
            this.chkadminmederror.Location = new System.Drawing.Point(61, 141);
            this.chkadminmederror.Name = "chkadminmederror";
            this.chkadminmederror.Size = new System.Drawing.Size(101, 17);
            this.chkadminmederror.TabIndex = 3;
            this.chkadminmederror.Text = "Admin MedError";
            this.chkadminmederror.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Location = new System.Drawing.Point(67, 409);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(314, 40);
            this.button1.TabIndex = 4;
            this.button1.Text = "บันทึก";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chk_admintrigger
            // 
            this.chk_admintrigger.AutoSize = true;
            this.chk_admintrigger.Location = new System.Drawing.Point(61, 164);
            this.chk_admintrigger.Name = "chk_admintrigger";
            this.chk_admintrigger.Size = new System.Drawing.Size(91, 17);
            this.chk_admintrigger.TabIndex = 5;
            this.chk_admintrigger.Text = "Admin Trigger";
            this.chk_admintrigger.UseVisualStyleBackColor = true;
            // 
            // f_login_group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 481);
            this.Controls.Add(this.chk_admintrigger);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chkadminmederror);
            this.Controls.Add(this.chkadminipd);
            this.Controls.Add(this.chk_adminopd);
            this.Controls.Add(this.cb_loginname);
            this.Name = "f_login_group";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตั้งค่าสิทธิ์การเข้าถึง";
            this.Load += new System.EventHandler(this.f_login_group_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cb_loginname;
        private System.Windows.Forms.CheckBox chk_adminopd;
        private System.Windows.Forms.CheckBox chkadminipd;
        private System.Windows.Forms.CheckBox chkadminmederror;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chk_admintrigger;
    }
}
