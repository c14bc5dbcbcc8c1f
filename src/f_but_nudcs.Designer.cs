namespace PharMS
{
    partial class f_but_nudcs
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
            this.txtoapp = new System.Windows.Forms.TextBox();
            this.bt_print = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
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
            // txtoapp
            // 
            this.txtoapp.Location = new System.Drawing.Point(12, 50);
            this.txtoapp.Name = "txtoapp";
            this.txtoapp.Multiline = true;
            this.txtoapp.ReadOnly = true;
            this.txtoapp.Size = new System.Drawing.Size(496, 180);
            this.txtoapp.TabIndex = 3;
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(398, 245);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(110, 33);
            this.bt_print.TabIndex = 4;
            this.bt_print.Text = "พิมพ์";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // f_but_nudcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.txtoapp);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.txthn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_but_nudcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์บัตรนัด";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txthn;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.TextBox txtoapp;
        private System.Windows.Forms.Button bt_print;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
