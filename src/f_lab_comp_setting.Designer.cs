namespace PharMS
{
    partial class f_lab_comp_setting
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_lab_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_mr_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_lab_group,
            this.g_short,
            this.g_mr_no});
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(536, 400);
            this.dataGridView1.TabIndex = 0;
            // 
            // g_lab_group
            // 
            this.g_lab_group.HeaderText = "กลุ่ม";
            this.g_lab_group.Name = "g_lab_group";
            this.g_lab_group.ReadOnly = true;
            this.g_lab_group.Width = 80;
            // 
            // g_short
            // 
            this.g_short.HeaderText = "ชื่อ Lab";
            this.g_short.Name = "g_short";
            this.g_short.ReadOnly = true;
            this.g_short.Width = 250;
            // 
            // g_mr_no
            // 
            this.g_mr_no.HeaderText = "ลำดับ (0 = ไม่แสดง)";
            this.g_mr_no.Name = "g_mr_no";
            this.g_mr_no.Width = 160;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(438, 425);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 1;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // f_lab_comp_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 470);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_lab_comp_setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ลำดับ Lab ที่เทียบในหน้าจ่ายยา";
            this.Load += new System.EventHandler(this.f_lab_comp_setting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_lab_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_short;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_mr_no;
        private System.Windows.Forms.Button bt_save;
    }
}
