namespace PharMS.robot_pelsato
{
    partial class f_set_drug_robot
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
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_robot = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bt_save = new System.Windows.Forms.Button();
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
            this.label1.Text = "ชื่อยา";
            // 
            // txtsearch
            // 
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Location = new System.Drawing.Point(80, 12);
            this.txtsearch.Size = new System.Drawing.Size(360, 26);
            this.txtsearch.TabIndex = 1;
            // 
            // bt_search
            // 
            this.bt_search.Name = "bt_search";
            this.bt_search.Location = new System.Drawing.Point(450, 8);
            this.bt_search.Size = new System.Drawing.Size(100, 33);
            this.bt_search.TabIndex = 2;
            this.bt_search.Text = "ค้นหา";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.TabIndex = 3;
            this.label2.Text = "ยาที่ติ๊ก = จ่ายผ่านตู้ยาอัตโนมัติ (Robot)   ค้นหาว่าง = แสดงยาที่ตั้งไว้แล้ว";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_icode,
            this.g_drugname,
            this.g_robot});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 76);
            this.dataGridView1.Size = new System.Drawing.Size(660, 320);
            this.dataGridView1.TabIndex = 4;
            // 
            // g_icode
            // 
            this.g_icode.HeaderText = "รหัสยา";
            this.g_icode.Name = "g_icode";
            this.g_icode.ReadOnly = true;
            this.g_icode.Width = 100;
            // 
            // g_drugname
            // 
            this.g_drugname.HeaderText = "ชื่อยา";
            this.g_drugname.Name = "g_drugname";
            this.g_drugname.ReadOnly = true;
            this.g_drugname.Width = 420;
            // 
            // g_robot
            // 
            this.g_robot.HeaderText = "Robot";
            this.g_robot.Name = "g_robot";
            this.g_robot.Width = 80;
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.Name = "bt_save";
            this.bt_save.Location = new System.Drawing.Point(462, 406);
            this.bt_save.Size = new System.Drawing.Size(100, 33);
            this.bt_save.TabIndex = 5;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_close
            // 
            this.bt_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_close.Name = "bt_close";
            this.bt_close.Location = new System.Drawing.Point(572, 406);
            this.bt_close.Size = new System.Drawing.Size(100, 33);
            this.bt_close.TabIndex = 6;
            this.bt_close.Text = "ปิด";
            this.bt_close.UseVisualStyleBackColor = true;
            // 
            // f_set_drug_robot
            // 
            this.AcceptButton = this.bt_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(684, 451);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_set_drug_robot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตั้งค่ายาตู้ยาอัตโนมัติ";
            this.Load += new System.EventHandler(this.f_set_drug_robot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtsearch;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_icode;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drugname;
        private System.Windows.Forms.DataGridViewCheckBoxColumn g_robot;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_close;
    }
}
