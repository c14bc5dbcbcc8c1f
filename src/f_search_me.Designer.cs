namespace PharMS
{
    partial class f_search_me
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
            this.errortype = new System.Windows.Forms.ComboBox();
            this.cause = new System.Windows.Forms.ComboBox();
            this.error = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.d_save1 = new System.Windows.Forms.DateTimePicker();
            this.d_save2 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.depart_save = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.depart_error = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.user_save = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.severity = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.had = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.drug = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.case_type = new System.Windows.Forms.ComboBox();
            this.cbrp = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // errortype
            // 
            this.errortype.FormattingEnabled = true;
            this.errortype.Location = new System.Drawing.Point(111, 206);
            this.errortype.Name = "errortype";
            this.errortype.Size = new System.Drawing.Size(280, 21);
            this.errortype.TabIndex = 0;
            this.errortype.SelectedIndexChanged += new System.EventHandler(this.errortype_SelectedIndexChanged);
            // 
            // cause
            // 
            this.cause.FormattingEnabled = true;
            this.cause.Location = new System.Drawing.Point(111, 233);
            this.cause.Name = "cause";
            this.cause.Size = new System.Drawing.Size(280, 21);
            this.cause.TabIndex = 1;
            this.cause.SelectedIndexChanged += new System.EventHandler(this.cause_SelectedIndexChanged);
            // 
            // error
            // 
            this.error.FormattingEnabled = true;
            this.error.Location = new System.Drawing.Point(111, 260);
            this.error.Name = "error";
            this.error.Size = new System.Drawing.Size(280, 21);
            this.error.TabIndex = 2;
            this.error.SelectedIndexChanged += new System.EventHandler(this.error_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "ประเภท";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "สาเหตุ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 263);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "ชนิด";
            // 
            // d_save1
            // 
            this.d_save1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d_save1.Location = new System.Drawing.Point(111, 59);
            this.d_save1.Name = "d_save1";
            this.d_save1.Size = new System.Drawing.Size(104, 20);
            this.d_save1.TabIndex = 6;
            // 
            // d_save2
            // 
            this.d_save2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d_save2.Location = new System.Drawing.Point(287, 59);
            this.d_save2.Name = "d_save2";
            this.d_save2.Size = new System.Drawing.Size(104, 20);
            this.d_save2.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(205, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "ช่วงวันที่บันทึกข้อมูล";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(239, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "ถึง";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 11;
            // 
            // depart_save
            // 
            this.depart_save.FormattingEnabled = true;
            this.depart_save.Location = new System.Drawing.Point(111, 98);
            this.depart_save.Name = "depart_save";
            this.depart_save.Size = new System.Drawing.Size(280, 21);
            this.depart_save.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "แผนกบันทึก";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "แผนก Error";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 13);
            this.label9.TabIndex = 14;
            // 
            // depart_error
            // 
            this.depart_error.FormattingEnabled = true;
            this.depart_error.Location = new System.Drawing.Point(111, 125);
            this.depart_error.Name = "depart_error";
            this.depart_error.Size = new System.Drawing.Size(280, 21);
            this.depart_error.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "ผู้บันทึก";
            // 
            // user_save
            // 
            this.user_save.FormattingEnabled = true;
            this.user_save.Location = new System.Drawing.Point(111, 152);
            this.user_save.Name = "user_save";
            this.user_save.Size = new System.Drawing.Size(280, 21);
            this.user_save.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 302);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "ระดับความรุนแรง";
            // 
            // severity
            // 
            this.severity.FormattingEnabled = true;
            this.severity.Location = new System.Drawing.Point(111, 302);
            this.severity.Name = "severity";
            this.severity.Size = new System.Drawing.Size(280, 21);
            this.severity.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(64, 329);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "HAD";
            // 
            // had
            // 
            this.had.FormattingEnabled = true;
            this.had.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.had.Location = new System.Drawing.Point(111, 329);
            this.had.Name = "had";
            this.had.Size = new System.Drawing.Size(48, 21);
            this.had.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Salmon;
            this.button1.Location = new System.Drawing.Point(25, 443);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(397, 36);
            this.button1.TabIndex = 22;
            this.button1.Text = "GO !";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(39, 359);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "รายการยา";
            // 
            // drug
            // 
            this.drug.Location = new System.Drawing.Point(111, 359);
            this.drug.Name = "drug";
            this.drug.Size = new System.Drawing.Size(280, 20);
            this.drug.TabIndex = 25;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(159, 382);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "ค้นหาจากบางส่วนของชื่อยา";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(184, 329);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "Case";
            // 
            // case_type
            // 
            this.case_type.FormattingEnabled = true;
            this.case_type.Items.AddRange(new object[] {
            "OPD",
            "IPD"});
            this.case_type.Location = new System.Drawing.Point(221, 329);
            this.case_type.Name = "case_type";
            this.case_type.Size = new System.Drawing.Size(100, 21);
            this.case_type.TabIndex = 27;
            // 
            // cbrp
            // 
            this.cbrp.FormattingEnabled = true;
            this.cbrp.Items.AddRange(new object[] {
            "แสดงรายละเอียดความคลาดเคลื่อน",
            "สรุปความถี่ตามประเภทความคลาดเคลื่อน",
            "สรุปความถี่ตามรายการความคลาดเคลื่อน",
            "สรุปความถี่ตามหน่วยการรายงาน",
            "สรุปรายการยาตามความคลาดเคลื่อน",
            "สรุปความถี่ตามกระยวนการค้นหา ME"});
            this.cbrp.Location = new System.Drawing.Point(111, 416);
            this.cbrp.Name = "cbrp";
            this.cbrp.Size = new System.Drawing.Size(311, 21);
            this.cbrp.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(27, 416);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "รายงาน";
            // 
            // f_search_me
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 491);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbrp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.case_type);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.drug);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.had);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.severity);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.user_save);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.depart_error);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.depart_save);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.d_save2);
            this.Controls.Add(this.d_save1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.error);
            this.Controls.Add(this.cause);
            this.Controls.Add(this.errortype);
            this.Name = "f_search_me";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตรวจสอบ mederror";
            this.Load += new System.EventHandler(this.f_search_me_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox errortype;
        private System.Windows.Forms.ComboBox cause;
        private System.Windows.Forms.ComboBox error;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker d_save1;
        private System.Windows.Forms.DateTimePicker d_save2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox depart_save;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox depart_error;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox user_save;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox severity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox had;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox drug;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox case_type;
        private System.Windows.Forms.ComboBox cbrp;
        private System.Windows.Forms.Label label16;
    }
}
