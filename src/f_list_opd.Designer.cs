namespace PharMS
{
    partial class f_list_opd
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
            this.dt_list = new System.Windows.Forms.DateTimePicker();
            this.lblcount = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_q = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_start = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_dispens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "วันที่";
            // 
            // dt_list
            // 
            this.dt_list.Location = new System.Drawing.Point(70, 12);
            this.dt_list.Name = "dt_list";
            this.dt_list.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_list.Size = new System.Drawing.Size(160, 26);
            this.dt_list.TabIndex = 1;
            this.dt_list.ValueChanged += new System.EventHandler(this.dt_list_ValueChanged);
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Location = new System.Drawing.Point(250, 15);
            this.lblcount.Name = "lblcount";
            this.lblcount.TabIndex = 2;
            this.lblcount.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_q,
            this.g_hn,
            this.g_ptname,
            this.g_vn,
            this.g_start,
            this.g_dispens});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(736, 408);
            this.dataGridView1.TabIndex = 3;
            // 
            // g_q
            // 
            this.g_q.HeaderText = "คิว";
            this.g_q.Name = "g_q";
            this.g_q.ReadOnly = true;
            this.g_q.Width = 60;
            // 
            // g_hn
            // 
            this.g_hn.HeaderText = "HN";
            this.g_hn.Name = "g_hn";
            this.g_hn.ReadOnly = true;
            this.g_hn.Width = 100;
            // 
            // g_ptname
            // 
            this.g_ptname.HeaderText = "ชื่อ";
            this.g_ptname.Name = "g_ptname";
            this.g_ptname.ReadOnly = true;
            this.g_ptname.Width = 220;
            // 
            // g_vn
            // 
            this.g_vn.HeaderText = "VN";
            this.g_vn.Name = "g_vn";
            this.g_vn.ReadOnly = true;
            this.g_vn.Width = 130;
            // 
            // g_start
            // 
            this.g_start.HeaderText = "รับใบสั่ง";
            this.g_start.Name = "g_start";
            this.g_start.ReadOnly = true;
            this.g_start.Width = 100;
            // 
            // g_dispens
            // 
            this.g_dispens.HeaderText = "จ่ายยา";
            this.g_dispens.Name = "g_dispens";
            this.g_dispens.ReadOnly = true;
            this.g_dispens.Width = 100;
            // 
            // f_list_opd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.dt_list);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_list_opd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายชื่อผู้ป่วยรับยา OPD";
            this.Load += new System.EventHandler(this.f_list_opd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dt_list;
        private System.Windows.Forms.Label lblcount;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_q;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_vn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_start;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_dispens;
    }
}
