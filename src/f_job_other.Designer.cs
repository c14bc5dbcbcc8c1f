namespace PharMS
{
    partial class f_job_other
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtjob = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_job = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // txthn
            // 
            this.txthn.Location = new System.Drawing.Point(60, 12);
            this.txthn.Name = "txthn";
            this.txthn.Size = new System.Drawing.Size(130, 26);
            this.txthn.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "งานที่ทำ";
            // 
            // txtjob
            // 
            this.txtjob.Location = new System.Drawing.Point(285, 12);
            this.txtjob.Name = "txtjob";
            this.txtjob.Size = new System.Drawing.Size(340, 26);
            this.txtjob.TabIndex = 3;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(638, 9);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 4;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_time,
            this.g_hn,
            this.g_ptname,
            this.g_job,
            this.g_user});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(736, 400);
            this.dataGridView1.TabIndex = 5;
            // 
            // g_time
            // 
            this.g_time.HeaderText = "เวลา";
            this.g_time.Name = "g_time";
            this.g_time.ReadOnly = true;
            this.g_time.Width = 80;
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
            this.g_ptname.Width = 200;
            // 
            // g_job
            // 
            this.g_job.HeaderText = "งาน";
            this.g_job.Name = "g_job";
            this.g_job.ReadOnly = true;
            this.g_job.Width = 230;
            // 
            // g_user
            // 
            this.g_user.HeaderText = "ผู้บันทึก";
            this.g_user.Name = "g_user";
            this.g_user.ReadOnly = true;
            this.g_user.Width = 100;
            // 
            // f_job_other
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txtjob);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txthn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_job_other";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกงานอื่น";
            this.Load += new System.EventHandler(this.f_job_other_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txthn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtjob;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_job;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user;
    }
}
