namespace PharMS
{
    partial class f_drug_lab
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
            this.icode = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.new_egfr = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.new_cr = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.last_egfr = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.last_cr = new System.Windows.Forms.Label();
            this.labelckd = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_no = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.TabIndex = 0;
            this.label1.Text = "ยาที่ต้องปรับขนาดตามการทำงานของไต";
            // 
            // icode
            // 
            this.icode.AutoSize = true;
            this.icode.Name = "icode";
            this.icode.Location = new System.Drawing.Point(12, 40);
            this.icode.TabIndex = 1;
            this.icode.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(120, 40);
            this.label5.TabIndex = 2;
            this.label5.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.TabIndex = 3;
            this.label2.Text = "eGFR ล่าสุด";
            // 
            // new_egfr
            // 
            this.new_egfr.AutoSize = true;
            this.new_egfr.ForeColor = System.Drawing.Color.Red;
            this.new_egfr.Name = "new_egfr";
            this.new_egfr.Location = new System.Drawing.Point(150, 80);
            this.new_egfr.TabIndex = 4;
            this.new_egfr.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(260, 80);
            this.label3.TabIndex = 5;
            this.label3.Text = "Cr ล่าสุด";
            // 
            // new_cr
            // 
            this.new_cr.AutoSize = true;
            this.new_cr.ForeColor = System.Drawing.Color.Red;
            this.new_cr.Name = "new_cr";
            this.new_cr.Location = new System.Drawing.Point(380, 80);
            this.new_cr.TabIndex = 6;
            this.new_cr.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(12, 112);
            this.label4.TabIndex = 7;
            this.label4.Text = "eGFR ครั้งก่อน";
            // 
            // last_egfr
            // 
            this.last_egfr.AutoSize = true;
            this.last_egfr.Name = "last_egfr";
            this.last_egfr.Location = new System.Drawing.Point(150, 112);
            this.last_egfr.TabIndex = 8;
            this.last_egfr.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(260, 112);
            this.label6.TabIndex = 9;
            this.label6.Text = "Cr ครั้งก่อน";
            // 
            // last_cr
            // 
            this.last_cr.AutoSize = true;
            this.last_cr.Name = "last_cr";
            this.last_cr.Location = new System.Drawing.Point(380, 112);
            this.last_cr.TabIndex = 10;
            this.last_cr.Text = "-";
            // 
            // labelckd
            // 
            this.labelckd.AutoSize = true;
            this.labelckd.ForeColor = System.Drawing.Color.Red;
            this.labelckd.Name = "labelckd";
            this.labelckd.Location = new System.Drawing.Point(12, 144);
            this.labelckd.TabIndex = 11;
            this.labelckd.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(12, 176);
            this.pictureBox1.Size = new System.Drawing.Size(560, 260);
            this.pictureBox1.TabIndex = 12;
            // 
            // bt_ok
            // 
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Location = new System.Drawing.Point(12, 446);
            this.bt_ok.Size = new System.Drawing.Size(270, 40);
            this.bt_ok.TabIndex = 13;
            this.bt_ok.Text = "ขนาดยาเหมาะสม";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_no
            // 
            this.bt_no.Name = "bt_no";
            this.bt_no.Location = new System.Drawing.Point(302, 446);
            this.bt_no.Size = new System.Drawing.Size(270, 40);
            this.bt_no.TabIndex = 14;
            this.bt_no.Text = "ขนาดยาไม่เหมาะสม";
            this.bt_no.UseVisualStyleBackColor = true;
            this.bt_no.Click += new System.EventHandler(this.bt_no_Click);
            // 
            // f_drug_lab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 498);
            this.Controls.Add(this.bt_no);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelckd);
            this.Controls.Add(this.last_cr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.last_egfr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.new_cr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.new_egfr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.icode);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_drug_lab";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ยากับค่าการทำงานของไต";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label icode;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label new_egfr;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label new_cr;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label last_egfr;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label last_cr;
        public System.Windows.Forms.Label labelckd;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_no;
    }
}
