namespace PharMS
{
    partial class f_save_chk_presc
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_chk_stat = new System.Windows.Forms.Button();
            this.bt_chk_cont = new System.Windows.Forms.Button();
            this.bt_chk_cont2 = new System.Windows.Forms.Button();
            this.bt_chk_hme = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_disp_stat = new System.Windows.Forms.Button();
            this.bt_disp_cont_old = new System.Windows.Forms.Button();
            this.bt_disp_cont_new = new System.Windows.Forms.Button();
            this.bt_disp_hme = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.TabIndex = 0;
            this.label1.Text = "ข้อมูลการตรวจสอบ/จ่ายยาของใบสั่งนี้";
            // 
            // richTextBox1
            // 
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Location = new System.Drawing.Point(12, 36);
            this.richTextBox1.Size = new System.Drawing.Size(640, 140);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 186);
            this.label2.TabIndex = 2;
            this.label2.Text = "ตรวจสอบยา";
            // 
            // bt_chk_stat
            // 
            this.bt_chk_stat.Name = "bt_chk_stat";
            this.bt_chk_stat.Location = new System.Drawing.Point(12, 212);
            this.bt_chk_stat.Size = new System.Drawing.Size(200, 40);
            this.bt_chk_stat.TabIndex = 3;
            this.bt_chk_stat.Text = "Check stat";
            this.bt_chk_stat.UseVisualStyleBackColor = true;
            this.bt_chk_stat.Click += new System.EventHandler(this.bt_chk_stat_Click);
            // 
            // bt_chk_cont
            // 
            this.bt_chk_cont.Name = "bt_chk_cont";
            this.bt_chk_cont.Location = new System.Drawing.Point(232, 212);
            this.bt_chk_cont.Size = new System.Drawing.Size(200, 40);
            this.bt_chk_cont.TabIndex = 4;
            this.bt_chk_cont.Text = "Check Cont";
            this.bt_chk_cont.UseVisualStyleBackColor = true;
            this.bt_chk_cont.Click += new System.EventHandler(this.bt_chk_cont_Click);
            // 
            // bt_chk_cont2
            // 
            this.bt_chk_cont2.Name = "bt_chk_cont2";
            this.bt_chk_cont2.Location = new System.Drawing.Point(452, 212);
            this.bt_chk_cont2.Size = new System.Drawing.Size(200, 40);
            this.bt_chk_cont2.TabIndex = 5;
            this.bt_chk_cont2.Text = "Check Cont คนที่ 2";
            this.bt_chk_cont2.UseVisualStyleBackColor = true;
            this.bt_chk_cont2.Click += new System.EventHandler(this.bt_chk_cont2_Click);
            // 
            // bt_chk_hme
            // 
            this.bt_chk_hme.Name = "bt_chk_hme";
            this.bt_chk_hme.Location = new System.Drawing.Point(12, 258);
            this.bt_chk_hme.Size = new System.Drawing.Size(200, 40);
            this.bt_chk_hme.TabIndex = 6;
            this.bt_chk_hme.Text = "Check Home med";
            this.bt_chk_hme.UseVisualStyleBackColor = true;
            this.bt_chk_hme.Click += new System.EventHandler(this.bt_chk_hme_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(12, 308);
            this.label3.TabIndex = 7;
            this.label3.Text = "จ่ายยา";
            // 
            // bt_disp_stat
            // 
            this.bt_disp_stat.Name = "bt_disp_stat";
            this.bt_disp_stat.Location = new System.Drawing.Point(12, 334);
            this.bt_disp_stat.Size = new System.Drawing.Size(200, 40);
            this.bt_disp_stat.TabIndex = 8;
            this.bt_disp_stat.Text = "จ่ายยา stat";
            this.bt_disp_stat.UseVisualStyleBackColor = true;
            this.bt_disp_stat.Click += new System.EventHandler(this.bt_disp_stat_Click);
            // 
            // bt_disp_cont_old
            // 
            this.bt_disp_cont_old.Name = "bt_disp_cont_old";
            this.bt_disp_cont_old.Location = new System.Drawing.Point(232, 334);
            this.bt_disp_cont_old.Size = new System.Drawing.Size(200, 40);
            this.bt_disp_cont_old.TabIndex = 9;
            this.bt_disp_cont_old.Text = "จ่ายยา Cont เดิม";
            this.bt_disp_cont_old.UseVisualStyleBackColor = true;
            this.bt_disp_cont_old.Click += new System.EventHandler(this.bt_disp_cont_old_Click);
            // 
            // bt_disp_cont_new
            // 
            this.bt_disp_cont_new.Name = "bt_disp_cont_new";
            this.bt_disp_cont_new.Location = new System.Drawing.Point(452, 334);
            this.bt_disp_cont_new.Size = new System.Drawing.Size(200, 40);
            this.bt_disp_cont_new.TabIndex = 10;
            this.bt_disp_cont_new.Text = "จ่ายยา Cont NEW";
            this.bt_disp_cont_new.UseVisualStyleBackColor = true;
            this.bt_disp_cont_new.Click += new System.EventHandler(this.bt_disp_cont_new_Click);
            // 
            // bt_disp_hme
            // 
            this.bt_disp_hme.Name = "bt_disp_hme";
            this.bt_disp_hme.Location = new System.Drawing.Point(12, 380);
            this.bt_disp_hme.Size = new System.Drawing.Size(200, 40);
            this.bt_disp_hme.TabIndex = 11;
            this.bt_disp_hme.Text = "จ่ายยากลับบ้าน";
            this.bt_disp_hme.UseVisualStyleBackColor = true;
            this.bt_disp_hme.Click += new System.EventHandler(this.bt_disp_hme_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(452, 380);
            this.bt_cancel.Size = new System.Drawing.Size(200, 40);
            this.bt_cancel.TabIndex = 12;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_save_chk_presc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(664, 432);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_disp_hme);
            this.Controls.Add(this.bt_disp_cont_new);
            this.Controls.Add(this.bt_disp_cont_old);
            this.Controls.Add(this.bt_disp_stat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bt_chk_hme);
            this.Controls.Add(this.bt_chk_cont2);
            this.Controls.Add(this.bt_chk_cont);
            this.Controls.Add(this.bt_chk_stat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_save_chk_presc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกตรวจสอบ / จ่ายยา";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_chk_stat;
        private System.Windows.Forms.Button bt_chk_cont;
        private System.Windows.Forms.Button bt_chk_cont2;
        private System.Windows.Forms.Button bt_chk_hme;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_disp_stat;
        private System.Windows.Forms.Button bt_disp_cont_old;
        private System.Windows.Forms.Button bt_disp_cont_new;
        private System.Windows.Forms.Button bt_disp_hme;
        private System.Windows.Forms.Button bt_cancel;
    }
}
