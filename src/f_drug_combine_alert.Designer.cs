namespace PharMS
{
    partial class f_drug_combine_alert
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.bt_confirm = new System.Windows.Forms.Button();
            this.bt_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.ForeColor = System.Drawing.Color.Red;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(576, 330);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // bt_confirm
            // 
            this.bt_confirm.Location = new System.Drawing.Point(388, 355);
            this.bt_confirm.Name = "bt_confirm";
            this.bt_confirm.Size = new System.Drawing.Size(95, 33);
            this.bt_confirm.TabIndex = 1;
            this.bt_confirm.Text = "รับทราบ";
            this.bt_confirm.UseVisualStyleBackColor = true;
            this.bt_confirm.Click += new System.EventHandler(this.bt_confirm_Click);
            // 
            // bt_close
            // 
            this.bt_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_close.Location = new System.Drawing.Point(493, 355);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(95, 33);
            this.bt_close.TabIndex = 2;
            this.bt_close.Text = "ปิด";
            this.bt_close.UseVisualStyleBackColor = true;
            // 
            // f_drug_combine_alert
            // 
            this.AcceptButton = this.bt_confirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.bt_confirm);
            this.Controls.Add(this.richTextBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_drug_combine_alert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แจ้งเตือนการสั่งใช้ยาร่วมกัน";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button bt_confirm;
        private System.Windows.Forms.Button bt_close;
    }
}
