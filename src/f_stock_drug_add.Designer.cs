namespace PharMS
{
    partial class f_stock_drug_add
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
            this.rb_in = new System.Windows.Forms.RadioButton();
            this.rb_out = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_group = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtqty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtreason = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "รายการยา";
            // 
            // cb_drug
            // 
            this.cb_drug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_drug.Location = new System.Drawing.Point(120, 17);
            this.cb_drug.Name = "cb_drug";
            this.cb_drug.Size = new System.Drawing.Size(330, 28);
            this.cb_drug.TabIndex = 1;
            // 
            // rb_in
            // 
            this.rb_in.AutoSize = true;
            this.rb_in.Checked = true;
            this.rb_in.Location = new System.Drawing.Point(120, 57);
            this.rb_in.Name = "rb_in";
            this.rb_in.Size = new System.Drawing.Size(50, 24);
            this.rb_in.TabIndex = 2;
            this.rb_in.TabStop = true;
            this.rb_in.Text = "รับ";
            this.rb_in.UseVisualStyleBackColor = true;
            // 
            // rb_out
            // 
            this.rb_out.AutoSize = true;
            this.rb_out.Location = new System.Drawing.Point(200, 57);
            this.rb_out.Name = "rb_out";
            this.rb_out.Size = new System.Drawing.Size(55, 24);
            this.rb_out.TabIndex = 3;
            this.rb_out.Text = "จ่าย";
            this.rb_out.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "ประเภท";
            // 
            // cb_group
            // 
            this.cb_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_group.Location = new System.Drawing.Point(120, 92);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(330, 28);
            this.cb_group.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "จำนวน";
            // 
            // txtqty
            // 
            this.txtqty.Location = new System.Drawing.Point(120, 132);
            this.txtqty.Name = "txtqty";
            this.txtqty.Size = new System.Drawing.Size(100, 26);
            this.txtqty.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "หมายเหตุ";
            // 
            // txtreason
            // 
            this.txtreason.Location = new System.Drawing.Point(120, 172);
            this.txtreason.Name = "txtreason";
            this.txtreason.Size = new System.Drawing.Size(330, 26);
            this.txtreason.TabIndex = 9;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(120, 215);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(95, 33);
            this.bt_save.TabIndex = 10;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(225, 215);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(95, 33);
            this.bt_cancel.TabIndex = 11;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_stock_drug_add
            // 
            this.AcceptButton = this.bt_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(480, 265);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txtreason);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtqty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_group);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rb_out);
            this.Controls.Add(this.rb_in);
            this.Controls.Add(this.cb_drug);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_stock_drug_add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รับ/จ่าย ยาเสพติด";
            this.Load += new System.EventHandler(this.f_stock_drug_add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_drug;
        private System.Windows.Forms.RadioButton rb_in;
        private System.Windows.Forms.RadioButton rb_out;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_group;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtqty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtreason;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
    }
}
