namespace PharMS
{
    partial class f_alert_msg_total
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
            this.bt_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Size = new System.Drawing.Size(560, 300);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Location = new System.Drawing.Point(452, 322);
            this.bt_ok.Size = new System.Drawing.Size(120, 33);
            this.bt_ok.TabIndex = 1;
            this.bt_ok.Text = "ตกลง";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // f_alert_msg_total
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 367);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.richTextBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_alert_msg_total";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แจ้งเตือน";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button bt_ok;
    }
}
