namespace PharMS
{
    partial class f_list_ward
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
            this.cb_ward = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_an = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_regdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "หอผู้ป่วย";
            // 
            // cb_ward
            // 
            this.cb_ward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ward.FormattingEnabled = true;
            this.cb_ward.Name = "cb_ward";
            this.cb_ward.Location = new System.Drawing.Point(100, 12);
            this.cb_ward.Size = new System.Drawing.Size(300, 28);
            this.cb_ward.TabIndex = 1;
            this.cb_ward.SelectedIndexChanged += new System.EventHandler(this.cb_ward_SelectedIndexChanged);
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
            this.g_an,
            this.g_hn,
            this.g_ptname,
            this.g_regdate});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 50);
            this.dataGridView1.Size = new System.Drawing.Size(600, 330);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // g_an
            // 
            this.g_an.HeaderText = "AN";
            this.g_an.Name = "g_an";
            this.g_an.Width = 100;
            // 
            // g_hn
            // 
            this.g_hn.HeaderText = "HN";
            this.g_hn.Name = "g_hn";
            this.g_hn.Width = 100;
            // 
            // g_ptname
            // 
            this.g_ptname.HeaderText = "ชื่อ-สกุล";
            this.g_ptname.Name = "g_ptname";
            this.g_ptname.Width = 250;
            // 
            // g_regdate
            // 
            this.g_regdate.HeaderText = "วันที่ Admit";
            this.g_regdate.Name = "g_regdate";
            this.g_regdate.Width = 120;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Location = new System.Drawing.Point(402, 390);
            this.bt_ok.Size = new System.Drawing.Size(100, 33);
            this.bt_ok.TabIndex = 3;
            this.bt_ok.Text = "เลือก";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(512, 390);
            this.bt_cancel.Size = new System.Drawing.Size(100, 33);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_list_ward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(624, 435);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cb_ward);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_list_ward";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ผู้ป่วยในหอผู้ป่วย";
            this.Load += new System.EventHandler(this.f_list_ward_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_ward;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_an;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_regdate;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
