namespace PharMS
{
    partial class f_income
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
            this.g_chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.g_income = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.g_chk,
            this.g_income,
            this.g_name});
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(496, 400);
            this.dataGridView1.TabIndex = 0;
            // 
            // g_chk
            // 
            this.g_chk.HeaderText = "แสดง";
            this.g_chk.Name = "g_chk";
            this.g_chk.Width = 60;
            // 
            // g_income
            // 
            this.g_income.HeaderText = "รหัส";
            this.g_income.Name = "g_income";
            this.g_income.ReadOnly = true;
            this.g_income.Width = 80;
            // 
            // g_name
            // 
            this.g_name.HeaderText = "หมวด";
            this.g_name.Name = "g_name";
            this.g_name.ReadOnly = true;
            this.g_name.Width = 320;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(398, 425);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 1;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // f_income
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 470);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_income";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หมวดค่าใช้จ่ายที่แสดงในรายการยา";
            this.Load += new System.EventHandler(this.f_income_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn g_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_income;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_name;
        private System.Windows.Forms.Button bt_save;
    }
}
