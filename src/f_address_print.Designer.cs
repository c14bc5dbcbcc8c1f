namespace PharMS
{
    partial class f_address_print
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
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.bt_print = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(12, 12);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Multiline = true;
            this.txtaddress.Size = new System.Drawing.Size(476, 150);
            this.txtaddress.TabIndex = 0;
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(378, 180);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(110, 33);
            this.bt_print.TabIndex = 1;
            this.bt_print.Text = "พิมพ์";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // f_address_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 230);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.txtaddress);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_address_print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์ที่อยู่ผู้ป่วย";
            this.Load += new System.EventHandler(this.f_address_print_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.Button bt_print;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
