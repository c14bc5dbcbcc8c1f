namespace PharMS.drugallergy
{
    partial class f_first_alg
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
            this.lblpt = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_agent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_symptom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_report_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ผู้ป่วยมีประวัติแพ้ยา  จ่ายยาครั้งแรกของการ Admit นี้  ทบทวนประวัติแพ้ยาก่อนจ่าย";
            // 
            // lblpt
            // 
            this.lblpt.AutoSize = true;
            this.lblpt.Name = "lblpt";
            this.lblpt.Location = new System.Drawing.Point(12, 42);
            this.lblpt.TabIndex = 1;
            this.lblpt.Text = "-";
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
            this.g_agent,
            this.g_symptom,
            this.g_report_date});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 72);
            this.dataGridView1.Size = new System.Drawing.Size(660, 180);
            this.dataGridView1.TabIndex = 2;
            // 
            // g_agent
            // 
            this.g_agent.HeaderText = "ยาที่แพ้";
            this.g_agent.Name = "g_agent";
            this.g_agent.Width = 220;
            // 
            // g_symptom
            // 
            this.g_symptom.HeaderText = "อาการ";
            this.g_symptom.Name = "g_symptom";
            this.g_symptom.Width = 300;
            // 
            // g_report_date
            // 
            this.g_report_date.HeaderText = "วันที่";
            this.g_report_date.Name = "g_report_date";
            this.g_report_date.Width = 120;
            // 
            // bt_close
            // 
            this.bt_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_close.Name = "bt_close";
            this.bt_close.Location = new System.Drawing.Point(552, 262);
            this.bt_close.Size = new System.Drawing.Size(120, 33);
            this.bt_close.TabIndex = 3;
            this.bt_close.Text = "รับทราบ";
            this.bt_close.UseVisualStyleBackColor = true;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // f_first_alg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 307);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblpt);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.TopMost = true;
            this.Name = "f_first_alg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แจ้งเตือนแพ้ยา";
            this.Load += new System.EventHandler(this.f_first_alg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblpt;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_agent;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_symptom;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_report_date;
        private System.Windows.Forms.Button bt_close;
    }
}
