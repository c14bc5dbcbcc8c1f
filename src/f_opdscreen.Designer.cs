namespace PharMS
{
    partial class f_opdscreen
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
            this.cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pmh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cc,
            this.pe,
            this.hpi,
            this.pmh,
            this.dx});
            this.dataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.Size = new System.Drawing.Size(1000, 450);
            this.dataGridView1.TabIndex = 0;
            // 
            // cc
            // 
            this.cc.HeaderText = "CC";
            this.cc.Name = "cc";
            this.cc.ReadOnly = true;
            this.cc.Width = 220;
            // 
            // pe
            // 
            this.pe.HeaderText = "PE";
            this.pe.Name = "pe";
            this.pe.ReadOnly = true;
            this.pe.Width = 220;
            // 
            // hpi
            // 
            this.hpi.HeaderText = "HPI";
            this.hpi.Name = "hpi";
            this.hpi.ReadOnly = true;
            this.hpi.Width = 220;
            // 
            // pmh
            // 
            this.pmh.HeaderText = "PMH";
            this.pmh.Name = "pmh";
            this.pmh.ReadOnly = true;
            this.pmh.Width = 160;
            // 
            // dx
            // 
            this.dx.HeaderText = "Dx";
            this.dx.Name = "dx";
            this.dx.ReadOnly = true;
            this.dx.Width = 160;
            // 
            // f_opdscreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.dataGridView1);
            this.Name = "f_opdscreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลซักประวัติ";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn pe;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpi;
        private System.Windows.Forms.DataGridViewTextBoxColumn pmh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dx;
    }
}
