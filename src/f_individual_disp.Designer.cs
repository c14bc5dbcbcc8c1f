namespace PharMS
{
    partial class f_individual_disp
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
            this.lbl_hn = new System.Windows.Forms.Label();
            this.lbl_drug = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtqty = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_title.ForeColor = System.Drawing.Color.Blue;
            this.lbl_title.Location = new System.Drawing.Point(12, 9);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(250, 24);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "บันทึกการจ่ายยารายบุคคล";
            // 
            // lbl_hn
            // 
            this.lbl_hn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_hn.Location = new System.Drawing.Point(12, 45);
            this.lbl_hn.Name = "lbl_hn";
            this.lbl_hn.Size = new System.Drawing.Size(400, 30);
            this.lbl_hn.TabIndex = 1;
            // 
            // lbl_drug
            // 
            this.lbl_drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_drug.Location = new System.Drawing.Point(12, 75);
            this.lbl_drug.Name = "lbl_drug";
            this.lbl_drug.Size = new System.Drawing.Size(400, 30);
            this.lbl_drug.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(12, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "จำนวน";
            // 
            // txtqty
            // 
            this.txtqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtqty.Location = new System.Drawing.Point(80, 110);
            this.txtqty.Name = "txtqty";
            this.txtqty.Size = new System.Drawing.Size(100, 26);
            this.txtqty.TabIndex = 4;
            // 
            // bt_save
            // 
            this.bt_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_save.Location = new System.Drawing.Point(302, 150);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 35);
            this.bt_save.TabIndex = 5;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // f_individual_disp
            // 
            this.AcceptButton = this.bt_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 197);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txtqty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_drug);
            this.Controls.Add(this.lbl_hn);
            this.Controls.Add(this.lbl_title);
            this.Name = "f_individual_disp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จ่ายยารายบุคคล";
            this.Load += new System.EventHandler(this.f_individual_disp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_hn;
        private System.Windows.Forms.Label lbl_drug;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtqty;
        private System.Windows.Forms.Button bt_save;
    }
}
