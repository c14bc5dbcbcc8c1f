namespace PharMS
{
    partial class f_individual_drug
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
            this.g_icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txticode = new System.Windows.Forms.TextBox();
            this.bt_add = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_icode,
            this.g_drugname});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(536, 360);
            this.dataGridView1.TabIndex = 0;
            // 
            // g_icode
            // 
            this.g_icode.HeaderText = "icode";
            this.g_icode.Name = "g_icode";
            this.g_icode.ReadOnly = true;
            this.g_icode.Width = 100;
            // 
            // g_drugname
            // 
            this.g_drugname.HeaderText = "ชื่อยา";
            this.g_drugname.Name = "g_drugname";
            this.g_drugname.ReadOnly = true;
            this.g_drugname.Width = 380;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 392);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "รหัสยา (icode)";
            // 
            // txticode
            // 
            this.txticode.Location = new System.Drawing.Point(140, 389);
            this.txticode.Name = "txticode";
            this.txticode.Size = new System.Drawing.Size(120, 26);
            this.txticode.TabIndex = 2;
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(270, 385);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(110, 33);
            this.bt_add.TabIndex = 3;
            this.bt_add.Text = "เพิ่ม";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(438, 385);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(110, 33);
            this.bt_del.TabIndex = 4;
            this.bt_del.Text = "ลบรายการ";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // f_individual_drug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 470);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_add);
            this.Controls.Add(this.txticode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_individual_drug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ยาที่จ่ายรายบุคคล";
            this.Load += new System.EventHandler(this.f_individual_drug_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_icode;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drugname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txticode;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Button bt_del;
    }
}
