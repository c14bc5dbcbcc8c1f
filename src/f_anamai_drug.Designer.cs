namespace PharMS
{
    partial class f_anamai_drug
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
            this.date_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hosname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chiefcomp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date_s,
            this.hosname,
            this.chiefcomp,
            this.dname,
            this.amount});
            this.dataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.Size = new System.Drawing.Size(880, 450);
            this.dataGridView1.TabIndex = 0;
            // 
            // date_s
            // 
            this.date_s.HeaderText = "วันที่";
            this.date_s.Name = "date_s";
            this.date_s.ReadOnly = true;
            this.date_s.Width = 90;
            // 
            // hosname
            // 
            this.hosname.HeaderText = "หน่วยบริการ";
            this.hosname.Name = "hosname";
            this.hosname.ReadOnly = true;
            this.hosname.Width = 200;
            // 
            // chiefcomp
            // 
            this.chiefcomp.HeaderText = "อาการสำคัญ";
            this.chiefcomp.Name = "chiefcomp";
            this.chiefcomp.ReadOnly = true;
            this.chiefcomp.Width = 200;
            // 
            // dname
            // 
            this.dname.HeaderText = "ยา";
            this.dname.Name = "dname";
            this.dname.ReadOnly = true;
            this.dname.Width = 260;
            // 
            // amount
            // 
            this.amount.HeaderText = "จำนวน";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Width = 70;
            // 
            // f_anamai_drug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 450);
            this.Controls.Add(this.dataGridView1);
            this.Name = "f_anamai_drug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ประวัติการรับยาจากหน่วยบริการอื่น";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn hosname;
        private System.Windows.Forms.DataGridViewTextBoxColumn chiefcomp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dname;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
    }
}
