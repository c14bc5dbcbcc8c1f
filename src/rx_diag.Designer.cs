namespace PharMS
{
    partial class rx_diag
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
            this.hn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.an = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ptname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtdiag = new System.Windows.Forms.TextBox();
            this.bt_add = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_diagtext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_datetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_delete = new System.Windows.Forms.Button();
            this.bt_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "HN";
            // 
            // hn
            // 
            this.hn.ReadOnly = true;
            this.hn.Name = "hn";
            this.hn.Location = new System.Drawing.Point(50, 12);
            this.hn.Size = new System.Drawing.Size(110, 26);
            this.hn.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(170, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "AN";
            // 
            // an
            // 
            this.an.ReadOnly = true;
            this.an.Name = "an";
            this.an.Location = new System.Drawing.Point(208, 12);
            this.an.Size = new System.Drawing.Size(110, 26);
            this.an.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(328, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "ชื่อ";
            // 
            // ptname
            // 
            this.ptname.ReadOnly = true;
            this.ptname.Name = "ptname";
            this.ptname.Location = new System.Drawing.Point(372, 12);
            this.ptname.Size = new System.Drawing.Size(300, 26);
            this.ptname.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(12, 51);
            this.label4.TabIndex = 6;
            this.label4.Text = "Diag";
            // 
            // txtdiag
            // 
            this.txtdiag.Name = "txtdiag";
            this.txtdiag.Location = new System.Drawing.Point(60, 48);
            this.txtdiag.Size = new System.Drawing.Size(502, 26);
            this.txtdiag.TabIndex = 7;
            // 
            // bt_add
            // 
            this.bt_add.Name = "bt_add";
            this.bt_add.Location = new System.Drawing.Point(572, 44);
            this.bt_add.Size = new System.Drawing.Size(100, 33);
            this.bt_add.TabIndex = 8;
            this.bt_add.Text = "เพิ่ม";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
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
            this.g_id,
            this.g_diagtext,
            this.g_user,
            this.g_datetime});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 86);
            this.dataGridView1.Size = new System.Drawing.Size(660, 260);
            this.dataGridView1.TabIndex = 9;
            // 
            // g_id
            // 
            this.g_id.HeaderText = "id";
            this.g_id.Name = "g_id";
            this.g_id.Visible = false;
            // 
            // g_diagtext
            // 
            this.g_diagtext.HeaderText = "Diag";
            this.g_diagtext.Name = "g_diagtext";
            this.g_diagtext.Width = 420;
            // 
            // g_user
            // 
            this.g_user.HeaderText = "ผู้บันทึก";
            this.g_user.Name = "g_user";
            this.g_user.Width = 100;
            // 
            // g_datetime
            // 
            this.g_datetime.HeaderText = "วันที่";
            this.g_datetime.Name = "g_datetime";
            this.g_datetime.Width = 130;
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Location = new System.Drawing.Point(462, 356);
            this.bt_delete.Size = new System.Drawing.Size(100, 33);
            this.bt_delete.TabIndex = 10;
            this.bt_delete.Text = "ลบ";
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_close
            // 
            this.bt_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_close.Name = "bt_close";
            this.bt_close.Location = new System.Drawing.Point(572, 356);
            this.bt_close.Size = new System.Drawing.Size(100, 33);
            this.bt_close.TabIndex = 11;
            this.bt_close.Text = "ปิด";
            this.bt_close.UseVisualStyleBackColor = true;
            // 
            // rx_diag
            // 
            this.AcceptButton = this.bt_add;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(684, 401);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bt_add);
            this.Controls.Add(this.txtdiag);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ptname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.an);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "rx_diag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diag ใบสั่งยา";
            this.Load += new System.EventHandler(this.rx_diag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox hn;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox an;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox ptname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtdiag;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_diagtext;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_datetime;
        private System.Windows.Forms.Button bt_delete;
        private System.Windows.Forms.Button bt_close;
    }
}
