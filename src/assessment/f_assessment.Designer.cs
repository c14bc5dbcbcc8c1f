namespace PharMS.assessment
{
    partial class f_assessment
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
            this.txtptname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbloapp = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_drug = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtresult = new System.Windows.Forms.TextBox();
            this.chk_follow = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcomment = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_follow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label1.Text = "ผู้ป่วย";
            // 
            // txtptname
            // 
            this.txtptname.Location = new System.Drawing.Point(140, 12);
            this.txtptname.Name = "txtptname";
            this.txtptname.ReadOnly = true;
            this.txtptname.Size = new System.Drawing.Size(400, 26);
            this.txtptname.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "นัดครั้งต่อไป";
            // 
            // lbloapp
            // 
            this.lbloapp.AutoSize = true;
            this.lbloapp.Location = new System.Drawing.Point(140, 50);
            this.lbloapp.Name = "lbloapp";
            this.lbloapp.TabIndex = 3;
            this.lbloapp.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 85);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "ยา";
            // 
            // cb_drug
            // 
            this.cb_drug.Location = new System.Drawing.Point(140, 82);
            this.cb_drug.Name = "cb_drug";
            this.cb_drug.FormattingEnabled = true;
            this.cb_drug.Size = new System.Drawing.Size(400, 28);
            this.cb_drug.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 122);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "ผลการประเมิน";
            // 
            // txtresult
            // 
            this.txtresult.Location = new System.Drawing.Point(140, 119);
            this.txtresult.Name = "txtresult";
            this.txtresult.Size = new System.Drawing.Size(400, 26);
            this.txtresult.TabIndex = 7;
            // 
            // chk_follow
            // 
            this.chk_follow.AutoSize = true;
            this.chk_follow.Location = new System.Drawing.Point(560, 121);
            this.chk_follow.Name = "chk_follow";
            this.chk_follow.TabIndex = 8;
            this.chk_follow.Text = "ติดตามต่อ";
            this.chk_follow.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 157);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "หมายเหตุ";
            // 
            // txtcomment
            // 
            this.txtcomment.Location = new System.Drawing.Point(140, 154);
            this.txtcomment.Name = "txtcomment";
            this.txtcomment.Size = new System.Drawing.Size(400, 26);
            this.txtcomment.TabIndex = 10;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(560, 150);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 11;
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
            this.g_date,
            this.g_drug,
            this.g_result,
            this.g_follow,
            this.g_comment,
            this.g_user});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 200);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(736, 306);
            this.dataGridView1.TabIndex = 12;
            // 
            // g_date
            // 
            this.g_date.HeaderText = "วันที่";
            this.g_date.Name = "g_date";
            this.g_date.ReadOnly = true;
            this.g_date.Width = 100;
            // 
            // g_drug
            // 
            this.g_drug.HeaderText = "ยา";
            this.g_drug.Name = "g_drug";
            this.g_drug.ReadOnly = true;
            this.g_drug.Width = 200;
            // 
            // g_result
            // 
            this.g_result.HeaderText = "ผลการประเมิน";
            this.g_result.Name = "g_result";
            this.g_result.ReadOnly = true;
            this.g_result.Width = 160;
            // 
            // g_follow
            // 
            this.g_follow.HeaderText = "ติดตาม";
            this.g_follow.Name = "g_follow";
            this.g_follow.ReadOnly = true;
            this.g_follow.Width = 60;
            // 
            // g_comment
            // 
            this.g_comment.HeaderText = "หมายเหตุ";
            this.g_comment.Name = "g_comment";
            this.g_comment.ReadOnly = true;
            this.g_comment.Width = 120;
            // 
            // g_user
            // 
            this.g_user.HeaderText = "ผู้ประเมิน";
            this.g_user.Name = "g_user";
            this.g_user.ReadOnly = true;
            this.g_user.Width = 90;
            // 
            // f_assessment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txtcomment);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chk_follow);
            this.Controls.Add(this.txtresult);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cb_drug);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbloapp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtptname);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_assessment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ประเมินการใช้ยา";
            this.Load += new System.EventHandler(this.f_assessment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtptname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbloapp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_drug;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtresult;
        private System.Windows.Forms.CheckBox chk_follow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcomment;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drug;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_result;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_follow;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user;
    }
}
