namespace IVstockWard
{
    partial class f_monitor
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
            this.dgv_ward = new System.Windows.Forms.DataGridView();
            this.g_ward = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_wardname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_orderno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_printer = new System.Windows.Forms.ComboBox();
            this.bt_open = new System.Windows.Forms.Button();
            this.bt_refresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ward)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_ward
            // 
            this.dgv_ward.AllowUserToAddRows = false;
            this.dgv_ward.AllowUserToDeleteRows = false;
            this.dgv_ward.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_ward.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ward.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_ward,
            this.g_wardname,
            this.g_orderno,
            this.g_date,
            this.g_status});
            this.dgv_ward.Location = new System.Drawing.Point(12, 60);
            this.dgv_ward.MultiSelect = false;
            this.dgv_ward.Name = "dgv_ward";
            this.dgv_ward.ReadOnly = true;
            this.dgv_ward.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ward.Size = new System.Drawing.Size(760, 430);
            this.dgv_ward.TabIndex = 4;
            // 
            // g_ward
            // 
            this.g_ward.HeaderText = "รหัสหอผู้ป่วย";
            this.g_ward.Name = "g_ward";
            this.g_ward.ReadOnly = true;
            this.g_ward.Width = 90;
            // 
            // g_wardname
            // 
            this.g_wardname.HeaderText = "หอผู้ป่วย";
            this.g_wardname.Name = "g_wardname";
            this.g_wardname.ReadOnly = true;
            this.g_wardname.Width = 220;
            // 
            // g_orderno
            // 
            this.g_orderno.HeaderText = "ใบเบิกล่าสุด";
            this.g_orderno.Name = "g_orderno";
            this.g_orderno.ReadOnly = true;
            this.g_orderno.Width = 140;
            // 
            // g_date
            // 
            this.g_date.HeaderText = "วันที่/เวลา";
            this.g_date.Name = "g_date";
            this.g_date.ReadOnly = true;
            this.g_date.Width = 140;
            // 
            // g_status
            // 
            this.g_status.HeaderText = "สถานะ";
            this.g_status.Name = "g_status";
            this.g_status.ReadOnly = true;
            this.g_status.Width = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "เครื่องพิมพ์";
            // 
            // cb_printer
            // 
            this.cb_printer.Location = new System.Drawing.Point(100, 17);
            this.cb_printer.Name = "cb_printer";
            this.cb_printer.Size = new System.Drawing.Size(250, 28);
            this.cb_printer.TabIndex = 1;
            // 
            // bt_open
            // 
            this.bt_open.Location = new System.Drawing.Point(370, 14);
            this.bt_open.Name = "bt_open";
            this.bt_open.Size = new System.Drawing.Size(130, 33);
            this.bt_open.TabIndex = 2;
            this.bt_open.Text = "เปิดใบเบิก";
            this.bt_open.UseVisualStyleBackColor = true;
            this.bt_open.Click += new System.EventHandler(this.bt_open_Click);
            // 
            // bt_refresh
            // 
            this.bt_refresh.Location = new System.Drawing.Point(510, 14);
            this.bt_refresh.Name = "bt_refresh";
            this.bt_refresh.Size = new System.Drawing.Size(100, 33);
            this.bt_refresh.TabIndex = 3;
            this.bt_refresh.Text = "รีเฟรช";
            this.bt_refresh.UseVisualStyleBackColor = true;
            this.bt_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // f_monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 502);
            this.Controls.Add(this.bt_refresh);
            this.Controls.Add(this.bt_open);
            this.Controls.Add(this.cb_printer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_ward);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_monitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ติดตามใบเบิกน้ำเกลือ";
            this.Load += new System.EventHandler(this.f_monitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ward)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgv_ward;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ward;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_wardname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_orderno;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_status;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_printer;
        private System.Windows.Forms.Button bt_open;
        private System.Windows.Forms.Button bt_refresh;
    }
}
