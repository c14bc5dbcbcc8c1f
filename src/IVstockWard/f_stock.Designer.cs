namespace IVstockWard
{
    partial class f_stock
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
            this.lbl_ward = new System.Windows.Forms.Label();
            this.dgv_stock = new System.Windows.Forms.DataGridView();
            this.g_icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_icode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_max = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_stock)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_ward
            // 
            this.lbl_ward.AutoSize = true;
            this.lbl_ward.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_ward.Location = new System.Drawing.Point(12, 12);
            this.lbl_ward.Name = "lbl_ward";
            this.lbl_ward.Size = new System.Drawing.Size(80, 24);
            this.lbl_ward.TabIndex = 0;
            this.lbl_ward.Text = "หอผู้ป่วย";
            // 
            // dgv_stock
            // 
            this.dgv_stock.AllowUserToAddRows = false;
            this.dgv_stock.AllowUserToDeleteRows = false;
            this.dgv_stock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_stock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_icode,
            this.g_name,
            this.g_max});
            this.dgv_stock.Location = new System.Drawing.Point(12, 45);
            this.dgv_stock.MultiSelect = false;
            this.dgv_stock.Name = "dgv_stock";
            this.dgv_stock.ReadOnly = true;
            this.dgv_stock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_stock.Size = new System.Drawing.Size(560, 330);
            this.dgv_stock.TabIndex = 1;
            this.dgv_stock.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_stock_CellClick);
            // 
            // g_icode
            // 
            this.g_icode.HeaderText = "รหัสยา";
            this.g_icode.Name = "g_icode";
            this.g_icode.ReadOnly = true;
            this.g_icode.Width = 90;
            // 
            // g_name
            // 
            this.g_name.HeaderText = "รายการ";
            this.g_name.Name = "g_name";
            this.g_name.ReadOnly = true;
            this.g_name.Width = 330;
            // 
            // g_max
            // 
            this.g_max.HeaderText = "Max";
            this.g_max.Name = "g_max";
            this.g_max.ReadOnly = true;
            this.g_max.Width = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 393);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "รหัสยา";
            // 
            // txt_icode
            // 
            this.txt_icode.Location = new System.Drawing.Point(80, 390);
            this.txt_icode.Name = "txt_icode";
            this.txt_icode.Size = new System.Drawing.Size(100, 26);
            this.txt_icode.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(195, 393);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Max";
            // 
            // txt_max
            // 
            this.txt_max.Location = new System.Drawing.Point(240, 390);
            this.txt_max.Name = "txt_max";
            this.txt_max.Size = new System.Drawing.Size(70, 26);
            this.txt_max.TabIndex = 5;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(330, 386);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(115, 33);
            this.bt_save.TabIndex = 6;
            this.bt_save.Text = "เพิ่ม/แก้ไข";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(457, 386);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(115, 33);
            this.bt_del.TabIndex = 7;
            this.bt_del.Text = "ลบรายการ";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // f_stock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 432);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txt_max);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_icode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_stock);
            this.Controls.Add(this.lbl_ward);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "f_stock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ปรับรายการน้ำเกลือ";
            this.Load += new System.EventHandler(this.f_stock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_stock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_ward;
        private System.Windows.Forms.DataGridView dgv_stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_icode;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_max;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_icode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_max;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_del;
    }
}
