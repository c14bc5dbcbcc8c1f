namespace PharMS
{
    partial class f_pop_alg_duplicate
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ralg = new System.Windows.Forms.RichTextBox();
            this.rpres = new System.Windows.Forms.RichTextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(576, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "พบการสั่งใช้ยาที่ผู้ป่วยมีประวัติแพ้";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "ประวัติแพ้ยา";
            // 
            // ralg
            // 
            this.ralg.Location = new System.Drawing.Point(12, 70);
            this.ralg.Name = "ralg";
            this.ralg.ReadOnly = true;
            this.ralg.Size = new System.Drawing.Size(280, 220);
            this.ralg.TabIndex = 2;
            this.ralg.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "ยาที่สั่งใช้ที่ตรงกัน";
            // 
            // rpres
            // 
            this.rpres.ForeColor = System.Drawing.Color.Red;
            this.rpres.Location = new System.Drawing.Point(308, 70);
            this.rpres.Name = "rpres";
            this.rpres.ReadOnly = true;
            this.rpres.Size = new System.Drawing.Size(280, 220);
            this.rpres.TabIndex = 4;
            this.rpres.Text = "";
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(288, 305);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(150, 33);
            this.bt_ok.TabIndex = 5;
            this.bt_ok.Text = "จ่ายยาต่อ";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(448, 305);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(140, 33);
            this.bt_cancel.TabIndex = 6;
            this.bt_cancel.Text = "ไม่จ่ายยา";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_pop_alg_duplicate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.rpres);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ralg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_pop_alg_duplicate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แจ้งเตือนแพ้ยา";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.f_pop_alg_duplicate_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.RichTextBox ralg;
        public System.Windows.Forms.RichTextBox rpres;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
