namespace PharMS.formsetting
{
    partial class f_stk_favi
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
            this.txthn = new System.Windows.Forms.TextBox();
            this.lblname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_first = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nud_next = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_days = new System.Windows.Forms.NumericUpDown();
            this.bt_show = new System.Windows.Forms.Button();
            this.txtpreview = new System.Windows.Forms.TextBox();
            this.bt_print = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.nud_first)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_days)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "HN";
            // 
            // txthn
            // 
            this.txthn.Location = new System.Drawing.Point(60, 12);
            this.txthn.Name = "txthn";
            this.txthn.Size = new System.Drawing.Size(140, 26);
            this.txthn.TabIndex = 1;
            this.txthn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthn_KeyDown);
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(215, 15);
            this.lblname.Name = "lblname";
            this.lblname.TabIndex = 2;
            this.lblname.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "วันที่ 1 ครั้งละ (เม็ด)";
            // 
            // nud_first
            // 
            this.nud_first.Location = new System.Drawing.Point(230, 52);
            this.nud_first.Name = "nud_first";
            this.nud_first.Value = new decimal(new int[] { 9, 0, 0, 0 });
            this.nud_first.Size = new System.Drawing.Size(70, 26);
            this.nud_first.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 90);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "วันต่อไป ครั้งละ (เม็ด)";
            // 
            // nud_next
            // 
            this.nud_next.Location = new System.Drawing.Point(230, 87);
            this.nud_next.Name = "nud_next";
            this.nud_next.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.nud_next.Size = new System.Drawing.Size(70, 26);
            this.nud_next.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 125);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "จำนวนวัน";
            // 
            // nud_days
            // 
            this.nud_days.Location = new System.Drawing.Point(230, 122);
            this.nud_days.Name = "nud_days";
            this.nud_days.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_days.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.nud_days.Size = new System.Drawing.Size(70, 26);
            this.nud_days.TabIndex = 8;
            // 
            // bt_show
            // 
            this.bt_show.Location = new System.Drawing.Point(330, 118);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(110, 33);
            this.bt_show.TabIndex = 9;
            this.bt_show.Text = "แสดงฉลาก";
            this.bt_show.UseVisualStyleBackColor = true;
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // txtpreview
            // 
            this.txtpreview.Location = new System.Drawing.Point(12, 160);
            this.txtpreview.Name = "txtpreview";
            this.txtpreview.Multiline = true;
            this.txtpreview.ReadOnly = true;
            this.txtpreview.Size = new System.Drawing.Size(536, 180);
            this.txtpreview.TabIndex = 10;
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(438, 352);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(110, 33);
            this.bt_print.TabIndex = 11;
            this.bt_print.Text = "พิมพ์";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // f_stk_favi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.txtpreview);
            this.Controls.Add(this.bt_show);
            this.Controls.Add(this.nud_days);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nud_next);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nud_first);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.txthn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_stk_favi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์ฉลากยา Favipiravir";
            ((System.ComponentModel.ISupportInitialize)(this.nud_first)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_days)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txthn;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_first;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nud_next;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nud_days;
        private System.Windows.Forms.Button bt_show;
        private System.Windows.Forms.TextBox txtpreview;
        private System.Windows.Forms.Button bt_print;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
