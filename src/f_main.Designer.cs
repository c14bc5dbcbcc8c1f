namespace PharMS
{
    partial class f_main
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mn_opd = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_ipd = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_report = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_nurse_drugstroe = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_rp_screen_drugstroe = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_patient_dx = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_drugcatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_set_hospcode = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_function_set = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_login_group = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_hos_config = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_recieve_cri = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_stock_drug = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_stock_summary = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_iv_monitor = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_cal_warfarin = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_drugprofile_all = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_lab_smart_opd = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_pcne = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_lab_smart_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_mederror = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_search_me = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_drugallergy = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_allergy_other = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_agent_allergy = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_recive = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_q_control = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_q_show = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_set_drug_robot = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_drugstroe_monitor = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_rp_opd1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_allert_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_druggroupcombine = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_main_opd = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_main_ipd = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_manage_lab_drug = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_note_rx = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_send_robot = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_refer = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_profile_print = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_group_ward = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_allergy_amp = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_bud_room = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_er_print = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_rp_ipd_new = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_ipd_rp = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_consultdetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_consultprint = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_consult_sum = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.status_user = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mn_opd,
            this.mn_ipd,
            this.mn_report,
            this.mn_setting,
            this.mn_exit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            // 
            // mn_opd
            // 
            this.mn_opd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mn_main_opd,
            this.mn_nurse_drugstroe,
            this.mn_rp_screen_drugstroe,
            this.mn_recieve_cri,
            this.mn_stock_drug,
            this.mn_cal_warfarin,
            this.mn_drugprofile_all,
            this.mn_lab_smart_opd,
            this.mn_pcne,
            this.mn_mederror,
            this.mn_drugallergy,
            this.mn_allergy_other,
            this.mn_recive,
            this.mn_q_control,
            this.mn_q_show,
            this.mn_drugstroe_monitor,
            this.mn_allergy_amp});
            this.mn_opd.Name = "mn_opd";
            this.mn_opd.Text = "ผู้ป่วยนอก (OPD)";
            // 
            // mn_ipd
            // 
            this.mn_ipd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mn_main_ipd,
            this.mn_stock_summary,
            this.mn_iv_monitor,
            this.mn_manage_lab_drug,
            this.mn_note_rx,
            this.mn_send_robot,
            this.mn_refer,
            this.mn_profile_print,
            this.mn_bud_room,
            this.mn_er_print});
            this.mn_ipd.Name = "mn_ipd";
            this.mn_ipd.Text = "ผู้ป่วยใน (IPD)";
            // 
            // mn_report
            // 
            this.mn_report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mn_patient_dx,
            this.mn_drugcatalog,
            this.mn_search_me,
            this.mn_rp_opd1,
            this.mn_rp_ipd_new,
            this.mn_ipd_rp,
            this.mn_consultdetail,
            this.mn_consultprint,
            this.mn_consult_sum});
            this.mn_report.Name = "mn_report";
            this.mn_report.Text = "รายงาน";
            // 
            // mn_setting
            // 
            this.mn_setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mn_set_hospcode,
            this.mn_function_set,
            this.mn_login_group,
            this.mn_hos_config,
            this.mn_lab_smart_setting,
            this.mn_agent_allergy,
            this.mn_set_drug_robot,
            this.mn_allert_setting,
            this.mn_druggroupcombine,
            this.mn_group_ward});
            this.mn_setting.Name = "mn_setting";
            this.mn_setting.Text = "ตั้งค่า";
            // 
            // mn_exit
            // 
            this.mn_exit.Name = "mn_exit";
            this.mn_exit.Text = "ออกจากระบบ";
            this.mn_exit.Click += new System.EventHandler(this.mn_exit_Click);
            // 
            // mn_nurse_drugstroe
            // 
            this.mn_nurse_drugstroe.Name = "mn_nurse_drugstroe";
            this.mn_nurse_drugstroe.Text = "บันทึกข้อมูลส่งต่อรับยาร้านขายยา";
            this.mn_nurse_drugstroe.Click += new System.EventHandler(this.mn_nurse_drugstroe_Click);
            // 
            // mn_rp_screen_drugstroe
            // 
            this.mn_rp_screen_drugstroe.Name = "mn_rp_screen_drugstroe";
            this.mn_rp_screen_drugstroe.Text = "คัดกรองผู้ป่วยรับยาใกล้บ้าน (Goal)";
            this.mn_rp_screen_drugstroe.Click += new System.EventHandler(this.mn_rp_screen_drugstroe_Click);
            // 
            // mn_patient_dx
            // 
            this.mn_patient_dx.Name = "mn_patient_dx";
            this.mn_patient_dx.Text = "ค้นหาผู้ป่วยตามการวินิจฉัย";
            this.mn_patient_dx.Click += new System.EventHandler(this.mn_patient_dx_Click);
            // 
            // mn_drugcatalog
            // 
            this.mn_drugcatalog.Name = "mn_drugcatalog";
            this.mn_drugcatalog.Text = "ยาเปลี่ยนราคา";
            this.mn_drugcatalog.Click += new System.EventHandler(this.mn_drugcatalog_Click);
            // 
            // mn_set_hospcode
            // 
            this.mn_set_hospcode.Name = "mn_set_hospcode";
            this.mn_set_hospcode.Text = "รหัสโรงพยาบาล";
            this.mn_set_hospcode.Click += new System.EventHandler(this.mn_set_hospcode_Click);
            // 
            // mn_function_set
            // 
            this.mn_function_set.Name = "mn_function_set";
            this.mn_function_set.Text = "กำหนด Function การใช้งาน";
            this.mn_function_set.Click += new System.EventHandler(this.mn_function_set_Click);
            // 
            // mn_login_group
            // 
            this.mn_login_group.Name = "mn_login_group";
            this.mn_login_group.Text = "ตั้งค่าสิทธิ์การเข้าถึง";
            this.mn_login_group.Click += new System.EventHandler(this.mn_login_group_Click);
            // 
            // mn_hos_config
            // 
            this.mn_hos_config.Name = "mn_hos_config";
            this.mn_hos_config.Text = "ตั้งค่าระบบ";
            this.mn_hos_config.Click += new System.EventHandler(this.mn_hos_config_Click);
            // 
            // mn_recieve_cri
            // 
            this.mn_recieve_cri.Name = "mn_recieve_cri";
            this.mn_recieve_cri.Text = "ออกบัตรคิวรับยา (ตู้คิว)";
            this.mn_recieve_cri.Click += new System.EventHandler(this.mn_recieve_cri_Click);
            // 
            // mn_stock_drug
            // 
            this.mn_stock_drug.Name = "mn_stock_drug";
            this.mn_stock_drug.Text = "Stock ยา Favipiravir";
            this.mn_stock_drug.Click += new System.EventHandler(this.mn_stock_drug_Click);
            // 
            // mn_stock_summary
            // 
            this.mn_stock_summary.Name = "mn_stock_summary";
            this.mn_stock_summary.Text = "Stock ยาเสพติด";
            this.mn_stock_summary.Click += new System.EventHandler(this.mn_stock_summary_Click);
            // 
            // mn_iv_monitor
            // 
            this.mn_iv_monitor.Name = "mn_iv_monitor";
            this.mn_iv_monitor.Text = "เบิกจ่ายน้ำเกลือหอผู้ป่วย";
            this.mn_iv_monitor.Click += new System.EventHandler(this.mn_iv_monitor_Click);
            // 
            // mn_cal_warfarin
            // 
            this.mn_cal_warfarin.Name = "mn_cal_warfarin";
            this.mn_cal_warfarin.Text = "คำนวณขนาดยา warfarin";
            this.mn_cal_warfarin.Click += new System.EventHandler(this.mn_cal_warfarin_Click);
            // 
            // mn_drugprofile_all
            // 
            this.mn_drugprofile_all.Name = "mn_drugprofile_all";
            this.mn_drugprofile_all.Text = "Drug Profile (ประวัติการใช้ยา)";
            this.mn_drugprofile_all.Click += new System.EventHandler(this.mn_drugprofile_all_Click);
            // 
            // mn_lab_smart_opd
            // 
            this.mn_lab_smart_opd.Name = "mn_lab_smart_opd";
            this.mn_lab_smart_opd.Text = "Lab Smart";
            this.mn_lab_smart_opd.Click += new System.EventHandler(this.mn_lab_smart_opd_Click);
            // 
            // mn_pcne
            // 
            this.mn_pcne.Name = "mn_pcne";
            this.mn_pcne.Text = "บันทึก DRP (PCNE)";
            this.mn_pcne.Click += new System.EventHandler(this.mn_pcne_Click);
            // 
            // mn_lab_smart_setting
            // 
            this.mn_lab_smart_setting.Name = "mn_lab_smart_setting";
            this.mn_lab_smart_setting.Text = "ตั้งค่า Lab Smart";
            this.mn_lab_smart_setting.Click += new System.EventHandler(this.mn_lab_smart_setting_Click);
            // 
            // mn_mederror
            // 
            this.mn_mederror.Name = "mn_mederror";
            this.mn_mederror.Text = "บันทึกความคลาดเคลื่อนทางยา (Medication Error)";
            this.mn_mederror.Click += new System.EventHandler(this.mn_mederror_Click);
            // 
            // mn_search_me
            // 
            this.mn_search_me.Name = "mn_search_me";
            this.mn_search_me.Text = "ตรวจสอบและสรุปความคลาดเคลื่อนทางยา";
            this.mn_search_me.Click += new System.EventHandler(this.mn_search_me_Click);
            // 
            // mn_drugallergy
            // 
            this.mn_drugallergy.Name = "mn_drugallergy";
            this.mn_drugallergy.Text = "ตรวจสอบแพ้ยาจาก รพช.";
            this.mn_drugallergy.Click += new System.EventHandler(this.mn_drugallergy_Click);
            // 
            // mn_allergy_other
            // 
            this.mn_allergy_other.Name = "mn_allergy_other";
            this.mn_allergy_other.Text = "ประวัติแพ้ยาจากโรงพยาบาลอื่น";
            this.mn_allergy_other.Click += new System.EventHandler(this.mn_allergy_other_Click);
            // 
            // mn_agent_allergy
            // 
            this.mn_agent_allergy.Name = "mn_agent_allergy";
            this.mn_agent_allergy.Text = "จับคู่ยาที่แพ้กับรหัส TMT";
            this.mn_agent_allergy.Click += new System.EventHandler(this.mn_agent_allergy_Click);
            // 
            // mn_recive
            // 
            this.mn_recive.Name = "mn_recive";
            this.mn_recive.Text = "รับใบสั่งยา / ออกบัตรคิว";
            this.mn_recive.Click += new System.EventHandler(this.mn_recive_Click);
            // 
            // mn_q_control
            // 
            this.mn_q_control.Name = "mn_q_control";
            this.mn_q_control.Text = "เรียกคิวรับยา (เสียงประกาศ)";
            this.mn_q_control.Click += new System.EventHandler(this.mn_q_control_Click);
            // 
            // mn_q_show
            // 
            this.mn_q_show.Name = "mn_q_show";
            this.mn_q_show.Text = "จอแสดงคิวรับยา";
            this.mn_q_show.Click += new System.EventHandler(this.mn_q_show_Click);
            // 
            // mn_set_drug_robot
            // 
            this.mn_set_drug_robot.Name = "mn_set_drug_robot";
            this.mn_set_drug_robot.Text = "ตั้งค่ายาตู้ยาอัตโนมัติ (Robot)";
            this.mn_set_drug_robot.Click += new System.EventHandler(this.mn_set_drug_robot_Click);
            // 
            // mn_drugstroe_monitor
            // 
            this.mn_drugstroe_monitor.Name = "mn_drugstroe_monitor";
            this.mn_drugstroe_monitor.Text = "ติดตามผู้ป่วยรับยาใกล้บ้าน";
            this.mn_drugstroe_monitor.Click += new System.EventHandler(this.mn_drugstroe_monitor_Click);
            // 
            // mn_rp_opd1
            // 
            this.mn_rp_opd1.Name = "mn_rp_opd1";
            this.mn_rp_opd1.Text = "สถิติงานบริการจ่ายยาผู้ป่วยนอก";
            this.mn_rp_opd1.Click += new System.EventHandler(this.mn_rp_opd1_Click);
            // 
            // mn_allert_setting
            // 
            this.mn_allert_setting.Name = "mn_allert_setting";
            this.mn_allert_setting.Text = "ตั้งค่า Trigger / แจ้งเตือน";
            this.mn_allert_setting.Click += new System.EventHandler(this.mn_allert_setting_Click);
            // 
            // mn_druggroupcombine
            // 
            this.mn_druggroupcombine.Name = "mn_druggroupcombine";
            this.mn_druggroupcombine.Text = "ตั้งค่ากลุ่มยาที่ใช้ร่วมกัน";
            this.mn_druggroupcombine.Click += new System.EventHandler(this.mn_druggroupcombine_Click);
            // 
            // mn_main_opd
            // 
            this.mn_main_opd.Name = "mn_main_opd";
            this.mn_main_opd.Text = "จ่ายยาผู้ป่วยนอก (OPD)";
            this.mn_main_opd.Click += new System.EventHandler(this.mn_main_opd_Click);
            // 
            // mn_main_ipd
            // 
            this.mn_main_ipd.Name = "mn_main_ipd";
            this.mn_main_ipd.Text = "จ่ายยาผู้ป่วยใน (IPD)";
            this.mn_main_ipd.Click += new System.EventHandler(this.mn_main_ipd_Click);
            // 
            // mn_manage_lab_drug
            // 
            this.mn_manage_lab_drug.Name = "mn_manage_lab_drug";
            this.mn_manage_lab_drug.Text = "จัดการ ADE / Trigger / Drug-Lab";
            this.mn_manage_lab_drug.Click += new System.EventHandler(this.mn_manage_lab_drug_Click);
            // 
            // mn_note_rx
            // 
            this.mn_note_rx.Name = "mn_note_rx";
            this.mn_note_rx.Text = "Rx Note";
            this.mn_note_rx.Click += new System.EventHandler(this.mn_note_rx_Click);
            // 
            // mn_send_robot
            // 
            this.mn_send_robot.Name = "mn_send_robot";
            this.mn_send_robot.Text = "ส่งยา Cont เข้าเครื่องจัดยา (Robot)";
            this.mn_send_robot.Click += new System.EventHandler(this.mn_send_robot_Click);
            // 
            // mn_refer
            // 
            this.mn_refer.Name = "mn_refer";
            this.mn_refer.Text = "ยาส่งต่อผู้ป่วย Refer (รพช.)";
            this.mn_refer.Click += new System.EventHandler(this.mn_refer_Click);
            // 
            // mn_profile_print
            // 
            this.mn_profile_print.Name = "mn_profile_print";
            this.mn_profile_print.Text = "พิมพ์ Drug Profile / สติ๊กเกอร์ IPD ตาม Ward";
            this.mn_profile_print.Click += new System.EventHandler(this.mn_profile_print_Click);
            // 
            // mn_group_ward
            // 
            this.mn_group_ward.Name = "mn_group_ward";
            this.mn_group_ward.Text = "กำหนดกลุ่ม Ward พิมพ์ Profile";
            this.mn_group_ward.Click += new System.EventHandler(this.mn_group_ward_Click);
            // 
            // mn_allergy_amp
            // 
            this.mn_allergy_amp.Name = "mn_allergy_amp";
            this.mn_allergy_amp.Text = "แพ้ยาในจังหวัด (ร้อยเอ็ด)";
            this.mn_allergy_amp.Click += new System.EventHandler(this.mn_allergy_amp_Click);
            // 
            // mn_bud_room
            // 
            this.mn_bud_room.Name = "mn_bud_room";
            this.mn_bud_room.Text = "ห้องบัตร: ลงทะเบียน Admit และพิมพ์ใบ MR / Sticker";
            this.mn_bud_room.Click += new System.EventHandler(this.mn_bud_room_Click);
            // 
            // mn_er_print
            // 
            this.mn_er_print.Name = "mn_er_print";
            this.mn_er_print.Text = "ER: พิมพ์ใบ Medication Reconciliation และ MAR";
            this.mn_er_print.Click += new System.EventHandler(this.mn_er_print_Click);
            // 
            // mn_rp_ipd_new
            // 
            this.mn_rp_ipd_new.Name = "mn_rp_ipd_new";
            this.mn_rp_ipd_new.Text = "รายงาน MR / AMR ผู้ป่วยใน";
            this.mn_rp_ipd_new.Click += new System.EventHandler(this.mn_rp_ipd_new_Click);
            // 
            // mn_ipd_rp
            // 
            this.mn_ipd_rp.Name = "mn_ipd_rp";
            this.mn_ipd_rp.Text = "ระบบรายงานผู้ป่วยใน (ติดตาม MR, ค่าไต, Trigger, Consult)";
            this.mn_ipd_rp.Click += new System.EventHandler(this.mn_ipd_rp_Click);
            // 
            // mn_consultdetail
            // 
            this.mn_consultdetail.Name = "mn_consultdetail";
            this.mn_consultdetail.Text = "รายงาน Consult (รายละเอียด)";
            this.mn_consultdetail.Click += new System.EventHandler(this.mn_consultdetail_Click);
            // 
            // mn_consultprint
            // 
            this.mn_consultprint.Name = "mn_consultprint";
            this.mn_consultprint.Text = "พิมพ์รายงาน Consult";
            this.mn_consultprint.Click += new System.EventHandler(this.mn_consultprint_Click);
            // 
            // mn_consult_sum
            // 
            this.mn_consult_sum.Name = "mn_consult_sum";
            this.mn_consult_sum.Text = "สรุป Consult ตามหัวข้อ";
            this.mn_consult_sum.Click += new System.EventHandler(this.mn_consult_sum_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_user});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // status_user
            // 
            this.status_user.Name = "status_user";
            // 
            // f_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "f_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PharMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.f_main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mn_opd;
        private System.Windows.Forms.ToolStripMenuItem mn_ipd;
        private System.Windows.Forms.ToolStripMenuItem mn_report;
        private System.Windows.Forms.ToolStripMenuItem mn_setting;
        private System.Windows.Forms.ToolStripMenuItem mn_exit;
        private System.Windows.Forms.ToolStripMenuItem mn_nurse_drugstroe;
        private System.Windows.Forms.ToolStripMenuItem mn_rp_screen_drugstroe;
        private System.Windows.Forms.ToolStripMenuItem mn_patient_dx;
        private System.Windows.Forms.ToolStripMenuItem mn_drugcatalog;
        private System.Windows.Forms.ToolStripMenuItem mn_set_hospcode;
        private System.Windows.Forms.ToolStripMenuItem mn_function_set;
        private System.Windows.Forms.ToolStripMenuItem mn_login_group;
        private System.Windows.Forms.ToolStripMenuItem mn_hos_config;
        private System.Windows.Forms.ToolStripMenuItem mn_recieve_cri;
        private System.Windows.Forms.ToolStripMenuItem mn_stock_drug;
        private System.Windows.Forms.ToolStripMenuItem mn_stock_summary;
        private System.Windows.Forms.ToolStripMenuItem mn_iv_monitor;
        private System.Windows.Forms.ToolStripMenuItem mn_cal_warfarin;
        private System.Windows.Forms.ToolStripMenuItem mn_drugprofile_all;
        private System.Windows.Forms.ToolStripMenuItem mn_lab_smart_opd;
        private System.Windows.Forms.ToolStripMenuItem mn_pcne;
        private System.Windows.Forms.ToolStripMenuItem mn_lab_smart_setting;
        private System.Windows.Forms.ToolStripMenuItem mn_mederror;
        private System.Windows.Forms.ToolStripMenuItem mn_search_me;
        private System.Windows.Forms.ToolStripMenuItem mn_drugallergy;
        private System.Windows.Forms.ToolStripMenuItem mn_allergy_other;
        private System.Windows.Forms.ToolStripMenuItem mn_agent_allergy;
        private System.Windows.Forms.ToolStripMenuItem mn_recive;
        private System.Windows.Forms.ToolStripMenuItem mn_q_control;
        private System.Windows.Forms.ToolStripMenuItem mn_q_show;
        private System.Windows.Forms.ToolStripMenuItem mn_set_drug_robot;
        private System.Windows.Forms.ToolStripMenuItem mn_drugstroe_monitor;
        private System.Windows.Forms.ToolStripMenuItem mn_rp_opd1;
        private System.Windows.Forms.ToolStripMenuItem mn_allert_setting;
        private System.Windows.Forms.ToolStripMenuItem mn_druggroupcombine;
        private System.Windows.Forms.ToolStripMenuItem mn_main_opd;
        private System.Windows.Forms.ToolStripMenuItem mn_main_ipd;
        private System.Windows.Forms.ToolStripMenuItem mn_manage_lab_drug;
        private System.Windows.Forms.ToolStripMenuItem mn_note_rx;
        private System.Windows.Forms.ToolStripMenuItem mn_send_robot;
        private System.Windows.Forms.ToolStripMenuItem mn_refer;
        private System.Windows.Forms.ToolStripMenuItem mn_profile_print;
        private System.Windows.Forms.ToolStripMenuItem mn_group_ward;
        private System.Windows.Forms.ToolStripMenuItem mn_allergy_amp;
        private System.Windows.Forms.ToolStripMenuItem mn_bud_room;
        private System.Windows.Forms.ToolStripMenuItem mn_er_print;
        private System.Windows.Forms.ToolStripMenuItem mn_rp_ipd_new;
        private System.Windows.Forms.ToolStripMenuItem mn_ipd_rp;
        private System.Windows.Forms.ToolStripMenuItem mn_consultdetail;
        private System.Windows.Forms.ToolStripMenuItem mn_consultprint;
        private System.Windows.Forms.ToolStripMenuItem mn_consult_sum;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel status_user;
    }
}
