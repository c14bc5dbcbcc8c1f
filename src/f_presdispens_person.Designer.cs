namespace PharMS
{
    partial class f_presdispens_person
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
            this.lblorder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_user = new System.Windows.Forms.ComboBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblorder
            // 
            this.lblorder.AutoSize = true;
            this.lblorder.Name = "lblorder";
            this.lblorder.Location = new System.Drawing.Point(12, 12);
            this.lblorder.TabIndex = 0;
            this.lblorder.Text = "AN  ใบสั่งยา";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.TabIndex = 1;
            this.label1.Text = "ผู้จัดยา";
            // 
            // cb_user
            // 
            this.cb_user.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_user.FormattingEnabled = true;
            this.cb_user.Name = "cb_user";
            this.cb_user.Location = new System.Drawing.Point(100, 44);
            this.cb_user.Size = new System.Drawing.Size(320, 28);
            this.cb_user.TabIndex = 2;
            // 
            // bt_save
            // 
            this.bt_save.Name = "bt_save";
            this.bt_save.Location = new System.Drawing.Point(210, 86);
            this.bt_save.Size = new System.Drawing.Size(100, 33);
            this.bt_save.TabIndex = 3;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(320, 86);
            this.bt_cancel.Size = new System.Drawing.Size(100, 33);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_presdispens_person
            // 
            this.AcceptButton = this.bt_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(440, 134);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.cb_user);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblorder);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_presdispens_person";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ผู้จัดยา";
            this.Load += new System.EventHandler(this.f_presdispens_person_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblorder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_user;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
    }
}
