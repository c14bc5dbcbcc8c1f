namespace PharMS.drug_stock
{
    partial class f_cut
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
            this.txtdrug = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtqty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_dep = new System.Windows.Forms.ComboBox();
            this.bt_cut = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ยาเสพติด: ตัด Stock รายการนี้";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.TabIndex = 1;
            this.label2.Text = "ยา";
            // 
            // txtdrug
            // 
            this.txtdrug.ReadOnly = true;
            this.txtdrug.Name = "txtdrug";
            this.txtdrug.Location = new System.Drawing.Point(110, 44);
            this.txtdrug.Size = new System.Drawing.Size(380, 26);
            this.txtdrug.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.TabIndex = 3;
            this.label3.Text = "จำนวน";
            // 
            // txtqty
            // 
            this.txtqty.ReadOnly = true;
            this.txtqty.Name = "txtqty";
            this.txtqty.Location = new System.Drawing.Point(110, 80);
            this.txtqty.Size = new System.Drawing.Size(100, 26);
            this.txtqty.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(12, 120);
            this.label4.TabIndex = 5;
            this.label4.Text = "ตัดจากคลัง";
            // 
            // cb_dep
            // 
            this.cb_dep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_dep.FormattingEnabled = true;
            this.cb_dep.Name = "cb_dep";
            this.cb_dep.Location = new System.Drawing.Point(110, 116);
            this.cb_dep.Size = new System.Drawing.Size(380, 28);
            this.cb_dep.TabIndex = 6;
            // 
            // bt_cut
            // 
            this.bt_cut.Name = "bt_cut";
            this.bt_cut.Location = new System.Drawing.Point(250, 158);
            this.bt_cut.Size = new System.Drawing.Size(115, 33);
            this.bt_cut.TabIndex = 7;
            this.bt_cut.Text = "ตัด Stock";
            this.bt_cut.UseVisualStyleBackColor = true;
            this.bt_cut.Click += new System.EventHandler(this.bt_cut_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(375, 158);
            this.bt_cancel.Size = new System.Drawing.Size(115, 33);
            this.bt_cancel.TabIndex = 8;
            this.bt_cancel.Text = "ไม่ตัด";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_cut
            // 
            this.AcceptButton = this.bt_cut;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(510, 206);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_cut);
            this.Controls.Add(this.cb_dep);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtqty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtdrug);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_cut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตัด Stock ยาเสพติด";
            this.Load += new System.EventHandler(this.f_cut_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtdrug;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtqty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cb_dep;
        private System.Windows.Forms.Button bt_cut;
        private System.Windows.Forms.Button bt_cancel;
    }
}
