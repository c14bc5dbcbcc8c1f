namespace PharMS
{
    partial class f_pop_non_fatal_di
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
            this.c_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_1,
            this.c_2,
            this.c_3,
            this.c_4,
            this.c_5
            });
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(876, 340);
            this.dataGridView1.TabIndex = 0;
            // 
            // c_1
            // 
            this.c_1.HeaderText = "ยา";
            this.c_1.Name = "c_1";
            this.c_1.ReadOnly = true;
            this.c_1.Width = 160;
            // 
            // c_2
            // 
            this.c_2.HeaderText = "ยาที่ใช้ร่วม";
            this.c_2.Name = "c_2";
            this.c_2.ReadOnly = true;
            this.c_2.Width = 160;
            // 
            // c_3
            // 
            this.c_3.HeaderText = "ปฏิกิริยา";
            this.c_3.Name = "c_3";
            this.c_3.ReadOnly = true;
            this.c_3.Width = 160;
            // 
            // c_4
            // 
            this.c_4.HeaderText = "ผล";
            this.c_4.Name = "c_4";
            this.c_4.ReadOnly = true;
            this.c_4.Width = 160;
            // 
            // c_5
            // 
            this.c_5.HeaderText = "คำแนะนำ";
            this.c_5.Name = "c_5";
            this.c_5.ReadOnly = true;
            this.c_5.Width = 160;
            // 
            // bt_close
            // 
            this.bt_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_close.Location = new System.Drawing.Point(793, 355);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(95, 33);
            this.bt_close.TabIndex = 1;
            this.bt_close.Text = "ปิด";
            this.bt_close.UseVisualStyleBackColor = true;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // f_pop_non_fatal_di
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_pop_non_fatal_di";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Non-fatal drug interaction";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_5;
        private System.Windows.Forms.Button bt_close;
    }
}
