namespace PharMS
{
    partial class f_send_clinic_new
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
            this.lblpt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_clinic = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtnote = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblpt
            // 
            this.lblpt.AutoSize = true;
            this.lblpt.Name = "lblpt";
            this.lblpt.Location = new System.Drawing.Point(12, 12);
            this.lblpt.TabIndex = 0;
            this.lblpt.Text = "HN  AN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.TabIndex = 1;
            this.label1.Text = "คลินิก";
            // 
            // cb_clinic
            // 
            this.cb_clinic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_clinic.FormattingEnabled = true;
            this.cb_clinic.Name = "cb_clinic";
            this.cb_clinic.Location = new System.Drawing.Point(100, 44);
            this.cb_clinic.Size = new System.Drawing.Size(360, 28);
            this.cb_clinic.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 86);
            this.label2.TabIndex = 3;
            this.label2.Text = "ข้อความ";
            // 
            // txtnote
            // 
            this.txtnote.Multiline = true;
            this.txtnote.Name = "txtnote";
            this.txtnote.Location = new System.Drawing.Point(100, 82);
            this.txtnote.Size = new System.Drawing.Size(360, 90);
            this.txtnote.TabIndex = 4;
            // 
            // bt_save
            // 
            this.bt_save.Name = "bt_save";
            this.bt_save.Location = new System.Drawing.Point(250, 184);
            this.bt_save.Size = new System.Drawing.Size(100, 33);
            this.bt_save.TabIndex = 5;
            this.bt_save.Text = "ส่งคลินิก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(360, 184);
            this.bt_cancel.Size = new System.Drawing.Size(100, 33);
            this.bt_cancel.TabIndex = 6;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_send_clinic_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(480, 232);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txtnote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cb_clinic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblpt);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_send_clinic_new";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ส่งผู้ป่วยเข้าคลินิก";
            this.Load += new System.EventHandler(this.f_send_clinic_new_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblpt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_clinic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
    }
}
