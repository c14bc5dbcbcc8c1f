namespace PharMS
{
    partial class f_drugallergy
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
            this.dgv_allergy = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtallergy = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbd2 = new System.Windows.Forms.RadioButton();
            this.rbd1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbc2 = new System.Windows.Forms.RadioButton();
            this.rbc1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbb2 = new System.Windows.Forms.RadioButton();
            this.rbb1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rba2 = new System.Windows.Forms.RadioButton();
            this.rba1 = new System.Windows.Forms.RadioButton();
            this.lbl_hide = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allergy)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_allergy
            // 
            this.dgv_allergy.AllowUserToAddRows = false;
            this.dgv_allergy.AllowUserToDeleteRows = false;
            this.dgv_allergy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_allergy.Location = new System.Drawing.Point(12, 57);
            this.dgv_allergy.Name = "dgv_allergy";
            this.dgv_allergy.ReadOnly = true;
            this.dgv_allergy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_allergy.Size = new System.Drawing.Size(1160, 439);
            this.dgv_allergy.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Linen;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(22, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1150, 45);
            this.label1.TabIndex = 1;
            this.label1.Text = "ประวัติแพ้ยา";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightCoral;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Location = new System.Drawing.Point(83, 592);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 57);
            this.button1.TabIndex = 14;
            this.button1.Text = "บันทึก/ปิด";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(576, 521);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "อาการแพ้";
            // 
            // txtallergy
            // 
            this.txtallergy.Location = new System.Drawing.Point(579, 537);
            this.txtallergy.Multiline = true;
            this.txtallergy.Name = "txtallergy";
            this.txtallergy.Size = new System.Drawing.Size(231, 70);
            this.txtallergy.TabIndex = 12;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbd2);
            this.groupBox4.Controls.Add(this.rbd1);
            this.groupBox4.Location = new System.Drawing.Point(473, 516);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(85, 70);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "แพ้จริง";
            // 
            // rbd2
            // 
            this.rbd2.AutoSize = true;
            this.rbd2.Location = new System.Drawing.Point(6, 42);
            this.rbd2.Name = "rbd2";
            this.rbd2.Size = new System.Drawing.Size(66, 17);
            this.rbd2.TabIndex = 13;
            this.rbd2.TabStop = true;
            this.rbd2.Text = "ไม่แพ้ยา";
            this.rbd2.UseVisualStyleBackColor = true;
            // 
            // rbd1
            // 
            this.rbd1.AutoSize = true;
            this.rbd1.Location = new System.Drawing.Point(6, 19);
            this.rbd1.Name = "rbd1";
            this.rbd1.Size = new System.Drawing.Size(53, 17);
            this.rbd1.TabIndex = 12;
            this.rbd1.TabStop = true;
            this.rbd1.Text = "แพ้ยา";
            this.rbd1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbc2);
            this.groupBox3.Controls.Add(this.rbc1);
            this.groupBox3.Location = new System.Drawing.Point(364, 516);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 70);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "มีบัตรแพ้ยา";
            // 
            // rbc2
            // 
            this.rbc2.AutoSize = true;
            this.rbc2.Location = new System.Drawing.Point(6, 42);
            this.rbc2.Name = "rbc2";
            this.rbc2.Size = new System.Drawing.Size(38, 17);
            this.rbc2.TabIndex = 11;
            this.rbc2.TabStop = true;
            this.rbc2.Text = "ไม่";
            this.rbc2.UseVisualStyleBackColor = true;
            // 
            // rbc1
            // 
            this.rbc1.AutoSize = true;
            this.rbc1.Location = new System.Drawing.Point(6, 19);
            this.rbc1.Name = "rbc1";
            this.rbc1.Size = new System.Drawing.Size(32, 17);
            this.rbc1.TabIndex = 10;
            this.rbc1.TabStop = true;
            this.rbc1.Text = "มี";
            this.rbc1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbb2);
            this.groupBox2.Controls.Add(this.rbb1);
            this.groupBox2.Location = new System.Drawing.Point(222, 516);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 70);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "มารับยาเอง";
            // 
            // rbb2
            // 
            this.rbb2.AutoSize = true;
            this.rbb2.Location = new System.Drawing.Point(6, 42);
            this.rbb2.Name = "rbb2";
            this.rbb2.Size = new System.Drawing.Size(51, 17);
            this.rbb2.TabIndex = 9;
            this.rbb2.TabStop = true;
            this.rbb2.Text = "ไม่ใช่";
            this.rbb2.UseVisualStyleBackColor = true;
            // 
            // rbb1
            // 
            this.rbb1.AutoSize = true;
            this.rbb1.Location = new System.Drawing.Point(6, 19);
            this.rbb1.Name = "rbb1";
            this.rbb1.Size = new System.Drawing.Size(38, 17);
            this.rbb1.TabIndex = 8;
            this.rbb1.TabStop = true;
            this.rbb1.Text = "ใช่";
            this.rbb1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rba2);
            this.groupBox1.Controls.Add(this.rba1);
            this.groupBox1.Location = new System.Drawing.Point(83, 516);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(120, 70);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ข้อมูลตรงกัน";
            // 
            // rba2
            // 
            this.rba2.AutoSize = true;
            this.rba2.Location = new System.Drawing.Point(6, 42);
            this.rba2.Name = "rba2";
            this.rba2.Size = new System.Drawing.Size(56, 17);
            this.rba2.TabIndex = 7;
            this.rba2.TabStop = true;
            this.rba2.Text = "ไม่ตรง";
            this.rba2.UseVisualStyleBackColor = true;
            // 
            // rba1
            // 
            this.rba1.AutoSize = true;
            this.rba1.Location = new System.Drawing.Point(6, 19);
            this.rba1.Name = "rba1";
            this.rba1.Size = new System.Drawing.Size(43, 17);
            this.rba1.TabIndex = 6;
            this.rba1.TabStop = true;
            this.rba1.Text = "ตรง";
            this.rba1.UseVisualStyleBackColor = true;
            // 
            // lbl_hide
            // 
            this.lbl_hide.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_hide.Location = new System.Drawing.Point(59, 516);
            this.lbl_hide.Name = "lbl_hide";
            this.lbl_hide.Size = new System.Drawing.Size(797, 107);
            this.lbl_hide.TabIndex = 15;
            // 
            // f_drugallergy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtallergy);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_allergy);
            this.Controls.Add(this.lbl_hide);
            this.ForeColor = System.Drawing.Color.MediumBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "f_drugallergy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "drugallergy";
            this.Load += new System.EventHandler(this.f_drugallergy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.f_drugallergy_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allergy)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dgv_allergy;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtallergy;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbd2;
        private System.Windows.Forms.RadioButton rbd1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbc2;
        private System.Windows.Forms.RadioButton rbc1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbb2;
        private System.Windows.Forms.RadioButton rbb1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rba2;
        private System.Windows.Forms.RadioButton rba1;
        private System.Windows.Forms.Label lbl_hide;
    }
}
