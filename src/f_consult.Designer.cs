namespace PharMS
{
    partial class f_consult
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
            this.hn_cs = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.vn_cs = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.an = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_age = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ptname_cs = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.wardname = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_drug_event_id = new System.Windows.Forms.TextBox();
            this.dgv_consult = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_head = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_c_detail = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_a_type = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_a_type_re = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_a_detail = new System.Windows.Forms.TextBox();
            this.bt_answer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_consult)).BeginInit();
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
            // hn_cs
            // 
            this.hn_cs.Location = new System.Drawing.Point(50, 12);
            this.hn_cs.Name = "hn_cs";
            this.hn_cs.ReadOnly = true;
            this.hn_cs.Size = new System.Drawing.Size(110, 26);
            this.hn_cs.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "VN";
            // 
            // vn_cs
            // 
            this.vn_cs.Location = new System.Drawing.Point(205, 12);
            this.vn_cs.Name = "vn_cs";
            this.vn_cs.ReadOnly = true;
            this.vn_cs.Size = new System.Drawing.Size(130, 26);
            this.vn_cs.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(345, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "AN";
            // 
            // an
            // 
            this.an.Location = new System.Drawing.Point(380, 12);
            this.an.Name = "an";
            this.an.ReadOnly = true;
            this.an.Size = new System.Drawing.Size(110, 26);
            this.an.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "อายุ";
            // 
            // txt_age
            // 
            this.txt_age.Location = new System.Drawing.Point(545, 12);
            this.txt_age.Name = "txt_age";
            this.txt_age.ReadOnly = true;
            this.txt_age.Size = new System.Drawing.Size(60, 26);
            this.txt_age.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "ชื่อ";
            // 
            // ptname_cs
            // 
            this.ptname_cs.Location = new System.Drawing.Point(50, 46);
            this.ptname_cs.Name = "ptname_cs";
            this.ptname_cs.ReadOnly = true;
            this.ptname_cs.Size = new System.Drawing.Size(285, 26);
            this.ptname_cs.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(345, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Ward";
            // 
            // wardname
            // 
            this.wardname.Location = new System.Drawing.Point(400, 46);
            this.wardname.Name = "wardname";
            this.wardname.ReadOnly = true;
            this.wardname.Size = new System.Drawing.Size(205, 26);
            this.wardname.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(615, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Drug event";
            // 
            // txt_drug_event_id
            // 
            this.txt_drug_event_id.Location = new System.Drawing.Point(705, 46);
            this.txt_drug_event_id.Name = "txt_drug_event_id";
            this.txt_drug_event_id.ReadOnly = true;
            this.txt_drug_event_id.Size = new System.Drawing.Size(80, 26);
            this.txt_drug_event_id.TabIndex = 13;
            // 
            // dgv_consult
            // 
            this.dgv_consult.AllowUserToAddRows = false;
            this.dgv_consult.AllowUserToDeleteRows = false;
            this.dgv_consult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_consult.Location = new System.Drawing.Point(12, 82);
            this.dgv_consult.MultiSelect = false;
            this.dgv_consult.Name = "dgv_consult";
            this.dgv_consult.ReadOnly = true;
            this.dgv_consult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_consult.Size = new System.Drawing.Size(976, 250);
            this.dgv_consult.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 345);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 20);
            this.label8.TabIndex = 15;
            this.label8.Text = "หัวข้อ Consult";
            // 
            // cb_head
            // 
            this.cb_head.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_head.FormattingEnabled = true;
            this.cb_head.Location = new System.Drawing.Point(140, 342);
            this.cb_head.Name = "cb_head";
            this.cb_head.Size = new System.Drawing.Size(360, 28);
            this.cb_head.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 379);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.TabIndex = 17;
            this.label9.Text = "รายละเอียด";
            // 
            // txt_c_detail
            // 
            this.txt_c_detail.Location = new System.Drawing.Point(140, 376);
            this.txt_c_detail.Multiline = true;
            this.txt_c_detail.Name = "txt_c_detail";
            this.txt_c_detail.Size = new System.Drawing.Size(360, 60);
            this.txt_c_detail.TabIndex = 18;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(140, 442);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(160, 33);
            this.bt_save.TabIndex = 19;
            this.bt_save.Text = "บันทึก Consult";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(520, 345);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 20);
            this.label10.TabIndex = 20;
            this.label10.Text = "การตอบ";
            // 
            // cb_a_type
            // 
            this.cb_a_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_a_type.FormattingEnabled = true;
            this.cb_a_type.Location = new System.Drawing.Point(628, 342);
            this.cb_a_type.Name = "cb_a_type";
            this.cb_a_type.Size = new System.Drawing.Size(360, 28);
            this.cb_a_type.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(520, 379);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 20);
            this.label11.TabIndex = 22;
            this.label11.Text = "ช่องทาง";
            // 
            // cb_a_type_re
            // 
            this.cb_a_type_re.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_a_type_re.FormattingEnabled = true;
            this.cb_a_type_re.Location = new System.Drawing.Point(628, 376);
            this.cb_a_type_re.Name = "cb_a_type_re";
            this.cb_a_type_re.Size = new System.Drawing.Size(360, 28);
            this.cb_a_type_re.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(520, 413);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.TabIndex = 24;
            this.label12.Text = "รายละเอียด";
            // 
            // txt_a_detail
            // 
            this.txt_a_detail.Location = new System.Drawing.Point(628, 410);
            this.txt_a_detail.Multiline = true;
            this.txt_a_detail.Name = "txt_a_detail";
            this.txt_a_detail.Size = new System.Drawing.Size(360, 60);
            this.txt_a_detail.TabIndex = 25;
            // 
            // bt_answer
            // 
            this.bt_answer.Location = new System.Drawing.Point(628, 476);
            this.bt_answer.Name = "bt_answer";
            this.bt_answer.Size = new System.Drawing.Size(160, 33);
            this.bt_answer.TabIndex = 26;
            this.bt_answer.Text = "บันทึกการตอบ";
            this.bt_answer.UseVisualStyleBackColor = true;
            this.bt_answer.Click += new System.EventHandler(this.bt_answer_Click);
            // 
            // f_consult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 522);
            this.Controls.Add(this.bt_answer);
            this.Controls.Add(this.txt_a_detail);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cb_a_type_re);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cb_a_type);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txt_c_detail);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cb_head);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dgv_consult);
            this.Controls.Add(this.txt_drug_event_id);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.wardname);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ptname_cs);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_age);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.an);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.vn_cs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hn_cs);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_consult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consult";
            this.Load += new System.EventHandler(this.f_consult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_consult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox hn_cs;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox vn_cs;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox an;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_age;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox ptname_cs;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox wardname;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txt_drug_event_id;
        private System.Windows.Forms.DataGridView dgv_consult;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cb_head;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_c_detail;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cb_a_type;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cb_a_type_re;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_a_detail;
        private System.Windows.Forms.Button bt_answer;
    }
}
