namespace PharMS
{
    partial class f_edit_drugusage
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtitemname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtdrugusage = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtusage = new System.Windows.Forms.TextBox();
            this.txthosguid = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "รายการยา";
            // 
            // txtitemname
            // 
            this.txtitemname.Location = new System.Drawing.Point(130, 12);
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.ReadOnly = true;
            this.txtitemname.Size = new System.Drawing.Size(410, 26);
            this.txtitemname.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "รหัสวิธีใช้";
            // 
            // txtdrugusage
            // 
            this.txtdrugusage.Location = new System.Drawing.Point(130, 52);
            this.txtdrugusage.Name = "txtdrugusage";
            this.txtdrugusage.Size = new System.Drawing.Size(140, 26);
            this.txtdrugusage.TabIndex = 3;
            this.txtdrugusage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdrugusage_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 55);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "(Enter เพื่อค้นหา)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "วิธีใช้";
            // 
            // txtusage
            // 
            this.txtusage.Location = new System.Drawing.Point(130, 92);
            this.txtusage.Name = "txtusage";
            this.txtusage.Multiline = true;
            this.txtusage.ReadOnly = true;
            this.txtusage.Size = new System.Drawing.Size(410, 80);
            this.txtusage.TabIndex = 6;
            // 
            // txthosguid
            // 
            this.txthosguid.Location = new System.Drawing.Point(12, 200);
            this.txthosguid.Name = "txthosguid";
            this.txthosguid.Visible = false;
            this.txthosguid.Size = new System.Drawing.Size(100, 26);
            this.txthosguid.TabIndex = 7;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(310, 205);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 8;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(430, 205);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Size = new System.Drawing.Size(110, 33);
            this.bt_cancel.TabIndex = 9;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_edit_drugusage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txthosguid);
            this.Controls.Add(this.txtusage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtdrugusage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtitemname);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.CancelButton = this.bt_cancel;
            this.Name = "f_edit_drugusage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แก้ไขวิธีใช้ยา";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtitemname;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtdrugusage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtusage;
        public System.Windows.Forms.TextBox txthosguid;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
    }
}
