namespace PharMS
{
    partial class f_itemunion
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
            this.dgv_group = new System.Windows.Forms.DataGridView();
            this.g_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_group_rp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtgroup = new System.Windows.Forms.TextBox();
            this.bt_addgroup = new System.Windows.Forms.Button();
            this.bt_delgroup = new System.Windows.Forms.Button();
            this.dgv_item = new System.Windows.Forms.DataGridView();
            this.i_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txticode = new System.Windows.Forms.TextBox();
            this.rd_today = new System.Windows.Forms.RadioButton();
            this.rd_month = new System.Windows.Forms.RadioButton();
            this.bt_additem = new System.Windows.Forms.Button();
            this.bt_delitem = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_group
            // 
            this.dgv_group.AllowUserToAddRows = false;
            this.dgv_group.AllowUserToDeleteRows = false;
            this.dgv_group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_id,
            this.g_group_rp});
            this.dgv_group.ReadOnly = true;
            this.dgv_group.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_group.Location = new System.Drawing.Point(12, 12);
            this.dgv_group.Name = "dgv_group";
            this.dgv_group.Size = new System.Drawing.Size(320, 360);
            this.dgv_group.TabIndex = 0;
            this.dgv_group.SelectionChanged += new System.EventHandler(this.dgv_group_SelectionChanged);
            // 
            // g_id
            // 
            this.g_id.HeaderText = "id";
            this.g_id.Name = "g_id";
            this.g_id.ReadOnly = true;
            this.g_id.Width = 50;
            // 
            // g_group_rp
            // 
            this.g_group_rp.HeaderText = "กลุ่ม";
            this.g_group_rp.Name = "g_group_rp";
            this.g_group_rp.ReadOnly = true;
            this.g_group_rp.Width = 240;
            // 
            // txtgroup
            // 
            this.txtgroup.Location = new System.Drawing.Point(12, 385);
            this.txtgroup.Name = "txtgroup";
            this.txtgroup.Size = new System.Drawing.Size(200, 26);
            this.txtgroup.TabIndex = 1;
            // 
            // bt_addgroup
            // 
            this.bt_addgroup.Location = new System.Drawing.Point(222, 382);
            this.bt_addgroup.Name = "bt_addgroup";
            this.bt_addgroup.Size = new System.Drawing.Size(110, 33);
            this.bt_addgroup.TabIndex = 2;
            this.bt_addgroup.Text = "เพิ่มกลุ่ม";
            this.bt_addgroup.UseVisualStyleBackColor = true;
            this.bt_addgroup.Click += new System.EventHandler(this.bt_addgroup_Click);
            // 
            // bt_delgroup
            // 
            this.bt_delgroup.Location = new System.Drawing.Point(222, 422);
            this.bt_delgroup.Name = "bt_delgroup";
            this.bt_delgroup.Size = new System.Drawing.Size(110, 33);
            this.bt_delgroup.TabIndex = 3;
            this.bt_delgroup.Text = "ลบกลุ่ม";
            this.bt_delgroup.UseVisualStyleBackColor = true;
            this.bt_delgroup.Click += new System.EventHandler(this.bt_delgroup_Click);
            // 
            // dgv_item
            // 
            this.dgv_item.AllowUserToAddRows = false;
            this.dgv_item.AllowUserToDeleteRows = false;
            this.dgv_item.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_item.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.i_id,
            this.i_icode,
            this.i_drugname,
            this.i_status});
            this.dgv_item.ReadOnly = true;
            this.dgv_item.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_item.Location = new System.Drawing.Point(348, 12);
            this.dgv_item.Name = "dgv_item";
            this.dgv_item.Size = new System.Drawing.Size(500, 360);
            this.dgv_item.TabIndex = 4;
            // 
            // i_id
            // 
            this.i_id.HeaderText = "id";
            this.i_id.Name = "i_id";
            this.i_id.ReadOnly = true;
            this.i_id.Width = 50;
            // 
            // i_icode
            // 
            this.i_icode.HeaderText = "icode";
            this.i_icode.Name = "i_icode";
            this.i_icode.ReadOnly = true;
            this.i_icode.Width = 90;
            // 
            // i_drugname
            // 
            this.i_drugname.HeaderText = "ชื่อยา";
            this.i_drugname.Name = "i_drugname";
            this.i_drugname.ReadOnly = true;
            this.i_drugname.Width = 260;
            // 
            // i_status
            // 
            this.i_status.HeaderText = "สถานะ";
            this.i_status.Name = "i_status";
            this.i_status.ReadOnly = true;
            this.i_status.Width = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(348, 388);
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "icode";
            // 
            // txticode
            // 
            this.txticode.Location = new System.Drawing.Point(400, 385);
            this.txticode.Name = "txticode";
            this.txticode.Size = new System.Drawing.Size(95, 26);
            this.txticode.TabIndex = 6;
            // 
            // rd_today
            // 
            this.rd_today.AutoSize = true;
            this.rd_today.Location = new System.Drawing.Point(512, 372);
            this.rd_today.Name = "rd_today";
            this.rd_today.Checked = true;
            this.rd_today.TabIndex = 7;
            this.rd_today.Text = "1 สั่งวันนี้";
            this.rd_today.UseVisualStyleBackColor = true;
            // 
            // rd_month
            // 
            this.rd_month.AutoSize = true;
            this.rd_month.Location = new System.Drawing.Point(512, 402);
            this.rd_month.Name = "rd_month";
            this.rd_month.TabIndex = 8;
            this.rd_month.Text = "2 ได้ใน 30 วัน";
            this.rd_month.UseVisualStyleBackColor = true;
            // 
            // bt_additem
            // 
            this.bt_additem.Location = new System.Drawing.Point(648, 382);
            this.bt_additem.Name = "bt_additem";
            this.bt_additem.Size = new System.Drawing.Size(95, 33);
            this.bt_additem.TabIndex = 9;
            this.bt_additem.Text = "เพิ่มยา";
            this.bt_additem.UseVisualStyleBackColor = true;
            this.bt_additem.Click += new System.EventHandler(this.bt_additem_Click);
            // 
            // bt_delitem
            // 
            this.bt_delitem.Location = new System.Drawing.Point(753, 382);
            this.bt_delitem.Name = "bt_delitem";
            this.bt_delitem.Size = new System.Drawing.Size(95, 33);
            this.bt_delitem.TabIndex = 10;
            this.bt_delitem.Text = "ลบยา";
            this.bt_delitem.UseVisualStyleBackColor = true;
            this.bt_delitem.Click += new System.EventHandler(this.bt_delitem_Click);
            // 
            // f_itemunion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 470);
            this.Controls.Add(this.bt_delitem);
            this.Controls.Add(this.bt_additem);
            this.Controls.Add(this.rd_month);
            this.Controls.Add(this.rd_today);
            this.Controls.Add(this.txticode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_item);
            this.Controls.Add(this.bt_delgroup);
            this.Controls.Add(this.bt_addgroup);
            this.Controls.Add(this.txtgroup);
            this.Controls.Add(this.dgv_group);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_itemunion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "กลุ่มรายการยาที่ใช้ร่วมกัน";
            this.Load += new System.EventHandler(this.f_itemunion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_item)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgv_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_group_rp;
        private System.Windows.Forms.TextBox txtgroup;
        private System.Windows.Forms.Button bt_addgroup;
        private System.Windows.Forms.Button bt_delgroup;
        private System.Windows.Forms.DataGridView dgv_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_icode;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_drugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_status;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txticode;
        private System.Windows.Forms.RadioButton rd_today;
        private System.Windows.Forms.RadioButton rd_month;
        private System.Windows.Forms.Button bt_additem;
        private System.Windows.Forms.Button bt_delitem;
    }
}
