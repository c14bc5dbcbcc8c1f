namespace PharMS
{
    partial class f_drug_history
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
            this.txthn = new System.Windows.Forms.TextBox();
            this.txtptname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtitem = new System.Windows.Forms.TextBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.c_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_drug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_usage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "HN";
            // 
            // txthn
            // 
            this.txthn.Location = new System.Drawing.Point(60, 12);
            this.txthn.Name = "txthn";
            this.txthn.ReadOnly = true;
            this.txthn.Size = new System.Drawing.Size(120, 26);
            this.txthn.TabIndex = 1;
            // 
            // txtptname
            // 
            this.txtptname.Location = new System.Drawing.Point(190, 12);
            this.txtptname.Name = "txtptname";
            this.txtptname.ReadOnly = true;
            this.txtptname.Size = new System.Drawing.Size(260, 26);
            this.txtptname.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(470, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "ยา";
            // 
            // txtitem
            // 
            this.txtitem.Location = new System.Drawing.Point(510, 12);
            this.txtitem.Name = "txtitem";
            this.txtitem.Size = new System.Drawing.Size(200, 26);
            this.txtitem.TabIndex = 4;
            // 
            // bt_search
            // 
            this.bt_search.Location = new System.Drawing.Point(720, 9);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(95, 33);
            this.bt_search.TabIndex = 5;
            this.bt_search.Text = "ค้นหา";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_date,
            this.c_vn,
            this.c_drug,
            this.c_qty,
            this.c_usage});
            this.dataGridView1.Location = new System.Drawing.Point(12, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(900, 440);
            this.dataGridView1.TabIndex = 6;
            // 
            // c_date
            // 
            this.c_date.HeaderText = "วันที่";
            this.c_date.Name = "c_date";
            this.c_date.ReadOnly = true;
            // 
            // c_vn
            // 
            this.c_vn.HeaderText = "VN/AN";
            this.c_vn.Name = "c_vn";
            this.c_vn.ReadOnly = true;
            this.c_vn.Width = 120;
            // 
            // c_drug
            // 
            this.c_drug.HeaderText = "ยา";
            this.c_drug.Name = "c_drug";
            this.c_drug.ReadOnly = true;
            this.c_drug.Width = 280;
            // 
            // c_qty
            // 
            this.c_qty.HeaderText = "จำนวน";
            this.c_qty.Name = "c_qty";
            this.c_qty.ReadOnly = true;
            this.c_qty.Width = 70;
            // 
            // c_usage
            // 
            this.c_usage.HeaderText = "วิธีใช้";
            this.c_usage.Name = "c_usage";
            this.c_usage.ReadOnly = true;
            this.c_usage.Width = 260;
            // 
            // f_drug_history
            // 
            this.AcceptButton = this.bt_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 502);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.txtitem);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtptname);
            this.Controls.Add(this.txthn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_drug_history";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ประวัติการได้รับยา";
            this.Load += new System.EventHandler(this.f_drug_history_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txthn;
        public System.Windows.Forms.TextBox txtptname;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtitem;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_vn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_drug;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_usage;
    }
}
