namespace PharMS.druginformation
{
    partial class f_drug_infor_screen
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
            this.txtgenname = new System.Windows.Forms.TextBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Generic name";
            // 
            // txtgenname
            // 
            this.txtgenname.Name = "txtgenname";
            this.txtgenname.Location = new System.Drawing.Point(140, 12);
            this.txtgenname.Size = new System.Drawing.Size(400, 26);
            this.txtgenname.TabIndex = 1;
            // 
            // bt_search
            // 
            this.bt_search.Name = "bt_search";
            this.bt_search.Location = new System.Drawing.Point(550, 8);
            this.bt_search.Size = new System.Drawing.Size(100, 33);
            this.bt_search.TabIndex = 2;
            this.bt_search.Text = "ค้นหา";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.TabIndex = 3;
            this.label2.Text = "วิธีใช้ในคำสั่ง";
            // 
            // richTextBox4
            // 
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Location = new System.Drawing.Point(12, 76);
            this.richTextBox4.Size = new System.Drawing.Size(640, 70);
            this.richTextBox4.TabIndex = 4;
            this.richTextBox4.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(12, 156);
            this.label3.TabIndex = 5;
            this.label3.Text = "รายการยาในโรงพยาบาล";
            // 
            // richTextBox1
            // 
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Location = new System.Drawing.Point(12, 182);
            this.richTextBox1.Size = new System.Drawing.Size(640, 220);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            // 
            // f_drug_infor_screen
            // 
            this.AcceptButton = this.bt_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 414);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.richTextBox4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.txtgenname);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_drug_infor_screen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลยา";
            this.Load += new System.EventHandler(this.f_drug_infor_screen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtgenname;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
