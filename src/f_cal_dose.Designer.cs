namespace PharMS
{
    partial class f_cal_dose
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
            this.cb_drug = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbluse = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtvolume = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtdose = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txttimes = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtoapp = new System.Windows.Forms.TextBox();
            this.bt_cal = new System.Windows.Forms.Button();
            this.lbltotal = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ยา";
            // 
            // cb_drug
            // 
            this.cb_drug.Location = new System.Drawing.Point(200, 12);
            this.cb_drug.Name = "cb_drug";
            this.cb_drug.FormattingEnabled = true;
            this.cb_drug.Size = new System.Drawing.Size(340, 28);
            this.cb_drug.TabIndex = 1;
            this.cb_drug.SelectedIndexChanged += new System.EventHandler(this.cb_drug_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "วิธีใช้";
            // 
            // lbluse
            // 
            this.lbluse.AutoSize = true;
            this.lbluse.Location = new System.Drawing.Point(200, 55);
            this.lbluse.Name = "lbluse";
            this.lbluse.TabIndex = 3;
            this.lbluse.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 95);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "ปริมาตรต่อขวด (ml)";
            // 
            // txtvolume
            // 
            this.txtvolume.Location = new System.Drawing.Point(200, 92);
            this.txtvolume.Name = "txtvolume";
            this.txtvolume.Size = new System.Drawing.Size(100, 26);
            this.txtvolume.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "ครั้งละ (ml)";
            // 
            // txtdose
            // 
            this.txtdose.Location = new System.Drawing.Point(200, 132);
            this.txtdose.Name = "txtdose";
            this.txtdose.Size = new System.Drawing.Size(100, 26);
            this.txtdose.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 175);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "วันละ (ครั้ง)";
            // 
            // txttimes
            // 
            this.txttimes.Location = new System.Drawing.Point(200, 172);
            this.txttimes.Name = "txttimes";
            this.txttimes.Size = new System.Drawing.Size(100, 26);
            this.txttimes.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 215);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "จำนวนวันถึงวันนัด";
            // 
            // txtoapp
            // 
            this.txtoapp.Location = new System.Drawing.Point(200, 212);
            this.txtoapp.Name = "txtoapp";
            this.txtoapp.Size = new System.Drawing.Size(100, 26);
            this.txtoapp.TabIndex = 11;
            // 
            // bt_cal
            // 
            this.bt_cal.Location = new System.Drawing.Point(320, 208);
            this.bt_cal.Name = "bt_cal";
            this.bt_cal.Size = new System.Drawing.Size(110, 33);
            this.bt_cal.TabIndex = 12;
            this.bt_cal.Text = "คำนวณ";
            this.bt_cal.UseVisualStyleBackColor = true;
            this.bt_cal.Click += new System.EventHandler(this.bt_cal_Click);
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Location = new System.Drawing.Point(12, 262);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.TabIndex = 13;
            this.lbltotal.Text = "";
            // 
            // f_cal_dose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 310);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.bt_cal);
            this.Controls.Add(this.txtoapp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txttimes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtdose);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtvolume);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbluse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cb_drug);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_cal_dose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "คำนวณปริมาณยาน้ำถึงวันนัด";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cb_drug;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbluse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtvolume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtdose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txttimes;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtoapp;
        private System.Windows.Forms.Button bt_cal;
        private System.Windows.Forms.Label lbltotal;
    }
}
