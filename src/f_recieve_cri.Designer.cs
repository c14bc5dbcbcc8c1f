namespace PharMS
{
    partial class f_recieve_cri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f_recieve_cri));
            this.cb_prt = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt = new System.Windows.Forms.TextBox();
            this.num_line = new System.Windows.Forms.NumericUpDown();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.num_line)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_prt
            // 
            this.cb_prt.BackColor = System.Drawing.Color.LightGray;
            this.cb_prt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_prt.FormattingEnabled = true;
            this.cb_prt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cb_prt.Location = new System.Drawing.Point(56, 3);
            this.cb_prt.Name = "cb_prt";
            this.cb_prt.Size = new System.Drawing.Size(268, 21);
            this.cb_prt.TabIndex = 0;
            this.cb_prt.SelectedIndexChanged += new System.EventHandler(this.cb_prt_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Printer";
            // 
            // txt
            // 
            this.txt.Location = new System.Drawing.Point(55, 29);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(233, 20);
            this.txt.TabIndex = 2;
            this.txt.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // num_line
            // 
            this.num_line.Location = new System.Drawing.Point(294, 30);
            this.num_line.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.num_line.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_line.Name = "num_line";
            this.num_line.Size = new System.Drawing.Size(32, 20);
            this.num_line.TabIndex = 3;
            this.num_line.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // f_recieve_cri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 60);
            this.Controls.Add(this.num_line);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_prt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "f_recieve_cri";
            this.Text = "ออกบัตรคิว";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.f_recieve_cri_FormClosing);
            this.Load += new System.EventHandler(this.f_recieve_cri_Load);
            this.Shown += new System.EventHandler(this.f_recieve_cri_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.num_line)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cb_prt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt;
        private System.Windows.Forms.NumericUpDown num_line;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
