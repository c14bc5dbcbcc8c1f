namespace PharMS
{
    partial class f_mr_detail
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
            this.lblan = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_usage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_status_amr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_status_hme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_usage_hme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblan
            // 
            this.lblan.AutoSize = true;
            this.lblan.Name = "lblan";
            this.lblan.Location = new System.Drawing.Point(12, 9);
            this.lblan.TabIndex = 0;
            this.lblan.Text = "AN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.TabIndex = 1;
            this.label1.Text = "ยาเดิม (MR) ของ AN นี้  กรอกสถานะและวิธีใช้เมื่อกลับบ้าน (DMR)";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_id,
            this.g_drugname,
            this.g_qty,
            this.g_usage,
            this.g_status_amr,
            this.g_status_hme,
            this.g_usage_hme});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 62);
            this.dataGridView1.Size = new System.Drawing.Size(900, 330);
            this.dataGridView1.TabIndex = 2;
            // 
            // g_id
            // 
            this.g_id.HeaderText = "id";
            this.g_id.Name = "g_id";
            this.g_id.ReadOnly = true;
            this.g_id.Visible = false;
            // 
            // g_drugname
            // 
            this.g_drugname.HeaderText = "ชื่อยา";
            this.g_drugname.Name = "g_drugname";
            this.g_drugname.ReadOnly = true;
            this.g_drugname.Width = 260;
            // 
            // g_qty
            // 
            this.g_qty.HeaderText = "จำนวน";
            this.g_qty.Name = "g_qty";
            this.g_qty.ReadOnly = true;
            this.g_qty.Width = 60;
            // 
            // g_usage
            // 
            this.g_usage.HeaderText = "วิธีใช้เดิม";
            this.g_usage.Name = "g_usage";
            this.g_usage.ReadOnly = true;
            this.g_usage.Width = 180;
            // 
            // g_status_amr
            // 
            this.g_status_amr.HeaderText = "สถานะ Admit";
            this.g_status_amr.Name = "g_status_amr";
            this.g_status_amr.ReadOnly = true;
            this.g_status_amr.Width = 100;
            // 
            // g_status_hme
            // 
            this.g_status_hme.HeaderText = "สถานะกลับบ้าน";
            this.g_status_hme.Name = "g_status_hme";
            this.g_status_hme.Width = 110;
            // 
            // g_usage_hme
            // 
            this.g_usage_hme.HeaderText = "วิธีใช้กลับบ้าน";
            this.g_usage_hme.Name = "g_usage_hme";
            this.g_usage_hme.Width = 170;
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.Name = "bt_save";
            this.bt_save.Location = new System.Drawing.Point(532, 402);
            this.bt_save.Size = new System.Drawing.Size(260, 36);
            this.bt_save.TabIndex = 3;
            this.bt_save.Text = "บันทึก DMR และจ่ายยากลับบ้าน";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(802, 402);
            this.bt_cancel.Size = new System.Drawing.Size(110, 36);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "ปิด";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // f_mr_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 450);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblan);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_mr_detail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายละเอียด MR";
            this.Load += new System.EventHandler(this.f_mr_detail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_usage;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_status_amr;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_status_hme;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_usage_hme;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
    }
}
