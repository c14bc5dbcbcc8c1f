namespace PharMS.conseling
{
    partial class f_conseling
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_follow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtnote = new System.Windows.Forms.TextBox();
            this.chk_follow = new System.Windows.Forms.CheckBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtresult = new System.Windows.Forms.TextBox();
            this.bt_result = new System.Windows.Forms.Button();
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
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_id,
            this.g_date,
            this.g_note,
            this.g_follow,
            this.g_result,
            this.g_user});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(836, 300);
            this.dataGridView1.TabIndex = 3;
            // 
            // g_id
            // 
            this.g_id.HeaderText = "id";
            this.g_id.Name = "g_id";
            this.g_id.ReadOnly = true;
            this.g_id.Width = 50;
            // 
            // g_date
            // 
            this.g_date.HeaderText = "วันที่";
            this.g_date.Name = "g_date";
            this.g_date.ReadOnly = true;
            this.g_date.Width = 100;
            // 
            // g_note
            // 
            this.g_note.HeaderText = "เรื่องที่ให้คำปรึกษา";
            this.g_note.Name = "g_note";
            this.g_note.ReadOnly = true;
            this.g_note.Width = 250;
            // 
            // g_follow
            // 
            this.g_follow.HeaderText = "ติดตาม";
            this.g_follow.Name = "g_follow";
            this.g_follow.ReadOnly = true;
            this.g_follow.Width = 60;
            // 
            // g_result
            // 
            this.g_result.HeaderText = "ผลการติดตาม";
            this.g_result.Name = "g_result";
            this.g_result.ReadOnly = true;
            this.g_result.Width = 220;
            // 
            // g_user
            // 
            this.g_user.HeaderText = "ผู้บันทึก";
            this.g_user.Name = "g_user";
            this.g_user.ReadOnly = true;
            this.g_user.Width = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 365);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "ให้คำปรึกษา";
            // 
            // txtnote
            // 
            this.txtnote.Location = new System.Drawing.Point(150, 362);
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(460, 26);
            this.txtnote.TabIndex = 5;
            // 
            // chk_follow
            // 
            this.chk_follow.AutoSize = true;
            this.chk_follow.Location = new System.Drawing.Point(620, 364);
            this.chk_follow.Name = "chk_follow";
            this.chk_follow.TabIndex = 6;
            this.chk_follow.Text = "นัดติดตาม";
            this.chk_follow.UseVisualStyleBackColor = true;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(738, 358);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 7;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 410);
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "ผลการติดตาม";
            // 
            // txtresult
            // 
            this.txtresult.Location = new System.Drawing.Point(150, 407);
            this.txtresult.Name = "txtresult";
            this.txtresult.Size = new System.Drawing.Size(460, 26);
            this.txtresult.TabIndex = 9;
            // 
            // bt_result
            // 
            this.bt_result.Location = new System.Drawing.Point(620, 403);
            this.bt_result.Name = "bt_result";
            this.bt_result.Size = new System.Drawing.Size(228, 33);
            this.bt_result.TabIndex = 10;
            this.bt_result.Text = "บันทึกผล (ปิดการติดตาม)";
            this.bt_result.UseVisualStyleBackColor = true;
            this.bt_result.Click += new System.EventHandler(this.bt_result_Click);
            // 
            // f_conseling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this.bt_result);
            this.Controls.Add(this.txtresult);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.chk_follow);
            this.Controls.Add(this.txtnote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.lblhn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_conseling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ให้คำปรึกษาด้านยา / ติดตาม";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblhn;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_follow;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_result;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.CheckBox chk_follow;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtresult;
        private System.Windows.Forms.Button bt_result;
    }
}
