namespace PharMS {
    partial class f_er_print {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f_er_print));
            this.label1 = new System.Windows.Forms.Label();
            this.hn = new System.Windows.Forms.TextBox();
            this.namept = new System.Windows.Forms.Label();
            this.bt_mr = new System.Windows.Forms.Button();
            this.mar_bt = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.prt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(170, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "กรุณากรอก HN";
            // 
            // hn
            // 
            this.hn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.hn.Location = new System.Drawing.Point(280, 40);
            this.hn.Name = "hn";
            this.hn.Size = new System.Drawing.Size(221, 26);
            this.hn.TabIndex = 1;
            this.hn.TextChanged += new System.EventHandler(this.hn_TextChanged);
            this.hn.DoubleClick += new System.EventHandler(this.hn_DoubleClick);
            this.hn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hn_KeyDown);
            // 
            // namept
            // 
            this.namept.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.namept.ForeColor = System.Drawing.Color.Blue;
            this.namept.Location = new System.Drawing.Point(148, 79);
            this.namept.Name = "namept";
            this.namept.Size = new System.Drawing.Size(424, 35);
            this.namept.TabIndex = 2;
            this.namept.Text = "กรุณากรอก HN";
            this.namept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_mr
            // 
            this.bt_mr.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.bt_mr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_mr.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bt_mr.Location = new System.Drawing.Point(215, 127);
            this.bt_mr.Name = "bt_mr";
            this.bt_mr.Size = new System.Drawing.Size(327, 38);
            this.bt_mr.TabIndex = 3;
            this.bt_mr.Text = "พิมพ์ใบ Medication Reconciliation";
            this.bt_mr.UseVisualStyleBackColor = false;
            this.bt_mr.Click += new System.EventHandler(this.bt_mr_Click);
            // 
            // mar_bt
            // 
            this.mar_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mar_bt.Location = new System.Drawing.Point(215, 300);
            this.mar_bt.Name = "mar_bt";
            this.mar_bt.Size = new System.Drawing.Size(327, 38);
            this.mar_bt.TabIndex = 4;
            this.mar_bt.Text = "พิมพ์ใบ Mar";
            this.mar_bt.UseVisualStyleBackColor = true;
            this.mar_bt.Click += new System.EventHandler(this.mar_bt_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(393, 424);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(376, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "พัฒนาโดย ภก.ผู้พัฒนา แจ้งปัญหาการใช้งาน Tel. 0000\r\n";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // prt
            // 
            this.prt.FormattingEnabled = true;
            this.prt.Location = new System.Drawing.Point(174, 252);
            this.prt.Name = "prt";
            this.prt.Size = new System.Drawing.Size(421, 21);
            this.prt.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(64, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "เลือกเครื่องพิมพ์";
            // 
            // f_er_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.prt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mar_bt);
            this.Controls.Add(this.bt_mr);
            this.Controls.Add(this.namept);
            this.Controls.Add(this.hn);
            this.Controls.Add(this.label1);
            this.Name = "f_er_print";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ER Medreconciliation";
            this.Load += new System.EventHandler(this.f_er_print_Load);
            this.Shown += new System.EventHandler(this.f_er_print_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox hn;
        private System.Windows.Forms.Label namept;
        private System.Windows.Forms.Button bt_mr;
        private System.Windows.Forms.Button mar_bt;
        private System.Windows.Forms.Label label3;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.ComboBox prt;
        private System.Windows.Forms.Label label2;
    }
}
