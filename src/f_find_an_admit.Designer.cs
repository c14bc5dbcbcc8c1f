namespace PharMS
{
    partial class f_find_an_admit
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.an = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dchdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameward = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.TabIndex = 0;
            this.label1.Text = "HN นี้มีหลาย AN เลือก AN ที่จะจ่ายยา";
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
            this.an,
            this.regdate,
            this.dchdate,
            this.nameward,
            this.ptname});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 36);
            this.dataGridView1.Size = new System.Drawing.Size(620, 280);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // an
            // 
            this.an.HeaderText = "AN";
            this.an.Name = "an";
            this.an.Width = 100;
            // 
            // regdate
            // 
            this.regdate.HeaderText = "วันที่ Admit";
            this.regdate.Name = "regdate";
            this.regdate.Width = 110;
            // 
            // dchdate
            // 
            this.dchdate.HeaderText = "วันที่ D/C";
            this.dchdate.Name = "dchdate";
            this.dchdate.Width = 110;
            // 
            // nameward
            // 
            this.nameward.HeaderText = "หอผู้ป่วย";
            this.nameward.Name = "nameward";
            this.nameward.Width = 160;
            // 
            // ptname
            // 
            this.ptname.HeaderText = "ชื่อ-สกุล";
            this.ptname.Name = "ptname";
            this.ptname.Width = 200;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Location = new System.Drawing.Point(422, 326);
            this.bt_ok.Size = new System.Drawing.Size(100, 33);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "เลือก";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(532, 326);
            this.bt_cancel.Size = new System.Drawing.Size(100, 33);
            this.bt_cancel.TabIndex = 3;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_find_an_admit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(644, 371);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_find_an_admit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เลือก AN";
            this.Load += new System.EventHandler(this.f_find_an_admit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn an;
        private System.Windows.Forms.DataGridViewTextBoxColumn regdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dchdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameward;
        private System.Windows.Forms.DataGridViewTextBoxColumn ptname;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
