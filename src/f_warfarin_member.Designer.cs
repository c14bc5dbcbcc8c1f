namespace PharMS
{
    partial class f_warfarin_member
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
            this.lblhn = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.clinic_war = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dxwarfarin = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_clinic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_diag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_date_on = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "HN";
            // 
            // lblhn
            // 
            this.lblhn.AutoSize = true;
            this.lblhn.Location = new System.Drawing.Point(60, 15);
            this.lblhn.Name = "lblhn";
            this.lblhn.TabIndex = 1;
            this.lblhn.Text = "";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(200, 15);
            this.lblname.Name = "lblname";
            this.lblname.TabIndex = 2;
            this.lblname.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "ประเภทคลินิก";
            // 
            // clinic_war
            // 
            this.clinic_war.Location = new System.Drawing.Point(140, 49);
            this.clinic_war.Name = "clinic_war";
            this.clinic_war.FormattingEnabled = true;
            this.clinic_war.Size = new System.Drawing.Size(250, 28);
            this.clinic_war.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 52);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Dx";
            // 
            // dxwarfarin
            // 
            this.dxwarfarin.Location = new System.Drawing.Point(440, 49);
            this.dxwarfarin.Name = "dxwarfarin";
            this.dxwarfarin.Size = new System.Drawing.Size(180, 26);
            this.dxwarfarin.TabIndex = 6;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(638, 46);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 7;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(638, 86);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(110, 33);
            this.bt_del.TabIndex = 8;
            this.bt_del.Text = "ออกจากคลินิก";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_hn,
            this.g_ptname,
            this.g_clinic,
            this.g_diag,
            this.g_date_on});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 130);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(736, 328);
            this.dataGridView1.TabIndex = 9;
            // 
            // g_hn
            // 
            this.g_hn.HeaderText = "HN";
            this.g_hn.Name = "g_hn";
            this.g_hn.ReadOnly = true;
            this.g_hn.Width = 100;
            // 
            // g_ptname
            // 
            this.g_ptname.HeaderText = "ชื่อ";
            this.g_ptname.Name = "g_ptname";
            this.g_ptname.ReadOnly = true;
            this.g_ptname.Width = 220;
            // 
            // g_clinic
            // 
            this.g_clinic.HeaderText = "ประเภทคลินิก";
            this.g_clinic.Name = "g_clinic";
            this.g_clinic.ReadOnly = true;
            this.g_clinic.Width = 180;
            // 
            // g_diag
            // 
            this.g_diag.HeaderText = "Dx";
            this.g_diag.Name = "g_diag";
            this.g_diag.ReadOnly = true;
            this.g_diag.Width = 120;
            // 
            // g_date_on
            // 
            this.g_date_on.HeaderText = "วันที่เข้าคลินิก";
            this.g_date_on.Name = "g_date_on";
            this.g_date_on.ReadOnly = true;
            this.g_date_on.Width = 100;
            // 
            // f_warfarin_member
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dxwarfarin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.clinic_war);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.lblhn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_warfarin_member";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ผู้ป่วยคลินิก Warfarin";
            this.Load += new System.EventHandler(this.f_warfarin_member_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblhn;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox clinic_war;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox dxwarfarin;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_clinic;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_diag;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_date_on;
    }
}
