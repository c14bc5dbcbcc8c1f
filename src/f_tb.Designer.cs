namespace PharMS
{
    partial class f_tb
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
            this.lblorder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbw = new System.Windows.Forms.TextBox();
            this.bt_cal = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_tbdrug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_bw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_normal_dose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_kidney_dose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblorder
            // 
            this.lblorder.AutoSize = true;
            this.lblorder.Name = "lblorder";
            this.lblorder.Location = new System.Drawing.Point(12, 12);
            this.lblorder.TabIndex = 0;
            this.lblorder.Text = "ใบสั่งยา";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(300, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "น้ำหนัก (กก.)";
            // 
            // txtbw
            // 
            this.txtbw.Name = "txtbw";
            this.txtbw.Location = new System.Drawing.Point(420, 9);
            this.txtbw.Size = new System.Drawing.Size(80, 26);
            this.txtbw.TabIndex = 2;
            // 
            // bt_cal
            // 
            this.bt_cal.Name = "bt_cal";
            this.bt_cal.Location = new System.Drawing.Point(510, 6);
            this.bt_cal.Size = new System.Drawing.Size(100, 33);
            this.bt_cal.TabIndex = 3;
            this.bt_cal.Text = "คำนวณ";
            this.bt_cal.UseVisualStyleBackColor = true;
            this.bt_cal.Click += new System.EventHandler(this.bt_cal_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.TabIndex = 4;
            this.label2.Text = "ขนาดยาวัณโรคตามช่วงน้ำหนัก (t_dose_tb) ของยาวัณโรคในคำสั่งใช้ยา";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_drugname,
            this.g_tbdrug,
            this.g_bw,
            this.g_normal_dose,
            this.g_kidney_dose});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 74);
            this.dataGridView1.Size = new System.Drawing.Size(860, 300);
            this.dataGridView1.TabIndex = 5;
            // 
            // g_drugname
            // 
            this.g_drugname.HeaderText = "ยาในคำสั่ง";
            this.g_drugname.Name = "g_drugname";
            this.g_drugname.Width = 240;
            // 
            // g_tbdrug
            // 
            this.g_tbdrug.HeaderText = "ยาวัณโรค";
            this.g_tbdrug.Name = "g_tbdrug";
            this.g_tbdrug.Width = 140;
            // 
            // g_bw
            // 
            this.g_bw.HeaderText = "ช่วงน้ำหนัก";
            this.g_bw.Name = "g_bw";
            this.g_bw.Width = 110;
            // 
            // g_normal_dose
            // 
            this.g_normal_dose.HeaderText = "ขนาดยาปกติ";
            this.g_normal_dose.Name = "g_normal_dose";
            this.g_normal_dose.Width = 180;
            // 
            // g_kidney_dose
            // 
            this.g_kidney_dose.HeaderText = "ขนาดยาเมื่อไตเสื่อม";
            this.g_kidney_dose.Name = "g_kidney_dose";
            this.g_kidney_dose.Width = 180;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Location = new System.Drawing.Point(772, 384);
            this.bt_ok.Size = new System.Drawing.Size(100, 33);
            this.bt_ok.TabIndex = 6;
            this.bt_ok.Text = "ตกลง";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // f_tb
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 429);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_cal);
            this.Controls.Add(this.txtbw);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblorder);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_tb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ขนาดยาวัณโรค";
            this.Load += new System.EventHandler(this.f_tb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblorder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbw;
        private System.Windows.Forms.Button bt_cal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_tbdrug;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_bw;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_normal_dose;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_kidney_dose;
        private System.Windows.Forms.Button bt_ok;
    }
}
