namespace PharMS
{
    partial class f_wrong_appoinment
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
            this.label1 = new System.Windows.Forms.Label();
            this.hn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.vn = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ptname = new System.Windows.Forms.TextBox();
            this.txt = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_title.ForeColor = System.Drawing.Color.Red;
            this.lbl_title.Location = new System.Drawing.Point(12, 9);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(300, 24);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "ผู้ป่วยไม่มาตามนัด";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "HN";
            // 
            // hn
            // 
            this.hn.Location = new System.Drawing.Point(50, 45);
            this.hn.Name = "hn";
            this.hn.ReadOnly = true;
            this.hn.Size = new System.Drawing.Size(110, 20);
            this.hn.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "VN";
            // 
            // vn
            // 
            this.vn.Location = new System.Drawing.Point(210, 45);
            this.vn.Name = "vn";
            this.vn.ReadOnly = true;
            this.vn.Size = new System.Drawing.Size(120, 20);
            this.vn.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(345, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "ชื่อ";
            // 
            // ptname
            // 
            this.ptname.Location = new System.Drawing.Point(385, 45);
            this.ptname.Name = "ptname";
            this.ptname.ReadOnly = true;
            this.ptname.Size = new System.Drawing.Size(187, 20);
            this.ptname.TabIndex = 6;
            // 
            // txt
            // 
            this.txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt.Location = new System.Drawing.Point(12, 75);
            this.txt.Multiline = true;
            this.txt.Name = "txt";
            this.txt.ReadOnly = true;
            this.txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt.Size = new System.Drawing.Size(560, 220);
            this.txt.TabIndex = 7;
            // 
            // bt_ok
            // 
            this.bt_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_ok.Location = new System.Drawing.Point(462, 305);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(110, 35);
            this.bt_ok.TabIndex = 8;
            this.bt_ok.Text = "รับทราบ";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // f_wrong_appoinment
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 352);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.ptname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.vn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_title);
            this.Name = "f_wrong_appoinment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ไม่มาตามนัด";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox hn;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox vn;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox ptname;
        public System.Windows.Forms.TextBox txt;
        private System.Windows.Forms.Button bt_ok;
    }
}
