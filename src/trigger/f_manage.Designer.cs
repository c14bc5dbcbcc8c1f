namespace PharMS.trigger
{
    partial class f_manage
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
            this.lblid = new System.Windows.Forms.Label();
            this.lbl_detail = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_app = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_app_sub = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_app_note = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_manage_first = new System.Windows.Forms.TextBox();
            this.bt_save_first = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_manage = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_drp = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_adr = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_me = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_consult = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_consult_result = new System.Windows.Forms.ComboBox();
            this.bt_save_manage = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblid
            // 
            this.lblid.AutoSize = true;
            this.lblid.Location = new System.Drawing.Point(12, 12);
            this.lblid.Size = new System.Drawing.Size(20, 13);
            this.lblid.TabIndex = 0;
            this.lblid.Text = "0";
            this.lblid.Name = "lblid";
            // 
            // lbl_detail
            // 
            this.lbl_detail.AutoSize = true;
            this.lbl_detail.Location = new System.Drawing.Point(80, 12);
            this.lbl_detail.Size = new System.Drawing.Size(20, 13);
            this.lbl_detail.TabIndex = 1;
            this.lbl_detail.Name = "lbl_detail";
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(12, 36);
            this.tabControl1.Size = new System.Drawing.Size(560, 330);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Size = new System.Drawing.Size(552, 304);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "การจัดการเบื้องต้น";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Size = new System.Drawing.Size(552, 304);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "การจัดการโดยผู้รับผิดชอบติดตาม";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Name = "tabPage2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.Text = "การประเมิน";
            this.label1.Name = "label1";
            // 
            // cb_app
            // 
            this.cb_app.Location = new System.Drawing.Point(150, 15);
            this.cb_app.Size = new System.Drawing.Size(380, 21);
            this.cb_app.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_app.Name = "cb_app";
            this.cb_app.SelectedIndexChanged += new System.EventHandler(this.cb_app_SelectedIndexChanged);
            this.cb_app.Items.AddRange(new object[] { "", "เหมาะสม", "ไม่เหมาะสม", "มีการจัดการก่อนหน้าแล้ว", "ประเมินไม่ได้" });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.Text = "รายละเอียด";
            this.label2.Name = "label2";
            // 
            // cb_app_sub
            // 
            this.cb_app_sub.Location = new System.Drawing.Point(150, 45);
            this.cb_app_sub.Size = new System.Drawing.Size(380, 21);
            this.cb_app_sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_app_sub.Name = "cb_app_sub";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.Text = "หมายเหตุ";
            this.label3.Name = "label3";
            // 
            // txt_app_note
            // 
            this.txt_app_note.Location = new System.Drawing.Point(150, 75);
            this.txt_app_note.Size = new System.Drawing.Size(380, 21);
            this.txt_app_note.Name = "txt_app_note";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.Text = "การจัดการ";
            this.label4.Name = "label4";
            // 
            // txt_manage_first
            // 
            this.txt_manage_first.Location = new System.Drawing.Point(150, 105);
            this.txt_manage_first.Size = new System.Drawing.Size(380, 120);
            this.txt_manage_first.Multiline = true;
            this.txt_manage_first.Name = "txt_manage_first";
            // 
            // bt_save_first
            // 
            this.bt_save_first.Location = new System.Drawing.Point(430, 240);
            this.bt_save_first.Size = new System.Drawing.Size(100, 28);
            this.bt_save_first.Text = "บันทึก";
            this.bt_save_first.UseVisualStyleBackColor = true;
            this.bt_save_first.Name = "bt_save_first";
            this.bt_save_first.Click += new System.EventHandler(this.bt_save_first_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 18);
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.Text = "การจัดการ";
            this.label5.Name = "label5";
            // 
            // txt_manage
            // 
            this.txt_manage.Location = new System.Drawing.Point(150, 15);
            this.txt_manage.Size = new System.Drawing.Size(380, 90);
            this.txt_manage.Multiline = true;
            this.txt_manage.Name = "txt_manage";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 118);
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.Text = "DRP";
            this.label6.Name = "label6";
            // 
            // cb_drp
            // 
            this.cb_drp.Location = new System.Drawing.Point(150, 115);
            this.cb_drp.Size = new System.Drawing.Size(380, 21);
            this.cb_drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_drp.Name = "cb_drp";
            this.cb_drp.Items.AddRange(new object[] { "", "เกิด", "ไม่เกิด", "ติดตามไม่ได้" });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 148);
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.Text = "ADR";
            this.label7.Name = "label7";
            // 
            // cb_adr
            // 
            this.cb_adr.Location = new System.Drawing.Point(150, 145);
            this.cb_adr.Size = new System.Drawing.Size(380, 21);
            this.cb_adr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_adr.Name = "cb_adr";
            this.cb_adr.Items.AddRange(new object[] { "", "เกิด", "ไม่เกิด", "ติดตามไม่ได้" });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 178);
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.Text = "ME";
            this.label8.Name = "label8";
            // 
            // cb_me
            // 
            this.cb_me.Location = new System.Drawing.Point(150, 175);
            this.cb_me.Size = new System.Drawing.Size(380, 21);
            this.cb_me.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_me.Name = "cb_me";
            this.cb_me.Items.AddRange(new object[] { "", "เกิด", "ไม่เกิด", "ติดตามไม่ได้" });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 208);
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.Text = "Consult";
            this.label9.Name = "label9";
            // 
            // cb_consult
            // 
            this.cb_consult.Location = new System.Drawing.Point(150, 205);
            this.cb_consult.Size = new System.Drawing.Size(380, 21);
            this.cb_consult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_consult.Name = "cb_consult";
            this.cb_consult.Items.AddRange(new object[] { "", "ยืนยัน", "แก้ไข", "ติดตามไม่ได้" });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 238);
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.Text = "ผล Consult";
            this.label10.Name = "label10";
            // 
            // cb_consult_result
            // 
            this.cb_consult_result.Location = new System.Drawing.Point(150, 235);
            this.cb_consult_result.Size = new System.Drawing.Size(380, 21);
            this.cb_consult_result.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_consult_result.Name = "cb_consult_result";
            this.cb_consult_result.Items.AddRange(new object[] { "", "เปลี่ยน Dose", "เปลี่ยน interval", "OFF/HOLD", "Monitor LAB" });
            // 
            // bt_save_manage
            // 
            this.bt_save_manage.Location = new System.Drawing.Point(430, 265);
            this.bt_save_manage.Size = new System.Drawing.Size(100, 28);
            this.bt_save_manage.Text = "บันทึก";
            this.bt_save_manage.UseVisualStyleBackColor = true;
            this.bt_save_manage.Name = "bt_save_manage";
            this.bt_save_manage.Click += new System.EventHandler(this.bt_save_manage_Click);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage1.Controls.Add(this.bt_save_first);
            this.tabPage1.Controls.Add(this.txt_manage_first);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txt_app_note);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cb_app_sub);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cb_app);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.bt_save_manage);
            this.tabPage2.Controls.Add(this.cb_consult_result);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.cb_consult);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.cb_me);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.cb_adr);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cb_drp);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.txt_manage);
            this.tabPage2.Controls.Add(this.label5);
            // 
            // f_manage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 378);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbl_detail);
            this.Controls.Add(this.lblid);
            this.Name = "f_manage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "การจัดการ Drug Event";
            this.Load += new System.EventHandler(this.f_manage_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label lblid;
        private System.Windows.Forms.Label lbl_detail;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_app;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_app_sub;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_app_note;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_manage_first;
        private System.Windows.Forms.Button bt_save_first;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_manage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_drp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cb_adr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cb_me;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cb_consult;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cb_consult_result;
        private System.Windows.Forms.Button bt_save_manage;
    }
}
