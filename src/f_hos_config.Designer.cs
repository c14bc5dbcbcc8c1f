namespace PharMS
{
    partial class f_hos_config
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_version = new System.Windows.Forms.TextBox();
            this.txt_hn = new System.Windows.Forms.TextBox();
            this.chk_disp = new System.Windows.Forms.CheckBox();
            this.chk_lock_order = new System.Windows.Forms.CheckBox();
            this.chk_send_home = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.finance_disp = new System.Windows.Forms.ComboBox();
            this.finance_recieve = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dicheck_month = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.day_cal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.day_cal2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chk_dispens_auto = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sqllist = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chk_service = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.chk_mr = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chk_warfarin = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(42, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Versin Hosxp";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(42, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "จำนวน HN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(33, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Lock ใบสั่งยาเมื่อบันทึกจ่าย";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(33, 220);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(208, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "ปิดสถานะผู้ป่วยกลับบ้านเมื่อบันทึกจ่าย";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(42, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(261, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "บันทึกจ่ายยาไปยังระบบ Hosxp (rx_operator)";
            // 
            // txt_version
            // 
            this.txt_version.Location = new System.Drawing.Point(251, 9);
            this.txt_version.Name = "txt_version";
            this.txt_version.Size = new System.Drawing.Size(51, 20);
            this.txt_version.TabIndex = 5;
            // 
            // txt_hn
            // 
            this.txt_hn.Location = new System.Drawing.Point(251, 35);
            this.txt_hn.Name = "txt_hn";
            this.txt_hn.Size = new System.Drawing.Size(51, 20);
            this.txt_hn.TabIndex = 6;
            // 
            // chk_disp
            // 
            this.chk_disp.AutoSize = true;
            this.chk_disp.Location = new System.Drawing.Point(335, 66);
            this.chk_disp.Name = "chk_disp";
            this.chk_disp.Size = new System.Drawing.Size(15, 14);
            this.chk_disp.TabIndex = 7;
            this.chk_disp.UseVisualStyleBackColor = true;
            // 
            // chk_lock_order
            // 
            this.chk_lock_order.AutoSize = true;
            this.chk_lock_order.Location = new System.Drawing.Point(260, 194);
            this.chk_lock_order.Name = "chk_lock_order";
            this.chk_lock_order.Size = new System.Drawing.Size(15, 14);
            this.chk_lock_order.TabIndex = 8;
            this.chk_lock_order.UseVisualStyleBackColor = true;
            // 
            // chk_send_home
            // 
            this.chk_send_home.AutoSize = true;
            this.chk_send_home.Location = new System.Drawing.Point(260, 223);
            this.chk_send_home.Name = "chk_send_home";
            this.chk_send_home.Size = new System.Drawing.Size(15, 14);
            this.chk_send_home.TabIndex = 9;
            this.chk_send_home.UseVisualStyleBackColor = true;
            this.chk_send_home.CheckedChanged += new System.EventHandler(this.chk_send_home_CheckedChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Tomato;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Location = new System.Drawing.Point(27, 491);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(737, 43);
            this.button1.TabIndex = 10;
            this.button1.Text = "บันทึก";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(33, 251);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 36);
            this.label6.TabIndex = 11;
            this.label6.Text = "รูบแบบการตรวจสอบการเงินหน้าจ่ายยา\r\n";
            // 
            // finance_disp
            // 
            this.finance_disp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.finance_disp.FormattingEnabled = true;
            this.finance_disp.Items.AddRange(new object[] {
            "ไม่ตรวจสอบ",
            "ตรวจสอบทุกรายการ",
            "ตรวจสอบเฉพาะที่ชำระเงิน"});
            this.finance_disp.Location = new System.Drawing.Point(242, 260);
            this.finance_disp.Name = "finance_disp";
            this.finance_disp.Size = new System.Drawing.Size(166, 21);
            this.finance_disp.TabIndex = 12;
            // 
            // finance_recieve
            // 
            this.finance_recieve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.finance_recieve.FormattingEnabled = true;
            this.finance_recieve.Items.AddRange(new object[] {
            "ไม่ตรวจสอบ",
            "ตรวจสอบทุกรายการ",
            "ตรวจสอบเฉพาะที่ชำระเงิน"});
            this.finance_recieve.Location = new System.Drawing.Point(242, 295);
            this.finance_recieve.Name = "finance_recieve";
            this.finance_recieve.Size = new System.Drawing.Size(166, 21);
            this.finance_recieve.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(33, 300);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 36);
            this.label7.TabIndex = 13;
            this.label7.Text = "รูบแบบการตรวจสอบการเงินหน้ารับใบสั่งยา\r\n";
            // 
            // dicheck_month
            // 
            this.dicheck_month.Location = new System.Drawing.Point(242, 330);
            this.dicheck_month.Name = "dicheck_month";
            this.dicheck_month.Size = new System.Drawing.Size(51, 20);
            this.dicheck_month.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(33, 343);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(157, 17);
            this.label8.TabIndex = 15;
            this.label8.Text = "Check DI ย้อนหลัง 4 เดือน";
            // 
            // day_cal
            // 
            this.day_cal.Location = new System.Drawing.Point(242, 364);
            this.day_cal.Name = "day_cal";
            this.day_cal.Size = new System.Drawing.Size(51, 20);
            this.day_cal.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(33, 373);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 17);
            this.label9.TabIndex = 17;
            this.label9.Text = "จำนวนวันเช็คยาเกินนัด";
            // 
            // day_cal2
            // 
            this.day_cal2.Location = new System.Drawing.Point(242, 398);
            this.day_cal2.Name = "day_cal2";
            this.day_cal2.Size = new System.Drawing.Size(51, 20);
            this.day_cal2.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.Location = new System.Drawing.Point(33, 403);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 17);
            this.label10.TabIndex = 19;
            this.label10.Text = "จำนวนวันเช็คยาเหลือ";
            // 
            // chk_dispens_auto
            // 
            this.chk_dispens_auto.AutoSize = true;
            this.chk_dispens_auto.Location = new System.Drawing.Point(260, 435);
            this.chk_dispens_auto.Name = "chk_dispens_auto";
            this.chk_dispens_auto.Size = new System.Drawing.Size(15, 14);
            this.chk_dispens_auto.TabIndex = 22;
            this.chk_dispens_auto.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(33, 432);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(134, 17);
            this.label11.TabIndex = 21;
            this.label11.Text = "บันทึกจ่ายยาเมื่อเรียกคิว";
            // 
            // sqllist
            // 
            this.sqllist.AutoSize = true;
            this.sqllist.Location = new System.Drawing.Point(259, 463);
            this.sqllist.Name = "sqllist";
            this.sqllist.Size = new System.Drawing.Size(15, 14);
            this.sqllist.TabIndex = 24;
            this.sqllist.UseVisualStyleBackColor = true;
            this.sqllist.CheckedChanged += new System.EventHandler(this.sqllist_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(32, 460);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 17);
            this.label12.TabIndex = 23;
            this.label12.Text = "sqllist";
            // 
            // chk_service
            // 
            this.chk_service.AutoSize = true;
            this.chk_service.Location = new System.Drawing.Point(335, 92);
            this.chk_service.Name = "chk_service";
            this.chk_service.Size = new System.Drawing.Size(15, 14);
            this.chk_service.TabIndex = 27;
            this.chk_service.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(42, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(267, 17);
            this.label13.TabIndex = 26;
            this.label13.Text = "บันทึกจ่ายยาไปยังระบบ Hosxp (service_time)";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(599, 9);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(189, 38);
            this.button3.TabIndex = 28;
            this.button3.Text = "Exporttable";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(505, 278);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(113, 38);
            this.button4.TabIndex = 29;
            this.button4.Text = "Update ตาราง";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(505, 322);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(113, 38);
            this.button2.TabIndex = 30;
            this.button2.Text = "Web site";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(505, 366);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(113, 38);
            this.button5.TabIndex = 31;
            this.button5.Text = "test";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // chk_mr
            // 
            this.chk_mr.AutoSize = true;
            this.chk_mr.Location = new System.Drawing.Point(463, 194);
            this.chk_mr.Name = "chk_mr";
            this.chk_mr.Size = new System.Drawing.Size(15, 14);
            this.chk_mr.TabIndex = 33;
            this.chk_mr.UseVisualStyleBackColor = true;
            this.chk_mr.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(484, 194);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 17);
            this.label14.TabIndex = 32;
            this.label14.Text = "เปิดใช้งาน MR";
            this.label14.Visible = false;
            // 
            // chk_warfarin
            // 
            this.chk_warfarin.AutoSize = true;
            this.chk_warfarin.Location = new System.Drawing.Point(463, 220);
            this.chk_warfarin.Name = "chk_warfarin";
            this.chk_warfarin.Size = new System.Drawing.Size(15, 14);
            this.chk_warfarin.TabIndex = 35;
            this.chk_warfarin.UseVisualStyleBackColor = true;
            this.chk_warfarin.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label15.Location = new System.Drawing.Point(484, 220);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(165, 17);
            this.label15.TabIndex = 34;
            this.label15.Text = "เปิดใช้งาน Profile Warfarin";
            this.label15.Visible = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(505, 435);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(127, 38);
            this.button6.TabIndex = 36;
            this.button6.Text = "Export_Create_Table";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(661, 260);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(127, 38);
            this.button7.TabIndex = 37;
            this.button7.Text = "test";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(661, 320);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(127, 38);
            this.button8.TabIndex = 38;
            this.button8.Text = "test";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(661, 382);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(127, 38);
            this.button9.TabIndex = 39;
            this.button9.Text = "test";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Visible = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(661, 432);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(127, 38);
            this.button10.TabIndex = 40;
            this.button10.Text = "test";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Visible = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(468, 50);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(10, 13);
            this.labelStatus.TabIndex = 41;
            this.labelStatus.Text = "-";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(599, 53);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(189, 38);
            this.button11.TabIndex = 42;
            this.button11.Text = "Zip";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(599, 97);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(189, 38);
            this.button12.TabIndex = 43;
            this.button12.Text = "Copy Pacth";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(599, 141);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(189, 38);
            this.button13.TabIndex = 44;
            this.button13.Text = "FTP Pacth";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // f_hos_config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 546);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.chk_warfarin);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.chk_mr);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.chk_service);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.sqllist);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chk_dispens_auto);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.day_cal2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.day_cal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dicheck_month);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.finance_recieve);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.finance_disp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chk_send_home);
            this.Controls.Add(this.chk_lock_order);
            this.Controls.Add(this.chk_disp);
            this.Controls.Add(this.txt_hn);
            this.Controls.Add(this.txt_version);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "f_hos_config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตั้งค่าระบบ";
            this.Load += new System.EventHandler(this.f_hos_config_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_version;
        private System.Windows.Forms.TextBox txt_hn;
        private System.Windows.Forms.CheckBox chk_disp;
        private System.Windows.Forms.CheckBox chk_lock_order;
        private System.Windows.Forms.CheckBox chk_send_home;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox finance_disp;
        private System.Windows.Forms.ComboBox finance_recieve;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox dicheck_month;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox day_cal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox day_cal2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chk_dispens_auto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox sqllist;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chk_service;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox chk_mr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chk_warfarin;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
    }
}
