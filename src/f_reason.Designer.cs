namespace PharMS
{
    partial class f_reason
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
            this.lbl_title = new System.Windows.Forms.Label();
            this.lbl_visit = new System.Windows.Forms.Label();
            this.cb_reason = new System.Windows.Forms.ComboBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_title.Location = new System.Drawing.Point(12, 9);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(250, 24);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "เหตุผลที่ค้างจ่ายยา";
            // 
            // lbl_visit
            // 
            this.lbl_visit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_visit.Location = new System.Drawing.Point(12, 45);
            this.lbl_visit.Name = "lbl_visit";
            this.lbl_visit.Size = new System.Drawing.Size(460, 30);
            this.lbl_visit.TabIndex = 1;
            // 
            // cb_reason
            // 
            this.cb_reason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_reason.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cb_reason.FormattingEnabled = true;
            this.cb_reason.Location = new System.Drawing.Point(12, 80);
            this.cb_reason.Name = "cb_reason";
            this.cb_reason.Size = new System.Drawing.Size(460, 28);
            this.cb_reason.TabIndex = 2;
            // 
            // bt_save
            // 
            this.bt_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_save.Location = new System.Drawing.Point(362, 125);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 35);
            this.bt_save.TabIndex = 3;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // f_reason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 172);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.cb_reason);
            this.Controls.Add(this.lbl_visit);
            this.Controls.Add(this.lbl_title);
            this.Name = "f_reason";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้างจ่ายยา";
            this.Load += new System.EventHandler(this.f_reason_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_visit;
        private System.Windows.Forms.ComboBox cb_reason;
        private System.Windows.Forms.Button bt_save;
    }
}
