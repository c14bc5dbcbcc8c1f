namespace PharMS
{
    partial class f_pop_alg_cross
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_alg = new System.Windows.Forms.TextBox();
            this.txt_group = new System.Windows.Forms.TextBox();
            this.txt_drug = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(576, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "พบการสั่งใช้ยากลุ่มเดียวกับยาที่ผู้ป่วยมีประวัติแพ้";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "ประวัติแพ้ยา";
            // 
            // txt_alg
            // 
            this.txt_alg.Location = new System.Drawing.Point(130, 47);
            this.txt_alg.Name = "txt_alg";
            this.txt_alg.ReadOnly = true;
            this.txt_alg.Size = new System.Drawing.Size(458, 26);
            this.txt_alg.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "กลุ่มยา";
            // 
            // txt_group
            // 
            this.txt_group.Location = new System.Drawing.Point(130, 81);
            this.txt_group.Name = "txt_group";
            this.txt_group.ReadOnly = true;
            this.txt_group.Size = new System.Drawing.Size(458, 26);
            this.txt_group.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "ยาที่สั่งใช้";
            // 
            // txt_drug
            // 
            this.txt_drug.ForeColor = System.Drawing.Color.Red;
            this.txt_drug.Location = new System.Drawing.Point(130, 115);
            this.txt_drug.Name = "txt_drug";
            this.txt_drug.ReadOnly = true;
            this.txt_drug.Size = new System.Drawing.Size(458, 26);
            this.txt_drug.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 150);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(576, 150);
            this.textBox1.TabIndex = 7;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(288, 310);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(150, 33);
            this.bt_ok.TabIndex = 8;
            this.bt_ok.Text = "จ่ายยาต่อ";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(448, 310);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(140, 33);
            this.bt_cancel.TabIndex = 9;
            this.bt_cancel.Text = "ไม่จ่ายยา";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_pop_alg_cross
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(600, 355);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.txt_drug);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_group);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_alg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_pop_alg_cross";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แจ้งเตือนแพ้ยากลุ่มเดียวกัน";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.f_pop_alg_cross_FormClosed);
            this.Load += new System.EventHandler(this.f_pop_alg_cross_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_alg;
        private System.Windows.Forms.TextBox txt_group;
        private System.Windows.Forms.TextBox txt_drug;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
