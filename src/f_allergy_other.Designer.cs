namespace PharMS
{
    partial class f_allergy_other
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_allergy_other = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtallergy = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rba1 = new System.Windows.Forms.RadioButton();
            this.rba2 = new System.Windows.Forms.RadioButton();
            this.rbb2 = new System.Windows.Forms.RadioButton();
            this.rbb1 = new System.Windows.Forms.RadioButton();
            this.rbc2 = new System.Windows.Forms.RadioButton();
            this.rbc1 = new System.Windows.Forms.RadioButton();
            this.rbd2 = new System.Windows.Forms.RadioButton();
            this.rbd1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allergy_other)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_allergy_other
            // 
            this.dgv_allergy_other.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_allergy_other.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgv_allergy_other.Location = new System.Drawing.Point(32, 60);
            this.dgv_allergy_other.Name = "dgv_allergy_other";
            this.dgv_allergy_other.Size = new System.Drawing.Size(727, 250);
            this.dgv_allergy_other.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rba2);
            this.groupBox1.Controls.Add(this.rba1);
            this.groupBox1.Location = new System.Drawing.Point(32, 316);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(120, 70);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ข้อมูลตรงกัน";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbb2);
            this.groupBox2.Controls.Add(this.rbb1);
            this.groupBox2.Location = new System.Drawing.Point(171, 316);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 70);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "มารับยาเอง";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbc2);
            this.groupBox3.Controls.Add(this.rbc1);
            this.groupBox3.Location = new System.Drawing.Point(313, 316);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 70);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "มีบัตรแพ้ยา";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbd2);
            this.groupBox4.Controls.Add(this.rbd1);
            this.groupBox4.Location = new System.Drawing.Point(422, 316);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(85, 70);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "แพ้จริง";
            // 
            // txtallergy
            // 
            this.txtallergy.Location = new System.Drawing.Point(528, 338);
            this.txtallergy.Multiline = true;
            this.txtallergy.Name = "txtallergy";
            this.txtallergy.Size = new System.Drawing.Size(231, 70);
            this.txtallergy.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(525, 322);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "อาการแพ้";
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
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Aqua;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(32, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(727, 38);
            this.label2.TabIndex = 6;
            this.label2.Text = "ประวัติการแพ้ยาจาก โรงพยาบาลอื่น";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(32, 392);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 31);
            this.button1.TabIndex = 7;
            this.button1.Text = "บันทึก";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "รายการยา";
            this.Column1.Name = "Column1";
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "วันที่บันทึก";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "โรงพยาบาล";
            this.Column3.Name = "Column3";
            this.Column3.Width = 250;
            // 
            // f_allergy_other
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.ClientSize = new System.Drawing.Size(800, 453);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtallergy);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgv_allergy_other);
            this.Name = "f_allergy_other";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "f_allergy_other";
            this.Load += new System.EventHandler(this.f_allergy_other_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allergy_other)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_allergy_other;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtallergy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rba2;
        private System.Windows.Forms.RadioButton rba1;
        private System.Windows.Forms.RadioButton rbb2;
        private System.Windows.Forms.RadioButton rbb1;
        private System.Windows.Forms.RadioButton rbc2;
        private System.Windows.Forms.RadioButton rbc1;
        private System.Windows.Forms.RadioButton rbd2;
        private System.Windows.Forms.RadioButton rbd1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
