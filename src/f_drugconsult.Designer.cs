namespace PharMS
{
    partial class f_drugconsult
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
            this.txt_hn = new System.Windows.Forms.TextBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_head = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_icode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_recipient = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_history = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_type_patient = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_result = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.chk_follow = new System.Windows.Forms.CheckBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_follow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "HN";
            // 
            // txt_hn
            // 
            this.txt_hn.Location = new System.Drawing.Point(50, 12);
            this.txt_hn.Name = "txt_hn";
            this.txt_hn.Size = new System.Drawing.Size(120, 26);
            this.txt_hn.TabIndex = 1;
            // 
            // bt_search
            // 
            this.bt_search.Location = new System.Drawing.Point(180, 9);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(95, 33);
            this.bt_search.TabIndex = 2;
            this.bt_search.Text = "ค้นหา";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 50);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(976, 230);
            this.dataGridView1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 295);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "หัวข้อ";
            // 
            // cb_head
            // 
            this.cb_head.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_head.FormattingEnabled = true;
            this.cb_head.Location = new System.Drawing.Point(140, 292);
            this.cb_head.Name = "cb_head";
            this.cb_head.Size = new System.Drawing.Size(360, 28);
            this.cb_head.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 329);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "รหัสยา (icode)";
            // 
            // txt_icode
            // 
            this.txt_icode.Location = new System.Drawing.Point(140, 326);
            this.txt_icode.Name = "txt_icode";
            this.txt_icode.Size = new System.Drawing.Size(120, 26);
            this.txt_icode.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 363);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "ผู้รับคำปรึกษา";
            // 
            // cb_recipient
            // 
            this.cb_recipient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_recipient.FormattingEnabled = true;
            this.cb_recipient.Location = new System.Drawing.Point(140, 360);
            this.cb_recipient.Name = "cb_recipient";
            this.cb_recipient.Size = new System.Drawing.Size(200, 28);
            this.cb_recipient.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 397);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "ประวัติ";
            // 
            // cb_history
            // 
            this.cb_history.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_history.FormattingEnabled = true;
            this.cb_history.Location = new System.Drawing.Point(140, 394);
            this.cb_history.Name = "cb_history";
            this.cb_history.Size = new System.Drawing.Size(360, 28);
            this.cb_history.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 431);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 20);
            this.label6.TabIndex = 12;
            this.label6.Text = "ประเภท";
            // 
            // cb_type_patient
            // 
            this.cb_type_patient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_type_patient.FormattingEnabled = true;
            this.cb_type_patient.Items.AddRange(new object[] {
            "OPD",
            "IPD"});
            this.cb_type_patient.Location = new System.Drawing.Point(140, 428);
            this.cb_type_patient.Name = "cb_type_patient";
            this.cb_type_patient.Size = new System.Drawing.Size(100, 28);
            this.cb_type_patient.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(520, 295);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 20);
            this.label7.TabIndex = 14;
            this.label7.Text = "ผลการให้คำปรึกษา";
            // 
            // cb_result
            // 
            this.cb_result.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_result.FormattingEnabled = true;
            this.cb_result.Location = new System.Drawing.Point(680, 292);
            this.cb_result.Name = "cb_result";
            this.cb_result.Size = new System.Drawing.Size(308, 28);
            this.cb_result.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(520, 329);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 20);
            this.label8.TabIndex = 16;
            this.label8.Text = "หมายเหตุ";
            // 
            // txt_note
            // 
            this.txt_note.Location = new System.Drawing.Point(680, 326);
            this.txt_note.Multiline = true;
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(308, 60);
            this.txt_note.TabIndex = 17;
            // 
            // chk_follow
            // 
            this.chk_follow.AutoSize = true;
            this.chk_follow.Location = new System.Drawing.Point(680, 394);
            this.chk_follow.Name = "chk_follow";
            this.chk_follow.Size = new System.Drawing.Size(164, 24);
            this.chk_follow.TabIndex = 18;
            this.chk_follow.Text = "ติดตามครั้งต่อไป";
            this.chk_follow.UseVisualStyleBackColor = true;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(680, 428);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(150, 33);
            this.bt_save.TabIndex = 19;
            this.bt_save.Text = "บันทึกใหม่";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_follow
            // 
            this.bt_follow.Location = new System.Drawing.Point(838, 428);
            this.bt_follow.Name = "bt_follow";
            this.bt_follow.Size = new System.Drawing.Size(150, 33);
            this.bt_follow.TabIndex = 20;
            this.bt_follow.Text = "บันทึกติดตาม";
            this.bt_follow.UseVisualStyleBackColor = true;
            this.bt_follow.Click += new System.EventHandler(this.bt_follow_Click);
            // 
            // f_drugconsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 475);
            this.Controls.Add(this.bt_follow);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.chk_follow);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cb_result);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cb_type_patient);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cb_history);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cb_recipient);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_icode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_head);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.txt_hn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_drugconsult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ให้คำปรึกษาด้านยา";
            this.Load += new System.EventHandler(this.f_drugconsult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_hn;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_head;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_icode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cb_recipient;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_history;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_type_patient;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cb_result;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.CheckBox chk_follow;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_follow;
    }
}
