namespace PharMS
{
    partial class f_cal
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
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_age = new System.Windows.Forms.TextBox();
            this.txt_bw = new System.Windows.Forms.TextBox();
            this.sex = new System.Windows.Forms.ComboBox();
            this.scr = new System.Windows.Forms.TextBox();
            this.txt_crcl = new System.Windows.Forms.TextBox();
            this.bt_cal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "อายุ (ปี)";
            // 
            // txt_age
            // 
            this.txt_age.Location = new System.Drawing.Point(160, 20);
            this.txt_age.Name = "txt_age";
            this.txt_age.Size = new System.Drawing.Size(120, 26);
            this.txt_age.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "น้ำหนัก (กก.)";
            // 
            // txt_bw
            // 
            this.txt_bw.Location = new System.Drawing.Point(160, 56);
            this.txt_bw.Name = "txt_bw";
            this.txt_bw.Size = new System.Drawing.Size(120, 26);
            this.txt_bw.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "เพศ";
            // 
            // sex
            // 
            this.sex.FormattingEnabled = true;
            this.sex.Items.AddRange(new object[] {
            "ชาย",
            "หญิง"});
            this.sex.Location = new System.Drawing.Point(160, 92);
            this.sex.Name = "sex";
            this.sex.Size = new System.Drawing.Size(120, 28);
            this.sex.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Creatinine (mg/dL)";
            // 
            // scr
            // 
            this.scr.Location = new System.Drawing.Point(160, 128);
            this.scr.Name = "scr";
            this.scr.Size = new System.Drawing.Size(120, 26);
            this.scr.TabIndex = 7;
            // 
            // bt_cal
            // 
            this.bt_cal.Location = new System.Drawing.Point(160, 164);
            this.bt_cal.Name = "bt_cal";
            this.bt_cal.Size = new System.Drawing.Size(120, 33);
            this.bt_cal.TabIndex = 8;
            this.bt_cal.Text = "คำนวณ";
            this.bt_cal.UseVisualStyleBackColor = true;
            this.bt_cal.Click += new System.EventHandler(this.bt_cal_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "CrCl (mL/min)";
            // 
            // txt_crcl
            // 
            this.txt_crcl.Location = new System.Drawing.Point(160, 207);
            this.txt_crcl.Name = "txt_crcl";
            this.txt_crcl.ReadOnly = true;
            this.txt_crcl.Size = new System.Drawing.Size(120, 26);
            this.txt_crcl.TabIndex = 10;
            // 
            // f_cal
            // 
            this.AcceptButton = this.bt_cal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 250);
            this.Controls.Add(this.txt_crcl);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bt_cal);
            this.Controls.Add(this.scr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sex);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_bw);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_age);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_cal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "คำนวณ CrCl";
            this.Load += new System.EventHandler(this.f_cal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txt_age;
        public System.Windows.Forms.TextBox txt_bw;
        public System.Windows.Forms.ComboBox sex;
        public System.Windows.Forms.TextBox scr;
        private System.Windows.Forms.TextBox txt_crcl;
        private System.Windows.Forms.Button bt_cal;
    }
}
