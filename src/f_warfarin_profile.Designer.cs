namespace PharMS
{
    partial class f_warfarin_profile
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
            this.lblname = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_inr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_twd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtinr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txttwd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtnote = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ผู้ป่วย";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(90, 15);
            this.lblname.Name = "lblname";
            this.lblname.TabIndex = 1;
            this.lblname.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_date,
            this.g_vn,
            this.g_inr,
            this.g_twd,
            this.g_note,
            this.g_user});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(736, 300);
            this.dataGridView1.TabIndex = 2;
            // 
            // g_date
            // 
            this.g_date.HeaderText = "วันที่";
            this.g_date.Name = "g_date";
            this.g_date.ReadOnly = true;
            this.g_date.Width = 100;
            // 
            // g_vn
            // 
            this.g_vn.HeaderText = "VN";
            this.g_vn.Name = "g_vn";
            this.g_vn.ReadOnly = true;
            this.g_vn.Width = 130;
            // 
            // g_inr
            // 
            this.g_inr.HeaderText = "INR";
            this.g_inr.Name = "g_inr";
            this.g_inr.ReadOnly = true;
            this.g_inr.Width = 70;
            // 
            // g_twd
            // 
            this.g_twd.HeaderText = "TWD (mg/wk)";
            this.g_twd.Name = "g_twd";
            this.g_twd.ReadOnly = true;
            this.g_twd.Width = 110;
            // 
            // g_note
            // 
            this.g_note.HeaderText = "บันทึก";
            this.g_note.Name = "g_note";
            this.g_note.ReadOnly = true;
            this.g_note.Width = 220;
            // 
            // g_user
            // 
            this.g_user.HeaderText = "ผู้บันทึก";
            this.g_user.Name = "g_user";
            this.g_user.ReadOnly = true;
            this.g_user.Width = 90;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 365);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "INR";
            // 
            // txtinr
            // 
            this.txtinr.Location = new System.Drawing.Point(60, 362);
            this.txtinr.Name = "txtinr";
            this.txtinr.Size = new System.Drawing.Size(80, 26);
            this.txtinr.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 365);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "TWD (mg/wk)";
            // 
            // txttwd
            // 
            this.txttwd.Location = new System.Drawing.Point(275, 362);
            this.txttwd.Name = "txttwd";
            this.txttwd.Size = new System.Drawing.Size(80, 26);
            this.txttwd.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 405);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "บันทึก";
            // 
            // txtnote
            // 
            this.txtnote.Location = new System.Drawing.Point(80, 402);
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(540, 26);
            this.txtnote.TabIndex = 8;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(638, 398);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 9;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // f_warfarin_profile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txtnote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txttwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtinr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_warfarin_profile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกการดูแลผู้ป่วยที่ได้รับยา Warfarin";
            this.Load += new System.EventHandler(this.f_warfarin_profile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_vn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_inr;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_twd;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtinr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txttwd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.Button bt_save;
    }
}
