using System;

namespace PharMS
{
    partial class f_main_opd
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ptname = new System.Windows.Forms.TextBox();
            this.age_y = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pttype_name = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.addr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.doctorname = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chk_screen = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.height = new System.Windows.Forms.TextBox();
            this.bw = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.bp = new System.Windows.Forms.TextBox();
            this.bp_old = new System.Windows.Forms.TextBox();
            this.height_old = new System.Windows.Forms.TextBox();
            this.bw_old = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.hn = new System.Windows.Forms.TextBox();
            this.dtstart = new System.Windows.Forms.DateTimePicker();
            this.vn = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.date_mr = new System.Windows.Forms.TextBox();
            this.dt_oapp = new System.Windows.Forms.TextBox();
            this.count_oapp = new System.Windows.Forms.TextBox();
            this.bt_lab = new System.Windows.Forms.Button();
            this.bt_lab_smart = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgv_post_warfarin = new System.Windows.Forms.DataGridView();
            this.bt_edit_p = new System.Windows.Forms.Button();
            this.bt_add_p = new System.Windows.Forms.Button();
            this.txt_post_war = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rd2_3 = new System.Windows.Forms.RadioButton();
            this.rd2_2 = new System.Windows.Forms.RadioButton();
            this.rd2_1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rd1_5 = new System.Windows.Forms.RadioButton();
            this.rd1_4 = new System.Windows.Forms.RadioButton();
            this.rd1_3 = new System.Windows.Forms.RadioButton();
            this.rd1_2 = new System.Windows.Forms.RadioButton();
            this.rd1_1 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rd5_3 = new System.Windows.Forms.RadioButton();
            this.rd5_2 = new System.Windows.Forms.RadioButton();
            this.rd5_1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rd4_4 = new System.Windows.Forms.RadioButton();
            this.rd4_3 = new System.Windows.Forms.RadioButton();
            this.rd4_2 = new System.Windows.Forms.RadioButton();
            this.rd4_1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rd3_3 = new System.Windows.Forms.RadioButton();
            this.rd3_2 = new System.Windows.Forms.RadioButton();
            this.rd3_1 = new System.Windows.Forms.RadioButton();
            this.bt_save_asthma = new System.Windows.Forms.Button();
            this.tf5 = new System.Windows.Forms.TextBox();
            this.tf4 = new System.Windows.Forms.TextBox();
            this.tf3 = new System.Windows.Forms.TextBox();
            this.tf2 = new System.Windows.Forms.TextBox();
            this.tf1 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.q6a2 = new System.Windows.Forms.TextBox();
            this.w6_3 = new System.Windows.Forms.RadioButton();
            this.w6_2 = new System.Windows.Forms.RadioButton();
            this.w6_1 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.q3a2 = new System.Windows.Forms.TextBox();
            this.w3_3 = new System.Windows.Forms.RadioButton();
            this.w3_2 = new System.Windows.Forms.RadioButton();
            this.w3_1 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.w5_3 = new System.Windows.Forms.RadioButton();
            this.q5a3 = new System.Windows.Forms.TextBox();
            this.w5_2 = new System.Windows.Forms.RadioButton();
            this.w5_1 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.q4a2 = new System.Windows.Forms.TextBox();
            this.w4_3 = new System.Windows.Forms.RadioButton();
            this.w4_2 = new System.Windows.Forms.RadioButton();
            this.w4_1 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.q2a3 = new System.Windows.Forms.TextBox();
            this.w2_3 = new System.Windows.Forms.RadioButton();
            this.w2_2 = new System.Windows.Forms.RadioButton();
            this.w2_1 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.w1_7 = new System.Windows.Forms.RadioButton();
            this.w1_6 = new System.Windows.Forms.RadioButton();
            this.q1a2 = new System.Windows.Forms.TextBox();
            this.w1_5 = new System.Windows.Forms.RadioButton();
            this.w1_4 = new System.Windows.Forms.RadioButton();
            this.w1_3 = new System.Windows.Forms.RadioButton();
            this.w1_2 = new System.Windows.Forms.RadioButton();
            this.w1_1 = new System.Windows.Forms.RadioButton();
            this.bt_save_as_w = new System.Windows.Forms.Button();
            this.q5a2 = new System.Windows.Forms.TextBox();
            this.q2a2 = new System.Windows.Forms.TextBox();
            this.q1a3 = new System.Windows.Forms.TextBox();
            this.twd_new = new System.Windows.Forms.TextBox();
            this.twd_old = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Target_INR = new System.Windows.Forms.TextBox();
            this.inr = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chang_edit = new System.Windows.Forms.RadioButton();
            this.chang_confirm = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.txtuser = new System.Windows.Forms.TextBox();
            this.depcodename = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_spclty = new System.Windows.Forms.TextBox();
            this.ot_text = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_hn = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rd_q_line4 = new System.Windows.Forms.RadioButton();
            this.rd_q_line3 = new System.Windows.Forms.RadioButton();
            this.rd_q_line2 = new System.Windows.Forms.RadioButton();
            this.rd_q_line1 = new System.Windows.Forms.RadioButton();
            this.q_updown = new System.Windows.Forms.NumericUpDown();
            this.bt_wait_disp = new System.Windows.Forms.Button();
            this.bt_save_disp = new System.Windows.Forms.Button();
            this.txt_q_line2 = new System.Windows.Forms.TextBox();
            this.txt_q_line3 = new System.Windows.Forms.TextBox();
            this.txt_q_line4 = new System.Windows.Forms.TextBox();
            this.txt_q_line1 = new System.Windows.Forms.TextBox();
            this.bt_ps = new System.Windows.Forms.Button();
            this.q_call = new System.Windows.Forms.Button();
            this.ch = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.bt_print_sticker = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dgv_nondrug = new System.Windows.Forms.DataGridView();
            this.chk_nondrug = new System.Windows.Forms.CheckBox();
            this.bt_consult = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.bt_cal_war = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.w_dx = new System.Windows.Forms.Label();
            this.w_clinic = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.bt_upstructure = new System.Windows.Forms.TabPage();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.chk_finnance = new System.Windows.Forms.CheckBox();
            this.bt_recieve = new System.Windows.Forms.Button();
            this.bt_drug_oaap = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.bt_add_clinic_war = new System.Windows.Forms.Button();
            this.clinic_war = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.dxwarfarin = new System.Windows.Forms.TextBox();
            this.dt_post = new System.Windows.Forms.DateTimePicker();
            this.bt_chk_post = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.bt_set_lab_smart = new System.Windows.Forms.Button();
            this.bt_lab_mr = new System.Windows.Forms.Button();
            this.bt_openincome = new System.Windows.Forms.Button();
            this.cancel_save = new System.Windows.Forms.Button();
            this.bt_upversion = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.ipforupdate = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.see_image = new System.Windows.Forms.ToolStripMenuItem();
            this.see_drughistory = new System.Windows.Forms.ToolStripMenuItem();
            this.บนทกMedErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mederror_gen = new System.Windows.Forms.ToolStripMenuItem();
            this.button13 = new System.Windows.Forms.Button();
            this.txt_ed = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_ned = new System.Windows.Forms.TextBox();
            this.txt_nondrug = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.bt_hosxp_note = new System.Windows.Forms.Button();
            this.bt_allergy = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.txt_item = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.chk_precheck = new System.Windows.Forms.CheckBox();
            this.printall = new System.Windows.Forms.ToolStripMenuItem();
            this.printoff = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_allergy = new System.Windows.Forms.Label();
            this.tbx_hpi = new System.Windows.Forms.TextBox();
            this.tbx_cc_old = new System.Windows.Forms.TextBox();
            this.dx_old = new System.Windows.Forms.TextBox();
            this.tbx_pe_old = new System.Windows.Forms.TextBox();
            this.tbx_hpi_old = new System.Windows.Forms.TextBox();
            this.tbx_cc = new System.Windows.Forms.TextBox();
            this.tbx_pe = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txt_toltal = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txt_paid = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.bt_refresh_mr = new System.Windows.Forms.Button();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.bt_lock = new System.Windows.Forms.Button();
            this.bt_note = new System.Windows.Forms.Button();
            this.menu_note_disp = new System.Windows.Forms.ToolStripMenuItem();
            this.pttype = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chk_sc_re = new System.Windows.Forms.CheckBox();
            this.quickPrescribingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickPredispensingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drugProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.send_drugstroe = new System.Windows.Forms.ToolStripMenuItem();
            this.dvg_mr = new System.Windows.Forms.DataGridView();
            this.dgv_main = new System.Windows.Forms.DataGridView();
            this.dgv_lab_compare = new System.Windows.Forms.DataGridView();
            this.dx = new System.Windows.Forms.TextBox();
            this.ch_name_dup = new System.Windows.Forms.CheckBox();
            this.bt_cal = new System.Windows.Forms.Button();
            this.bt_oaap = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.cb_stk_opd = new System.Windows.Forms.ComboBox();
            this.rd_q_line5 = new System.Windows.Forms.RadioButton();
            this.txt_q_line5 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txt_prepare = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txt_check = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.txt_name_check = new System.Windows.Forms.TextBox();
            this.txt_name_prepare = new System.Windows.Forms.TextBox();
            this.mns_note = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mns_note_add = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_note_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mns_note_save = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_sum = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.cb_prt_sum = new System.Windows.Forms.ComboBox();
            this.bt_items_special = new System.Windows.Forms.Button();
            this.contextMenu_addre = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.พมพทอยToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button16 = new System.Windows.Forms.Button();
            this.post_send = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_pre = new System.Windows.Forms.Label();
            this.lbl_sc = new System.Windows.Forms.Label();
            this.mndelnote = new System.Windows.Forms.ToolStripMenuItem();
            this.label47 = new System.Windows.Forms.Label();
            this.QN = new System.Windows.Forms.TextBox();
            this.q_in = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.q_out = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.q_remain = new System.Windows.Forms.TextBox();
            this.q_last_in = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txt_opdscreen_now = new System.Windows.Forms.RichTextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.txt_opdscreen_old = new System.Windows.Forms.RichTextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tbx_pmh_old = new System.Windows.Forms.TextBox();
            this.tbx_pmh = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.dgv_compare_new = new System.Windows.Forms.DataGridView();
            this.lab_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lab_now = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lab_old = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button14 = new System.Windows.Forms.Button();
            this.mncalsmalldose = new System.Windows.Forms.ToolStripMenuItem();
            this.timeblinkdruliquid = new System.Windows.Forms.Timer(this.components);
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.txtqdel = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnoq = new System.Windows.Forms.Button();
            this.btq5 = new System.Windows.Forms.Button();
            this.btq4 = new System.Windows.Forms.Button();
            this.btq3 = new System.Windows.Forms.Button();
            this.btq2 = new System.Windows.Forms.Button();
            this.btq1 = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.txt_stickynote_opd = new System.Windows.Forms.RichTextBox();
            this.del_stknote_opd = new System.Windows.Forms.Button();
            this.bt_stknote_opd = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.chk_printQ = new System.Windows.Forms.CheckBox();
            this.printq1 = new System.Drawing.Printing.PrintDocument();
            this.printq2 = new System.Drawing.Printing.PrintDocument();
            this.label52 = new System.Windows.Forms.Label();
            this.cb_prt_butq = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.chk_stk_rdu = new System.Windows.Forms.CheckBox();
            this.chk_stk_detail = new System.Windows.Forms.CheckBox();
            this.printqrrdu = new System.Drawing.Printing.PrintDocument();
            this.label54 = new System.Windows.Forms.Label();
            this.copyprint = new System.Windows.Forms.NumericUpDown();
            this.button20 = new System.Windows.Forms.Button();
            this.พมพฉลากยาพเศษToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnfavi = new System.Windows.Forms.ToolStripMenuItem();
            this.user_sticky = new System.Windows.Forms.Label();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnatz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnzta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mn_palative = new System.Windows.Forms.ToolStripMenuItem();
            this.mnpalconf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnpaldel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnpaldead = new System.Windows.Forms.ToolStripMenuItem();
            this.btinstaead = new System.Windows.Forms.Button();
            this.rd_q_line6 = new System.Windows.Forms.RadioButton();
            this.txt_q_line6 = new System.Windows.Forms.TextBox();
            this.mnspcdrug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsendlist = new System.Windows.Forms.ToolStripMenuItem();
            this.button21 = new System.Windows.Forms.Button();
            this.printstkeasy = new System.Drawing.Printing.PrintDocument();
            this.printsumeasy = new System.Drawing.Printing.PrintDocument();
            this.chk_stk_easy = new System.Windows.Forms.CheckBox();
            this.chk_easy_sum = new System.Windows.Forms.CheckBox();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnindividual = new System.Windows.Forms.ToolStripMenuItem();
            this.mndrp = new System.Windows.Forms.ToolStripMenuItem();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.tabscreen = new System.Windows.Forms.TabControl();
            this.tabPagebox = new System.Windows.Forms.TabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.r_cc = new System.Windows.Forms.RichTextBox();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.r_pe = new System.Windows.Forms.RichTextBox();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.r_hpi = new System.Windows.Forms.RichTextBox();
            this.splitContainer10 = new System.Windows.Forms.SplitContainer();
            this.r_pmh = new System.Windows.Forms.RichTextBox();
            this.r_dx = new System.Windows.Forms.RichTextBox();
            this.splitContainer11 = new System.Windows.Forms.SplitContainer();
            this.r_cc_old = new System.Windows.Forms.RichTextBox();
            this.splitContainer12 = new System.Windows.Forms.SplitContainer();
            this.r_pe_old = new System.Windows.Forms.RichTextBox();
            this.splitContainer13 = new System.Windows.Forms.SplitContainer();
            this.r_hpi_old = new System.Windows.Forms.RichTextBox();
            this.splitContainer14 = new System.Windows.Forms.SplitContainer();
            this.r_pmh_old = new System.Windows.Forms.RichTextBox();
            this.r_dx_old = new System.Windows.Forms.RichTextBox();
            this.tabPagecont = new System.Windows.Forms.TabPage();
            this.r_cont = new System.Windows.Forms.RichTextBox();
            this.mndrugusageedir = new System.Windows.Forms.ToolStripMenuItem();
            this.mntele = new System.Windows.Forms.ToolStripMenuItem();
            this.button22 = new System.Windows.Forms.Button();
            this.mnsystemsave = new System.Windows.Forms.ToolStripMenuItem();
            this.mndrugconsult = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDRPsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.บนทกยาคนจากผปวยToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label55 = new System.Windows.Forms.Label();
            this.cb_item_print_sum = new System.Windows.Forms.ComboBox();
            this.warfarinClinicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnpatientwafarin = new System.Windows.Forms.ToolStripMenuItem();
            this.mncarewarfarin = new System.Windows.Forms.ToolStripMenuItem();
            this.กำหนดรายการยาWarfarinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.timerblinkclinic = new System.Windows.Forms.Timer(this.components);
            this.button27 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_post_warfarin)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.q_updown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nondrug)).BeginInit();
            this.bt_upstructure.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvg_mr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab_compare)).BeginInit();
            this.mns_note.SuspendLayout();
            this.contextMenu_addre.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_compare_new)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copyprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.tabscreen.SuspendLayout();
            this.tabPagebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).BeginInit();
            this.splitContainer10.Panel1.SuspendLayout();
            this.splitContainer10.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer11)).BeginInit();
            this.splitContainer11.Panel1.SuspendLayout();
            this.splitContainer11.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer12)).BeginInit();
            this.splitContainer12.Panel1.SuspendLayout();
            this.splitContainer12.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer13)).BeginInit();
            this.splitContainer13.Panel1.SuspendLayout();
            this.splitContainer13.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer14)).BeginInit();
            this.splitContainer14.Panel1.SuspendLayout();
            this.splitContainer14.Panel2.SuspendLayout();
            this.tabPagecont.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(169, 6);
            this.label1.Size = new System.Drawing.Size(30, 23);
            this.label1.Text = "HN";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(905, 6);
            this.label2.Size = new System.Drawing.Size(35, 23);
            this.label2.Text = "อายุ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(570, 90);
            this.label3.Size = new System.Drawing.Size(40, 23);
            this.label3.Text = "ผู้ใช้";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Name = "label3";
            // 
            // ptname
            // 
            this.ptname.Location = new System.Drawing.Point(691, 6);
            this.ptname.Size = new System.Drawing.Size(210, 23);
            this.ptname.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.ptname.Name = "ptname";
            // 
            // age_y
            // 
            this.age_y.Location = new System.Drawing.Point(944, 6);
            this.age_y.Size = new System.Drawing.Size(40, 23);
            this.age_y.Name = "age_y";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 275);
            this.label4.Size = new System.Drawing.Size(30, 23);
            this.label4.Text = "PMH";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 34);
            this.label5.Size = new System.Drawing.Size(40, 23);
            this.label5.Text = "สิทธิ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            // 
            // pttype_name
            // 
            this.pttype_name.Location = new System.Drawing.Point(50, 34);
            this.pttype_name.Size = new System.Drawing.Size(160, 23);
            this.pttype_name.Name = "pttype_name";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(258, 34);
            this.label6.Size = new System.Drawing.Size(45, 23);
            this.label6.Text = "ที่อยู่";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Name = "label6";
            // 
            // addr
            // 
            this.addr.Location = new System.Drawing.Point(307, 34);
            this.addr.Size = new System.Drawing.Size(290, 23);
            this.addr.ContextMenuStrip = this.contextMenu_addre;
            this.addr.Name = "addr";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 62);
            this.label7.Size = new System.Drawing.Size(30, 23);
            this.label7.Text = "Dx";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Name = "label7";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(601, 34);
            this.label11.Size = new System.Drawing.Size(45, 23);
            this.label11.Text = "แพทย์";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Name = "label11";
            // 
            // doctorname
            // 
            this.doctorname.Location = new System.Drawing.Point(650, 34);
            this.doctorname.Size = new System.Drawing.Size(150, 23);
            this.doctorname.Name = "doctorname";
            this.doctorname.DoubleClick += new System.EventHandler(this.doctorname_DoubleClick);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(6, 6);
            this.checkBox1.Size = new System.Drawing.Size(65, 23);
            this.checkBox1.Text = "จ่ายยา";
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chk_screen
            // 
            this.chk_screen.Location = new System.Drawing.Point(75, 6);
            this.chk_screen.Size = new System.Drawing.Size(70, 23);
            this.chk_screen.Text = "คัดกรอง";
            this.chk_screen.Name = "chk_screen";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(444, 62);
            this.label15.Size = new System.Drawing.Size(30, 23);
            this.label15.Text = "BW";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(527, 62);
            this.label16.Size = new System.Drawing.Size(30, 23);
            this.label16.Text = "สูง";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Name = "label16";
            // 
            // height
            // 
            this.height.Location = new System.Drawing.Point(561, 62);
            this.height.Size = new System.Drawing.Size(45, 23);
            this.height.Name = "height";
            // 
            // bw
            // 
            this.bw.Location = new System.Drawing.Point(478, 62);
            this.bw.Size = new System.Drawing.Size(45, 23);
            this.bw.Name = "bw";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 138);
            this.label9.Size = new System.Drawing.Size(40, 23);
            this.label9.Text = "SQL";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 140);
            this.label10.Size = new System.Drawing.Size(40, 23);
            this.label10.Text = "วันที่";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Name = "label10";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(610, 62);
            this.label12.Size = new System.Drawing.Size(30, 23);
            this.label12.Text = "BP";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Name = "label12";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // bp
            // 
            this.bp.Location = new System.Drawing.Point(644, 62);
            this.bp.Size = new System.Drawing.Size(70, 23);
            this.bp.Name = "bp";
            this.bp.TextChanged += new System.EventHandler(this.bp_TextChanged);
            // 
            // bp_old
            // 
            this.bp_old.Location = new System.Drawing.Point(206, 168);
            this.bp_old.Size = new System.Drawing.Size(60, 23);
            this.bp_old.Name = "bp_old";
            // 
            // height_old
            // 
            this.height_old.Location = new System.Drawing.Point(123, 168);
            this.height_old.Size = new System.Drawing.Size(45, 23);
            this.height_old.Name = "height_old";
            // 
            // bw_old
            // 
            this.bw_old.Location = new System.Drawing.Point(40, 168);
            this.bw_old.Size = new System.Drawing.Size(45, 23);
            this.bw_old.Name = "bw_old";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 168);
            this.label17.Size = new System.Drawing.Size(30, 23);
            this.label17.Text = "BW";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(89, 168);
            this.label18.Size = new System.Drawing.Size(30, 23);
            this.label18.Text = "สูง";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(172, 168);
            this.label19.Size = new System.Drawing.Size(30, 23);
            this.label19.Text = "BP";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Name = "label19";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.dvg_mr);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Size = new System.Drawing.Size(1030, 508);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 247;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgv_main);
            this.splitContainer2.Panel2.Controls.Add(this.tabscreen);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Size = new System.Drawing.Size(1030, 247);
            this.splitContainer2.SplitterDistance = 300;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel2_Paint);
            // 
            // hn
            // 
            this.hn.Location = new System.Drawing.Point(203, 6);
            this.hn.Size = new System.Drawing.Size(85, 23);
            this.hn.Name = "hn";
            this.hn.TextChanged += new System.EventHandler(this.hn_TextChanged);
            // 
            // dtstart
            // 
            this.dtstart.Location = new System.Drawing.Point(577, 6);
            this.dtstart.Size = new System.Drawing.Size(110, 23);
            this.dtstart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtstart.Name = "dtstart";
            this.dtstart.ValueChanged += new System.EventHandler(this.dtstart_ValueChanged);
            // 
            // vn
            // 
            this.vn.Location = new System.Drawing.Point(326, 6);
            this.vn.Size = new System.Drawing.Size(110, 23);
            this.vn.Name = "vn";
            this.vn.Click += new System.EventHandler(this.vn_Click);
            this.vn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vn_KeyDown);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(718, 62);
            this.label26.Size = new System.Drawing.Size(30, 23);
            this.label26.Text = "นัด";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Name = "label26";
            // 
            // date_mr
            // 
            this.date_mr.Location = new System.Drawing.Point(50, 140);
            this.date_mr.Size = new System.Drawing.Size(90, 23);
            this.date_mr.Name = "date_mr";
            // 
            // dt_oapp
            // 
            this.dt_oapp.Location = new System.Drawing.Point(752, 62);
            this.dt_oapp.Size = new System.Drawing.Size(85, 23);
            this.dt_oapp.Name = "dt_oapp";
            // 
            // count_oapp
            // 
            this.count_oapp.Location = new System.Drawing.Point(841, 62);
            this.count_oapp.Size = new System.Drawing.Size(40, 23);
            this.count_oapp.Name = "count_oapp";
            // 
            // bt_lab
            // 
            this.bt_lab.Location = new System.Drawing.Point(6, 118);
            this.bt_lab.Size = new System.Drawing.Size(60, 26);
            this.bt_lab.Text = "Lab";
            this.bt_lab.UseVisualStyleBackColor = true;
            this.bt_lab.Name = "bt_lab";
            this.bt_lab.Click += new System.EventHandler(this.bt_lab_Click);
            // 
            // bt_lab_smart
            // 
            this.bt_lab_smart.Location = new System.Drawing.Point(70, 118);
            this.bt_lab_smart.Size = new System.Drawing.Size(70, 26);
            this.bt_lab_smart.Text = "Lab smart";
            this.bt_lab_smart.UseVisualStyleBackColor = true;
            this.bt_lab_smart.Name = "bt_lab_smart";
            this.bt_lab_smart.Click += new System.EventHandler(this.bt_lab_smart_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.bt_upstructure);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(1360, 740);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer4);
            this.tabPage1.Text = "จ่ายยา OPD";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chk_nondrug);
            this.tabPage2.Controls.Add(this.dgv_nondrug);
            this.tabPage2.Text = "รายการไม่ใช่ยา";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Name = "tabPage2";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgv_post_warfarin);
            this.tabPage4.Controls.Add(this.txt_post_war);
            this.tabPage4.Controls.Add(this.bt_add_p);
            this.tabPage4.Controls.Add(this.bt_edit_p);
            this.tabPage4.Controls.Add(this.bt_chk_post);
            this.tabPage4.Controls.Add(this.dt_post);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.clinic_war);
            this.tabPage4.Controls.Add(this.dxwarfarin);
            this.tabPage4.Controls.Add(this.bt_add_clinic_war);
            this.tabPage4.Controls.Add(this.button16);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.w_dx);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.w_clinic);
            this.tabPage4.Controls.Add(this.button11);
            this.tabPage4.Controls.Add(this.button12);
            this.tabPage4.Text = "Post warfarin";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Name = "tabPage4";
            // 
            // dgv_post_warfarin
            // 
            this.dgv_post_warfarin.Location = new System.Drawing.Point(6, 6);
            this.dgv_post_warfarin.Size = new System.Drawing.Size(640, 280);
            this.dgv_post_warfarin.AllowUserToAddRows = false;
            this.dgv_post_warfarin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_post_warfarin.RowHeadersWidth = 25;
            this.dgv_post_warfarin.ReadOnly = true;
            this.dgv_post_warfarin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_post_warfarin.Name = "dgv_post_warfarin";
            this.dgv_post_warfarin.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_post_warfarin_CellClick);
            // 
            // bt_edit_p
            // 
            this.bt_edit_p.Location = new System.Drawing.Point(80, 366);
            this.bt_edit_p.Size = new System.Drawing.Size(70, 28);
            this.bt_edit_p.Text = "แก้ไข";
            this.bt_edit_p.UseVisualStyleBackColor = true;
            this.bt_edit_p.Name = "bt_edit_p";
            this.bt_edit_p.Click += new System.EventHandler(this.bt_edit_p_Click);
            // 
            // bt_add_p
            // 
            this.bt_add_p.Location = new System.Drawing.Point(6, 366);
            this.bt_add_p.Size = new System.Drawing.Size(70, 28);
            this.bt_add_p.Text = "Add";
            this.bt_add_p.UseVisualStyleBackColor = true;
            this.bt_add_p.Name = "bt_add_p";
            this.bt_add_p.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // txt_post_war
            // 
            this.txt_post_war.Location = new System.Drawing.Point(6, 291);
            this.txt_post_war.Size = new System.Drawing.Size(640, 70);
            this.txt_post_war.Multiline = true;
            this.txt_post_war.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_post_war.Name = "txt_post_war";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.q1a3);
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Controls.Add(this.q2a2);
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox8);
            this.tabPage5.Controls.Add(this.groupBox7);
            this.tabPage5.Controls.Add(this.q5a2);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.twd_old);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.twd_new);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.inr);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.Target_INR);
            this.tabPage5.Controls.Add(this.bt_save_as_w);
            this.tabPage5.Controls.Add(this.bt_cal_war);
            this.tabPage5.Text = "ประเมิน warfarin";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Name = "tabPage5";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.tf1);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.tf2);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.tf3);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.tf4);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.tf5);
            this.tabPage3.Controls.Add(this.bt_save_asthma);
            this.tabPage3.Text = "Asthma";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Name = "tabPage3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rd2_1);
            this.groupBox2.Controls.Add(this.rd2_2);
            this.groupBox2.Controls.Add(this.rd2_3);
            this.groupBox2.Location = new System.Drawing.Point(514, 6);
            this.groupBox2.Size = new System.Drawing.Size(300, 110);
            this.groupBox2.Text = "ข้อ 2";
            this.groupBox2.Name = "groupBox2";
            // 
            // rd2_3
            // 
            this.rd2_3.Location = new System.Drawing.Point(6, 74);
            this.rd2_3.Size = new System.Drawing.Size(250, 23);
            this.rd2_3.Text = "3";
            this.rd2_3.Name = "rd2_3";
            // 
            // rd2_2
            // 
            this.rd2_2.Location = new System.Drawing.Point(6, 46);
            this.rd2_2.Size = new System.Drawing.Size(250, 23);
            this.rd2_2.Text = "2";
            this.rd2_2.Name = "rd2_2";
            // 
            // rd2_1
            // 
            this.rd2_1.Location = new System.Drawing.Point(6, 18);
            this.rd2_1.Size = new System.Drawing.Size(250, 23);
            this.rd2_1.Text = "1";
            this.rd2_1.Name = "rd2_1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rd1_1);
            this.groupBox1.Controls.Add(this.rd1_2);
            this.groupBox1.Controls.Add(this.rd1_3);
            this.groupBox1.Controls.Add(this.rd1_4);
            this.groupBox1.Controls.Add(this.rd1_5);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Size = new System.Drawing.Size(300, 150);
            this.groupBox1.Text = "ข้อ 1";
            this.groupBox1.Name = "groupBox1";
            // 
            // rd1_5
            // 
            this.rd1_5.Location = new System.Drawing.Point(6, 130);
            this.rd1_5.Size = new System.Drawing.Size(250, 23);
            this.rd1_5.Text = "5";
            this.rd1_5.Name = "rd1_5";
            // 
            // rd1_4
            // 
            this.rd1_4.Location = new System.Drawing.Point(6, 102);
            this.rd1_4.Size = new System.Drawing.Size(250, 23);
            this.rd1_4.Text = "4";
            this.rd1_4.Name = "rd1_4";
            // 
            // rd1_3
            // 
            this.rd1_3.Location = new System.Drawing.Point(6, 74);
            this.rd1_3.Size = new System.Drawing.Size(250, 23);
            this.rd1_3.Text = "3";
            this.rd1_3.Name = "rd1_3";
            // 
            // rd1_2
            // 
            this.rd1_2.Location = new System.Drawing.Point(6, 46);
            this.rd1_2.Size = new System.Drawing.Size(250, 23);
            this.rd1_2.Text = "2";
            this.rd1_2.Name = "rd1_2";
            // 
            // rd1_1
            // 
            this.rd1_1.Location = new System.Drawing.Point(6, 18);
            this.rd1_1.Size = new System.Drawing.Size(250, 23);
            this.rd1_1.Text = "1";
            this.rd1_1.Name = "rd1_1";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rd5_1);
            this.groupBox5.Controls.Add(this.rd5_2);
            this.groupBox5.Controls.Add(this.rd5_3);
            this.groupBox5.Location = new System.Drawing.Point(6, 296);
            this.groupBox5.Size = new System.Drawing.Size(300, 110);
            this.groupBox5.Text = "ข้อ 5";
            this.groupBox5.Name = "groupBox5";
            // 
            // rd5_3
            // 
            this.rd5_3.Location = new System.Drawing.Point(6, 74);
            this.rd5_3.Size = new System.Drawing.Size(250, 23);
            this.rd5_3.Text = "3";
            this.rd5_3.Name = "rd5_3";
            // 
            // rd5_2
            // 
            this.rd5_2.Location = new System.Drawing.Point(6, 46);
            this.rd5_2.Size = new System.Drawing.Size(250, 23);
            this.rd5_2.Text = "2";
            this.rd5_2.Name = "rd5_2";
            // 
            // rd5_1
            // 
            this.rd5_1.Location = new System.Drawing.Point(6, 18);
            this.rd5_1.Size = new System.Drawing.Size(250, 23);
            this.rd5_1.Text = "1";
            this.rd5_1.Name = "rd5_1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rd4_1);
            this.groupBox4.Controls.Add(this.rd4_2);
            this.groupBox4.Controls.Add(this.rd4_3);
            this.groupBox4.Controls.Add(this.rd4_4);
            this.groupBox4.Location = new System.Drawing.Point(514, 161);
            this.groupBox4.Size = new System.Drawing.Size(300, 130);
            this.groupBox4.Text = "ข้อ 4";
            this.groupBox4.Name = "groupBox4";
            // 
            // rd4_4
            // 
            this.rd4_4.Location = new System.Drawing.Point(6, 102);
            this.rd4_4.Size = new System.Drawing.Size(250, 23);
            this.rd4_4.Text = "4";
            this.rd4_4.Name = "rd4_4";
            // 
            // rd4_3
            // 
            this.rd4_3.Location = new System.Drawing.Point(6, 74);
            this.rd4_3.Size = new System.Drawing.Size(250, 23);
            this.rd4_3.Text = "3";
            this.rd4_3.Name = "rd4_3";
            // 
            // rd4_2
            // 
            this.rd4_2.Location = new System.Drawing.Point(6, 46);
            this.rd4_2.Size = new System.Drawing.Size(250, 23);
            this.rd4_2.Text = "2";
            this.rd4_2.Name = "rd4_2";
            // 
            // rd4_1
            // 
            this.rd4_1.Location = new System.Drawing.Point(6, 18);
            this.rd4_1.Size = new System.Drawing.Size(250, 23);
            this.rd4_1.Text = "1";
            this.rd4_1.Name = "rd4_1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rd3_1);
            this.groupBox3.Controls.Add(this.rd3_2);
            this.groupBox3.Controls.Add(this.rd3_3);
            this.groupBox3.Location = new System.Drawing.Point(6, 161);
            this.groupBox3.Size = new System.Drawing.Size(300, 110);
            this.groupBox3.Text = "ข้อ 3";
            this.groupBox3.Name = "groupBox3";
            // 
            // rd3_3
            // 
            this.rd3_3.Location = new System.Drawing.Point(6, 74);
            this.rd3_3.Size = new System.Drawing.Size(250, 23);
            this.rd3_3.Text = "3";
            this.rd3_3.Name = "rd3_3";
            // 
            // rd3_2
            // 
            this.rd3_2.Location = new System.Drawing.Point(6, 46);
            this.rd3_2.Size = new System.Drawing.Size(250, 23);
            this.rd3_2.Text = "2";
            this.rd3_2.Name = "rd3_2";
            // 
            // rd3_1
            // 
            this.rd3_1.Location = new System.Drawing.Point(6, 18);
            this.rd3_1.Size = new System.Drawing.Size(250, 23);
            this.rd3_1.Text = "1";
            this.rd3_1.Name = "rd3_1";
            // 
            // bt_save_asthma
            // 
            this.bt_save_asthma.Location = new System.Drawing.Point(514, 296);
            this.bt_save_asthma.Size = new System.Drawing.Size(90, 28);
            this.bt_save_asthma.Text = "บันทึก";
            this.bt_save_asthma.UseVisualStyleBackColor = true;
            this.bt_save_asthma.Name = "bt_save_asthma";
            this.bt_save_asthma.Click += new System.EventHandler(this.bt_save_asthma_Click);
            // 
            // tf5
            // 
            this.tf5.Location = new System.Drawing.Point(310, 296);
            this.tf5.Size = new System.Drawing.Size(200, 23);
            this.tf5.Name = "tf5";
            // 
            // tf4
            // 
            this.tf4.Location = new System.Drawing.Point(818, 161);
            this.tf4.Size = new System.Drawing.Size(200, 23);
            this.tf4.Name = "tf4";
            // 
            // tf3
            // 
            this.tf3.Location = new System.Drawing.Point(310, 161);
            this.tf3.Size = new System.Drawing.Size(200, 23);
            this.tf3.Name = "tf3";
            // 
            // tf2
            // 
            this.tf2.Location = new System.Drawing.Point(818, 6);
            this.tf2.Size = new System.Drawing.Size(200, 23);
            this.tf2.Name = "tf2";
            // 
            // tf1
            // 
            this.tf1.Location = new System.Drawing.Point(310, 6);
            this.tf1.Size = new System.Drawing.Size(200, 23);
            this.tf1.Name = "tf1";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.w6_1);
            this.groupBox12.Controls.Add(this.w6_2);
            this.groupBox12.Controls.Add(this.w6_3);
            this.groupBox12.Controls.Add(this.q6a2);
            this.groupBox12.Location = new System.Drawing.Point(6, 276);
            this.groupBox12.Size = new System.Drawing.Size(330, 110);
            this.groupBox12.Text = "ข้อ 6";
            this.groupBox12.Name = "groupBox12";
            // 
            // q6a2
            // 
            this.q6a2.Location = new System.Drawing.Point(6, 46);
            this.q6a2.Size = new System.Drawing.Size(300, 23);
            this.q6a2.Name = "q6a2";
            // 
            // w6_3
            // 
            this.w6_3.Location = new System.Drawing.Point(154, 18);
            this.w6_3.Size = new System.Drawing.Size(70, 23);
            this.w6_3.Text = "3";
            this.w6_3.Name = "w6_3";
            // 
            // w6_2
            // 
            this.w6_2.Location = new System.Drawing.Point(80, 18);
            this.w6_2.Size = new System.Drawing.Size(70, 23);
            this.w6_2.Text = "2";
            this.w6_2.Name = "w6_2";
            // 
            // w6_1
            // 
            this.w6_1.Location = new System.Drawing.Point(6, 18);
            this.w6_1.Size = new System.Drawing.Size(70, 23);
            this.w6_1.Text = "1";
            this.w6_1.Name = "w6_1";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.w3_1);
            this.groupBox11.Controls.Add(this.w3_2);
            this.groupBox11.Controls.Add(this.w3_3);
            this.groupBox11.Controls.Add(this.q3a2);
            this.groupBox11.Location = new System.Drawing.Point(6, 161);
            this.groupBox11.Size = new System.Drawing.Size(330, 110);
            this.groupBox11.Text = "ข้อ 3";
            this.groupBox11.Name = "groupBox11";
            // 
            // q3a2
            // 
            this.q3a2.Location = new System.Drawing.Point(6, 46);
            this.q3a2.Size = new System.Drawing.Size(300, 23);
            this.q3a2.Name = "q3a2";
            // 
            // w3_3
            // 
            this.w3_3.Location = new System.Drawing.Point(154, 18);
            this.w3_3.Size = new System.Drawing.Size(70, 23);
            this.w3_3.Text = "3";
            this.w3_3.Name = "w3_3";
            // 
            // w3_2
            // 
            this.w3_2.Location = new System.Drawing.Point(80, 18);
            this.w3_2.Size = new System.Drawing.Size(70, 23);
            this.w3_2.Text = "2";
            this.w3_2.Name = "w3_2";
            // 
            // w3_1
            // 
            this.w3_1.Location = new System.Drawing.Point(6, 18);
            this.w3_1.Size = new System.Drawing.Size(70, 23);
            this.w3_1.Text = "1";
            this.w3_1.Name = "w3_1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.w5_1);
            this.groupBox7.Controls.Add(this.w5_2);
            this.groupBox7.Controls.Add(this.w5_3);
            this.groupBox7.Controls.Add(this.q5a3);
            this.groupBox7.Location = new System.Drawing.Point(674, 161);
            this.groupBox7.Size = new System.Drawing.Size(330, 110);
            this.groupBox7.Text = "ข้อ 5";
            this.groupBox7.Name = "groupBox7";
            // 
            // w5_3
            // 
            this.w5_3.Location = new System.Drawing.Point(154, 18);
            this.w5_3.Size = new System.Drawing.Size(70, 23);
            this.w5_3.Text = "3";
            this.w5_3.Name = "w5_3";
            // 
            // q5a3
            // 
            this.q5a3.Location = new System.Drawing.Point(6, 46);
            this.q5a3.Size = new System.Drawing.Size(300, 23);
            this.q5a3.Name = "q5a3";
            // 
            // w5_2
            // 
            this.w5_2.Location = new System.Drawing.Point(80, 18);
            this.w5_2.Size = new System.Drawing.Size(70, 23);
            this.w5_2.Text = "2";
            this.w5_2.Name = "w5_2";
            // 
            // w5_1
            // 
            this.w5_1.Location = new System.Drawing.Point(6, 18);
            this.w5_1.Size = new System.Drawing.Size(70, 23);
            this.w5_1.Text = "1";
            this.w5_1.Name = "w5_1";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.w4_1);
            this.groupBox8.Controls.Add(this.w4_2);
            this.groupBox8.Controls.Add(this.w4_3);
            this.groupBox8.Controls.Add(this.q4a2);
            this.groupBox8.Location = new System.Drawing.Point(340, 161);
            this.groupBox8.Size = new System.Drawing.Size(330, 110);
            this.groupBox8.Text = "ข้อ 4";
            this.groupBox8.Name = "groupBox8";
            // 
            // q4a2
            // 
            this.q4a2.Location = new System.Drawing.Point(6, 46);
            this.q4a2.Size = new System.Drawing.Size(300, 23);
            this.q4a2.Name = "q4a2";
            // 
            // w4_3
            // 
            this.w4_3.Location = new System.Drawing.Point(154, 18);
            this.w4_3.Size = new System.Drawing.Size(70, 23);
            this.w4_3.Text = "3";
            this.w4_3.Name = "w4_3";
            // 
            // w4_2
            // 
            this.w4_2.Location = new System.Drawing.Point(80, 18);
            this.w4_2.Size = new System.Drawing.Size(70, 23);
            this.w4_2.Text = "2";
            this.w4_2.Name = "w4_2";
            // 
            // w4_1
            // 
            this.w4_1.Location = new System.Drawing.Point(6, 18);
            this.w4_1.Size = new System.Drawing.Size(70, 23);
            this.w4_1.Text = "1";
            this.w4_1.Name = "w4_1";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.w2_1);
            this.groupBox9.Controls.Add(this.w2_2);
            this.groupBox9.Controls.Add(this.w2_3);
            this.groupBox9.Controls.Add(this.q2a3);
            this.groupBox9.Location = new System.Drawing.Point(494, 6);
            this.groupBox9.Size = new System.Drawing.Size(330, 110);
            this.groupBox9.Text = "ข้อ 2";
            this.groupBox9.Name = "groupBox9";
            // 
            // q2a3
            // 
            this.q2a3.Location = new System.Drawing.Point(6, 46);
            this.q2a3.Size = new System.Drawing.Size(300, 23);
            this.q2a3.Name = "q2a3";
            // 
            // w2_3
            // 
            this.w2_3.Location = new System.Drawing.Point(154, 18);
            this.w2_3.Size = new System.Drawing.Size(70, 23);
            this.w2_3.Text = "3";
            this.w2_3.Name = "w2_3";
            // 
            // w2_2
            // 
            this.w2_2.Location = new System.Drawing.Point(80, 18);
            this.w2_2.Size = new System.Drawing.Size(70, 23);
            this.w2_2.Text = "2";
            this.w2_2.Name = "w2_2";
            // 
            // w2_1
            // 
            this.w2_1.Location = new System.Drawing.Point(6, 18);
            this.w2_1.Size = new System.Drawing.Size(70, 23);
            this.w2_1.Text = "1";
            this.w2_1.Name = "w2_1";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.w1_1);
            this.groupBox10.Controls.Add(this.w1_2);
            this.groupBox10.Controls.Add(this.w1_3);
            this.groupBox10.Controls.Add(this.w1_4);
            this.groupBox10.Controls.Add(this.w1_5);
            this.groupBox10.Controls.Add(this.w1_6);
            this.groupBox10.Controls.Add(this.w1_7);
            this.groupBox10.Controls.Add(this.q1a2);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Size = new System.Drawing.Size(330, 150);
            this.groupBox10.Text = "ข้อ 1";
            this.groupBox10.Name = "groupBox10";
            // 
            // w1_7
            // 
            this.w1_7.Location = new System.Drawing.Point(154, 46);
            this.w1_7.Size = new System.Drawing.Size(70, 23);
            this.w1_7.Text = "7";
            this.w1_7.Name = "w1_7";
            // 
            // w1_6
            // 
            this.w1_6.Location = new System.Drawing.Point(80, 46);
            this.w1_6.Size = new System.Drawing.Size(70, 23);
            this.w1_6.Text = "6";
            this.w1_6.Name = "w1_6";
            // 
            // q1a2
            // 
            this.q1a2.Location = new System.Drawing.Point(6, 74);
            this.q1a2.Size = new System.Drawing.Size(300, 23);
            this.q1a2.Name = "q1a2";
            // 
            // w1_5
            // 
            this.w1_5.Location = new System.Drawing.Point(6, 46);
            this.w1_5.Size = new System.Drawing.Size(70, 23);
            this.w1_5.Text = "5";
            this.w1_5.Name = "w1_5";
            // 
            // w1_4
            // 
            this.w1_4.Location = new System.Drawing.Point(228, 18);
            this.w1_4.Size = new System.Drawing.Size(70, 23);
            this.w1_4.Text = "4";
            this.w1_4.Name = "w1_4";
            // 
            // w1_3
            // 
            this.w1_3.Location = new System.Drawing.Point(154, 18);
            this.w1_3.Size = new System.Drawing.Size(70, 23);
            this.w1_3.Text = "3";
            this.w1_3.Name = "w1_3";
            this.w1_3.CheckedChanged += new System.EventHandler(this.w1_3_CheckedChanged);
            // 
            // w1_2
            // 
            this.w1_2.Location = new System.Drawing.Point(80, 18);
            this.w1_2.Size = new System.Drawing.Size(70, 23);
            this.w1_2.Text = "2";
            this.w1_2.Name = "w1_2";
            // 
            // w1_1
            // 
            this.w1_1.Location = new System.Drawing.Point(6, 18);
            this.w1_1.Size = new System.Drawing.Size(70, 23);
            this.w1_1.Text = "1";
            this.w1_1.Name = "w1_1";
            // 
            // bt_save_as_w
            // 
            this.bt_save_as_w.Location = new System.Drawing.Point(6, 419);
            this.bt_save_as_w.Size = new System.Drawing.Size(90, 28);
            this.bt_save_as_w.Text = "บันทึก";
            this.bt_save_as_w.UseVisualStyleBackColor = true;
            this.bt_save_as_w.Name = "bt_save_as_w";
            this.bt_save_as_w.Click += new System.EventHandler(this.bt_save_as_w_Click);
            // 
            // q5a2
            // 
            this.q5a2.Location = new System.Drawing.Point(1008, 161);
            this.q5a2.Size = new System.Drawing.Size(150, 23);
            this.q5a2.Name = "q5a2";
            // 
            // q2a2
            // 
            this.q2a2.Location = new System.Drawing.Point(828, 6);
            this.q2a2.Size = new System.Drawing.Size(150, 23);
            this.q2a2.Name = "q2a2";
            // 
            // q1a3
            // 
            this.q1a3.Location = new System.Drawing.Point(340, 6);
            this.q1a3.Size = new System.Drawing.Size(150, 23);
            this.q1a3.Name = "q1a3";
            this.q1a3.TextChanged += new System.EventHandler(this.q1a3_TextChanged);
            // 
            // twd_new
            // 
            this.twd_new.Location = new System.Drawing.Point(198, 391);
            this.twd_new.Size = new System.Drawing.Size(60, 23);
            this.twd_new.Name = "twd_new";
            // 
            // twd_old
            // 
            this.twd_old.Location = new System.Drawing.Point(70, 391);
            this.twd_old.Size = new System.Drawing.Size(60, 23);
            this.twd_old.Name = "twd_old";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(134, 391);
            this.label22.Size = new System.Drawing.Size(60, 23);
            this.label22.Text = "TWD ใหม่";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Name = "label22";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 391);
            this.label21.Size = new System.Drawing.Size(60, 23);
            this.label21.Text = "TWD เดิม";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Name = "label21";
            // 
            // Target_INR
            // 
            this.Target_INR.Location = new System.Drawing.Point(439, 391);
            this.Target_INR.Size = new System.Drawing.Size(60, 23);
            this.Target_INR.Name = "Target_INR";
            // 
            // inr
            // 
            this.inr.Location = new System.Drawing.Point(301, 391);
            this.inr.Size = new System.Drawing.Size(60, 23);
            this.inr.Name = "inr";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(262, 391);
            this.label23.Size = new System.Drawing.Size(35, 23);
            this.label23.Text = "INR";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(365, 391);
            this.label24.Size = new System.Drawing.Size(70, 23);
            this.label24.Text = "Target INR";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Name = "label24";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chang_confirm);
            this.groupBox6.Controls.Add(this.chang_edit);
            this.groupBox6.Location = new System.Drawing.Point(340, 276);
            this.groupBox6.Size = new System.Drawing.Size(200, 80);
            this.groupBox6.Text = "ปรับยา";
            this.groupBox6.Name = "groupBox6";
            // 
            // chang_edit
            // 
            this.chang_edit.Location = new System.Drawing.Point(90, 18);
            this.chang_edit.Size = new System.Drawing.Size(80, 23);
            this.chang_edit.Text = "ปรับ";
            this.chang_edit.Name = "chang_edit";
            // 
            // chang_confirm
            // 
            this.chang_confirm.Location = new System.Drawing.Point(6, 18);
            this.chang_confirm.Size = new System.Drawing.Size(80, 23);
            this.chang_confirm.Text = "คงเดิม";
            this.chang_confirm.Name = "chang_confirm";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 105);
            this.button2.Size = new System.Drawing.Size(80, 28);
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(90, 105);
            this.button3.Size = new System.Drawing.Size(80, 28);
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(184, 105);
            this.button4.Size = new System.Drawing.Size(80, 28);
            this.button4.Text = "ค้นหาคิว";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // txtuser
            // 
            this.txtuser.Location = new System.Drawing.Point(614, 90);
            this.txtuser.Size = new System.Drawing.Size(90, 23);
            this.txtuser.Name = "txtuser";
            // 
            // depcodename
            // 
            this.depcodename.Location = new System.Drawing.Point(708, 90);
            this.depcodename.Size = new System.Drawing.Size(90, 23);
            this.depcodename.Name = "depcodename";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(804, 34);
            this.label25.Size = new System.Drawing.Size(40, 23);
            this.label25.Text = "แผนก";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Name = "label25";
            // 
            // txt_spclty
            // 
            this.txt_spclty.Location = new System.Drawing.Point(848, 34);
            this.txt_spclty.Size = new System.Drawing.Size(120, 23);
            this.txt_spclty.Name = "txt_spclty";
            // 
            // ot_text
            // 
            this.ot_text.Location = new System.Drawing.Point(802, 90);
            this.ot_text.Size = new System.Drawing.Size(60, 23);
            this.ot_text.Name = "ot_text";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(533, 6);
            this.label30.Size = new System.Drawing.Size(40, 23);
            this.label30.Text = "วันที่";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Name = "label30";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(292, 6);
            this.label29.Size = new System.Drawing.Size(30, 23);
            this.label29.Text = "VN";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.Name = "label29";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 6);
            this.label28.Size = new System.Drawing.Size(60, 23);
            this.label28.Text = "ค้นหา HN";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Name = "label28";
            // 
            // txt_hn
            // 
            this.txt_hn.Location = new System.Drawing.Point(70, 6);
            this.txt_hn.Size = new System.Drawing.Size(95, 23);
            this.txt_hn.Name = "txt_hn";
            this.txt_hn.DoubleClick += new System.EventHandler(this.txt_hn_DoubleClick);
            this.txt_hn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_hn_KeyDown);
            this.txt_hn.TextChanged += new System.EventHandler(this.txt_hn_TextChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rd_q_line1);
            this.groupBox13.Controls.Add(this.txt_q_line1);
            this.groupBox13.Controls.Add(this.rd_q_line2);
            this.groupBox13.Controls.Add(this.txt_q_line2);
            this.groupBox13.Controls.Add(this.rd_q_line3);
            this.groupBox13.Controls.Add(this.txt_q_line3);
            this.groupBox13.Controls.Add(this.rd_q_line4);
            this.groupBox13.Controls.Add(this.txt_q_line4);
            this.groupBox13.Controls.Add(this.rd_q_line5);
            this.groupBox13.Controls.Add(this.txt_q_line5);
            this.groupBox13.Controls.Add(this.rd_q_line6);
            this.groupBox13.Controls.Add(this.txt_q_line6);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Controls.Add(this.ch);
            this.groupBox13.Controls.Add(this.q_updown);
            this.groupBox13.Controls.Add(this.button5);
            this.groupBox13.Controls.Add(this.q_call);
            this.groupBox13.Controls.Add(this.button10);
            this.groupBox13.Controls.Add(this.button4);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Size = new System.Drawing.Size(290, 160);
            this.groupBox13.Text = "เรียกคิว";
            this.groupBox13.Name = "groupBox13";
            // 
            // rd_q_line4
            // 
            this.rd_q_line4.Location = new System.Drawing.Point(6, 46);
            this.rd_q_line4.Size = new System.Drawing.Size(35, 23);
            this.rd_q_line4.Text = "4";
            this.rd_q_line4.Name = "rd_q_line4";
            this.rd_q_line4.CheckedChanged += new System.EventHandler(this.rd_q_line4_CheckedChanged);
            // 
            // rd_q_line3
            // 
            this.rd_q_line3.Location = new System.Drawing.Point(182, 18);
            this.rd_q_line3.Size = new System.Drawing.Size(35, 23);
            this.rd_q_line3.Text = "3";
            this.rd_q_line3.Name = "rd_q_line3";
            this.rd_q_line3.CheckedChanged += new System.EventHandler(this.rd_q_line3_CheckedChanged);
            // 
            // rd_q_line2
            // 
            this.rd_q_line2.Location = new System.Drawing.Point(94, 18);
            this.rd_q_line2.Size = new System.Drawing.Size(35, 23);
            this.rd_q_line2.Text = "2";
            this.rd_q_line2.Name = "rd_q_line2";
            this.rd_q_line2.CheckedChanged += new System.EventHandler(this.rd_q_line2_CheckedChanged);
            // 
            // rd_q_line1
            // 
            this.rd_q_line1.Location = new System.Drawing.Point(6, 18);
            this.rd_q_line1.Size = new System.Drawing.Size(35, 23);
            this.rd_q_line1.Text = "1";
            this.rd_q_line1.Name = "rd_q_line1";
            this.rd_q_line1.CheckedChanged += new System.EventHandler(this.rd_q_line1_CheckedChanged);
            // 
            // q_updown
            // 
            this.q_updown.Location = new System.Drawing.Point(109, 74);
            this.q_updown.Size = new System.Drawing.Size(70, 23);
            this.q_updown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.q_updown.Name = "q_updown";
            this.q_updown.ValueChanged += new System.EventHandler(this.q_updown_ValueChanged);
            // 
            // bt_wait_disp
            // 
            this.bt_wait_disp.Location = new System.Drawing.Point(120, 62);
            this.bt_wait_disp.Size = new System.Drawing.Size(70, 28);
            this.bt_wait_disp.Text = "ค้างจ่าย";
            this.bt_wait_disp.UseVisualStyleBackColor = true;
            this.bt_wait_disp.Name = "bt_wait_disp";
            this.bt_wait_disp.Click += new System.EventHandler(this.bt_wait_disp_Click);
            // 
            // bt_save_disp
            // 
            this.bt_save_disp.Location = new System.Drawing.Point(6, 62);
            this.bt_save_disp.Size = new System.Drawing.Size(110, 28);
            this.bt_save_disp.Text = "บันทึกจ่าย (F9)";
            this.bt_save_disp.UseVisualStyleBackColor = true;
            this.bt_save_disp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.bt_save_disp.Name = "bt_save_disp";
            this.bt_save_disp.Click += new System.EventHandler(this.bt_save_disp_Click);
            // 
            // txt_q_line2
            // 
            this.txt_q_line2.Location = new System.Drawing.Point(133, 18);
            this.txt_q_line2.Size = new System.Drawing.Size(45, 23);
            this.txt_q_line2.Name = "txt_q_line2";
            // 
            // txt_q_line3
            // 
            this.txt_q_line3.Location = new System.Drawing.Point(221, 18);
            this.txt_q_line3.Size = new System.Drawing.Size(45, 23);
            this.txt_q_line3.Name = "txt_q_line3";
            // 
            // txt_q_line4
            // 
            this.txt_q_line4.Location = new System.Drawing.Point(45, 46);
            this.txt_q_line4.Size = new System.Drawing.Size(45, 23);
            this.txt_q_line4.Name = "txt_q_line4";
            // 
            // txt_q_line1
            // 
            this.txt_q_line1.Location = new System.Drawing.Point(45, 18);
            this.txt_q_line1.Size = new System.Drawing.Size(45, 23);
            this.txt_q_line1.Name = "txt_q_line1";
            // 
            // bt_ps
            // 
            this.bt_ps.Location = new System.Drawing.Point(273, 62);
            this.bt_ps.Size = new System.Drawing.Size(60, 28);
            this.bt_ps.Text = "สถานะ";
            this.bt_ps.UseVisualStyleBackColor = true;
            this.bt_ps.Name = "bt_ps";
            this.bt_ps.Click += new System.EventHandler(this.bt_ps_Click);
            // 
            // q_call
            // 
            this.q_call.Location = new System.Drawing.Point(6, 105);
            this.q_call.Size = new System.Drawing.Size(90, 28);
            this.q_call.Text = "เรียกคิว";
            this.q_call.UseVisualStyleBackColor = true;
            this.q_call.Name = "q_call";
            this.q_call.Click += new System.EventHandler(this.q_call_Click);
            // 
            // ch
            // 
            this.ch.Location = new System.Drawing.Point(45, 74);
            this.ch.Size = new System.Drawing.Size(60, 23);
            this.ch.Name = "ch";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 74);
            this.label31.Size = new System.Drawing.Size(35, 23);
            this.label31.Text = "ช่อง";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.Name = "label31";
            // 
            // bt_print_sticker
            // 
            this.bt_print_sticker.Location = new System.Drawing.Point(6, 6);
            this.bt_print_sticker.Size = new System.Drawing.Size(80, 26);
            this.bt_print_sticker.Text = "พิมพ์ฉลาก";
            this.bt_print_sticker.UseVisualStyleBackColor = true;
            this.bt_print_sticker.Name = "bt_print_sticker";
            this.bt_print_sticker.Click += new System.EventHandler(this.bt_print_sticker_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // dgv_nondrug
            // 
            this.dgv_nondrug.Location = new System.Drawing.Point(6, 34);
            this.dgv_nondrug.Size = new System.Drawing.Size(1000, 560);
            this.dgv_nondrug.AllowUserToAddRows = false;
            this.dgv_nondrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_nondrug.RowHeadersWidth = 25;
            this.dgv_nondrug.ReadOnly = true;
            this.dgv_nondrug.Name = "dgv_nondrug";
            // 
            // chk_nondrug
            // 
            this.chk_nondrug.Location = new System.Drawing.Point(6, 6);
            this.chk_nondrug.Size = new System.Drawing.Size(100, 23);
            this.chk_nondrug.Text = "ครั้งก่อน";
            this.chk_nondrug.Name = "chk_nondrug";
            this.chk_nondrug.CheckedChanged += new System.EventHandler(this.chk_nondrug_CheckedChanged);
            // 
            // bt_consult
            // 
            this.bt_consult.Location = new System.Drawing.Point(144, 118);
            this.bt_consult.Size = new System.Drawing.Size(65, 26);
            this.bt_consult.Text = "Consult";
            this.bt_consult.UseVisualStyleBackColor = true;
            this.bt_consult.Name = "bt_consult";
            this.bt_consult.Click += new System.EventHandler(this.bt_consult_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(183, 74);
            this.button5.Size = new System.Drawing.Size(70, 26);
            this.button5.Text = "รีเฟรช";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // bt_cal_war
            // 
            this.bt_cal_war.Location = new System.Drawing.Point(100, 419);
            this.bt_cal_war.Size = new System.Drawing.Size(120, 28);
            this.bt_cal_war.Text = "คำนวณ warfarin";
            this.bt_cal_war.UseVisualStyleBackColor = true;
            this.bt_cal_war.Name = "bt_cal_war";
            this.bt_cal_war.Click += new System.EventHandler(this.bt_cal_war_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(298, 72);
            this.button6.Size = new System.Drawing.Size(80, 28);
            this.button6.Text = "NUDCS";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Name = "button6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // w_dx
            // 
            this.w_dx.Location = new System.Drawing.Point(40, 432);
            this.w_dx.Size = new System.Drawing.Size(250, 23);
            this.w_dx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.w_dx.Name = "w_dx";
            // 
            // w_clinic
            // 
            this.w_clinic.Location = new System.Drawing.Point(343, 432);
            this.w_clinic.Size = new System.Drawing.Size(250, 23);
            this.w_clinic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.w_clinic.Name = "w_clinic";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(294, 432);
            this.label33.Size = new System.Drawing.Size(45, 23);
            this.label33.Text = "คลินิก";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Name = "label33";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 432);
            this.label32.Size = new System.Drawing.Size(30, 23);
            this.label32.Text = "Dx";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.Name = "label32";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(858, 118);
            this.button7.Size = new System.Drawing.Size(60, 26);
            this.button7.Text = "การเงิน";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Name = "button7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // bt_upstructure
            // 
            this.bt_upstructure.Controls.Add(this.label35);
            this.bt_upstructure.Controls.Add(this.ipforupdate);
            this.bt_upstructure.Controls.Add(this.bt_upversion);
            this.bt_upstructure.Controls.Add(this.button13);
            this.bt_upstructure.Controls.Add(this.button8);
            this.bt_upstructure.Controls.Add(this.bt_set_lab_smart);
            this.bt_upstructure.Controls.Add(this.bt_lab_mr);
            this.bt_upstructure.Controls.Add(this.bt_openincome);
            this.bt_upstructure.Controls.Add(this.bt_items_special);
            this.bt_upstructure.Controls.Add(this.button9);
            this.bt_upstructure.Controls.Add(this.bt_recieve);
            this.bt_upstructure.Controls.Add(this.bt_drug_oaap);
            this.bt_upstructure.Controls.Add(this.button6);
            this.bt_upstructure.Controls.Add(this.button23);
            this.bt_upstructure.Controls.Add(this.button25);
            this.bt_upstructure.Controls.Add(this.bt_lock);
            this.bt_upstructure.Controls.Add(this.button2);
            this.bt_upstructure.Controls.Add(this.button3);
            this.bt_upstructure.Controls.Add(this.button15);
            this.bt_upstructure.Controls.Add(this.button19);
            this.bt_upstructure.Controls.Add(this.button22);
            this.bt_upstructure.Controls.Add(this.label9);
            this.bt_upstructure.Controls.Add(this.textBox2);
            this.bt_upstructure.Controls.Add(this.textBox1);
            this.bt_upstructure.Controls.Add(this.textBox4);
            this.bt_upstructure.Text = "ตั้งค่า / เครื่องมือ";
            this.bt_upstructure.UseVisualStyleBackColor = true;
            this.bt_upstructure.Padding = new System.Windows.Forms.Padding(3);
            this.bt_upstructure.Name = "bt_upstructure";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(6, 39);
            this.button8.Size = new System.Drawing.Size(120, 28);
            this.button8.Text = "ตั้งค่าแจ้งเตือน";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(6, 72);
            this.button9.Size = new System.Drawing.Size(100, 28);
            this.button9.Text = "รายงาน OPD";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Name = "button9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // chk_finnance
            // 
            this.chk_finnance.Location = new System.Drawing.Point(322, 6);
            this.chk_finnance.Size = new System.Drawing.Size(70, 23);
            this.chk_finnance.Text = "การเงิน";
            this.chk_finnance.Name = "chk_finnance";
            // 
            // bt_recieve
            // 
            this.bt_recieve.Location = new System.Drawing.Point(110, 72);
            this.bt_recieve.Size = new System.Drawing.Size(100, 28);
            this.bt_recieve.Text = "รับใบสั่งยา";
            this.bt_recieve.UseVisualStyleBackColor = true;
            this.bt_recieve.Name = "bt_recieve";
            this.bt_recieve.Click += new System.EventHandler(this.bt_recieve_Click);
            // 
            // bt_drug_oaap
            // 
            this.bt_drug_oaap.Location = new System.Drawing.Point(214, 72);
            this.bt_drug_oaap.Size = new System.Drawing.Size(80, 28);
            this.bt_drug_oaap.Text = "ยานัด";
            this.bt_drug_oaap.UseVisualStyleBackColor = true;
            this.bt_drug_oaap.Name = "bt_drug_oaap";
            this.bt_drug_oaap.Click += new System.EventHandler(this.bt_drug_oaap_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(100, 105);
            this.button10.Size = new System.Drawing.Size(80, 28);
            this.button10.Text = "เรียกซ้ำ";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Name = "button10";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(6, 460);
            this.button11.Size = new System.Drawing.Size(130, 28);
            this.button11.Text = "ประเมินนอกคลินิก";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Name = "button11";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // bt_add_clinic_war
            // 
            this.bt_add_clinic_war.Location = new System.Drawing.Point(503, 399);
            this.bt_add_clinic_war.Size = new System.Drawing.Size(100, 28);
            this.bt_add_clinic_war.Text = "บันทึกคลินิก";
            this.bt_add_clinic_war.UseVisualStyleBackColor = true;
            this.bt_add_clinic_war.Name = "bt_add_clinic_war";
            this.bt_add_clinic_war.Click += new System.EventHandler(this.bt_add_clinic_war_Click);
            // 
            // clinic_war
            // 
            this.clinic_war.Location = new System.Drawing.Point(55, 399);
            this.clinic_war.Size = new System.Drawing.Size(220, 23);
            this.clinic_war.Name = "clinic_war";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 399);
            this.label34.Size = new System.Drawing.Size(45, 23);
            this.label34.Text = "คลินิก";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Name = "label34";
            // 
            // dxwarfarin
            // 
            this.dxwarfarin.Location = new System.Drawing.Point(279, 399);
            this.dxwarfarin.Size = new System.Drawing.Size(220, 23);
            this.dxwarfarin.Name = "dxwarfarin";
            // 
            // dt_post
            // 
            this.dt_post.Location = new System.Drawing.Point(258, 366);
            this.dt_post.Size = new System.Drawing.Size(120, 23);
            this.dt_post.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_post.Name = "dt_post";
            // 
            // bt_chk_post
            // 
            this.bt_chk_post.Location = new System.Drawing.Point(154, 366);
            this.bt_chk_post.Size = new System.Drawing.Size(100, 28);
            this.bt_chk_post.Text = "รายงาน Post";
            this.bt_chk_post.UseVisualStyleBackColor = true;
            this.bt_chk_post.Name = "bt_chk_post";
            this.bt_chk_post.Click += new System.EventHandler(this.bt_chk_post_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(140, 460);
            this.button12.Size = new System.Drawing.Size(110, 28);
            this.button12.Text = "รายงานประเมิน";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Name = "button12";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // bt_set_lab_smart
            // 
            this.bt_set_lab_smart.Location = new System.Drawing.Point(130, 39);
            this.bt_set_lab_smart.Size = new System.Drawing.Size(120, 28);
            this.bt_set_lab_smart.Text = "ตั้งค่า Lab smart";
            this.bt_set_lab_smart.UseVisualStyleBackColor = true;
            this.bt_set_lab_smart.Name = "bt_set_lab_smart";
            this.bt_set_lab_smart.Click += new System.EventHandler(this.bt_set_lab_smart_Click);
            // 
            // bt_lab_mr
            // 
            this.bt_lab_mr.Location = new System.Drawing.Point(254, 39);
            this.bt_lab_mr.Size = new System.Drawing.Size(110, 28);
            this.bt_lab_mr.Text = "ตั้งค่า Lab MR";
            this.bt_lab_mr.UseVisualStyleBackColor = true;
            this.bt_lab_mr.Name = "bt_lab_mr";
            this.bt_lab_mr.Click += new System.EventHandler(this.bt_lab_mr_Click);
            // 
            // bt_openincome
            // 
            this.bt_openincome.Location = new System.Drawing.Point(368, 39);
            this.bt_openincome.Size = new System.Drawing.Size(110, 28);
            this.bt_openincome.Text = "หมวดค่าใช้จ่าย";
            this.bt_openincome.UseVisualStyleBackColor = true;
            this.bt_openincome.Name = "bt_openincome";
            this.bt_openincome.Click += new System.EventHandler(this.bt_openincome_Click);
            // 
            // cancel_save
            // 
            this.cancel_save.Location = new System.Drawing.Point(194, 62);
            this.cancel_save.Size = new System.Drawing.Size(75, 28);
            this.cancel_save.Text = "ยกเลิกจ่าย";
            this.cancel_save.UseVisualStyleBackColor = true;
            this.cancel_save.Name = "cancel_save";
            this.cancel_save.Click += new System.EventHandler(this.cancel_save_Click);
            // 
            // bt_upversion
            // 
            this.bt_upversion.Location = new System.Drawing.Point(164, 6);
            this.bt_upversion.Size = new System.Drawing.Size(80, 28);
            this.bt_upversion.Text = "Update";
            this.bt_upversion.UseVisualStyleBackColor = true;
            this.bt_upversion.Name = "bt_upversion";
            this.bt_upversion.Click += new System.EventHandler(this.bt_upversion_Click);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 6);
            this.label35.Size = new System.Drawing.Size(30, 23);
            this.label35.Text = "IP";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Name = "label35";
            // 
            // ipforupdate
            // 
            this.ipforupdate.Location = new System.Drawing.Point(40, 6);
            this.ipforupdate.Size = new System.Drawing.Size(120, 23);
            this.ipforupdate.Name = "ipforupdate";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.see_image, this.see_drughistory, this.drugProfileToolStripMenuItem, this.toolStripMenuItem1, this.printall, this.printoff, this.พมพฉลากยาพเศษToolStripMenuItem, this.mnfavi, this.toolStripMenuItem2, this.mnatz, this.mnzta, this.toolStripMenuItem3, this.บนทกMedErrorToolStripMenuItem, this.menu_note_disp, this.quickPrescribingToolStripMenuItem, this.quickPredispensingToolStripMenuItem, this.send_drugstroe, this.mncalsmalldose, this.mndrugusageedir, this.mn_palative, this.mnspcdrug, this.mnsendlist, this.mnindividual, this.mndrp, this.mntele, this.mnsystemsave, this.mndrugconsult, this.mnDRPsToolStripMenuItem, this.บนทกยาคนจากผปวยToolStripMenuItem, this.warfarinClinicToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // see_image
            // 
            this.see_image.Text = "ดูรูปยา";
            this.see_image.Size = new System.Drawing.Size(220, 22);
            this.see_image.Name = "see_image";
            this.see_image.Click += new System.EventHandler(this.see_image_Click);
            // 
            // see_drughistory
            // 
            this.see_drughistory.Text = "ประวัติการใช้ยา";
            this.see_drughistory.Size = new System.Drawing.Size(220, 22);
            this.see_drughistory.Name = "see_drughistory";
            this.see_drughistory.Click += new System.EventHandler(this.see_drughistory_Click);
            // 
            // บนทกMedErrorToolStripMenuItem
            // 
            this.บนทกMedErrorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mederror_gen });
            this.บนทกMedErrorToolStripMenuItem.Text = "บันทึก Med Error";
            this.บนทกMedErrorToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.บนทกMedErrorToolStripMenuItem.Name = "บนทกMedErrorToolStripMenuItem";
            // 
            // mederror_gen
            // 
            this.mederror_gen.Text = "บันทึกจากรายการนี้";
            this.mederror_gen.Size = new System.Drawing.Size(220, 22);
            this.mederror_gen.Name = "mederror_gen";
            this.mederror_gen.Click += new System.EventHandler(this.mederror_gen_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(248, 6);
            this.button13.Size = new System.Drawing.Size(60, 28);
            this.button13.Text = "Stat";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Name = "button13";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // txt_ed
            // 
            this.txt_ed.Location = new System.Drawing.Point(50, 6);
            this.txt_ed.Size = new System.Drawing.Size(55, 23);
            this.txt_ed.Name = "txt_ed";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 6);
            this.label36.Size = new System.Drawing.Size(40, 23);
            this.label36.Text = "ED";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.Name = "label36";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(109, 6);
            this.label37.Size = new System.Drawing.Size(40, 23);
            this.label37.Text = "NED";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label37.Name = "label37";
            // 
            // txt_ned
            // 
            this.txt_ned.Location = new System.Drawing.Point(153, 6);
            this.txt_ned.Size = new System.Drawing.Size(55, 23);
            this.txt_ned.Name = "txt_ned";
            // 
            // txt_nondrug
            // 
            this.txt_nondrug.Location = new System.Drawing.Point(50, 34);
            this.txt_nondrug.Size = new System.Drawing.Size(55, 23);
            this.txt_nondrug.Name = "txt_nondrug";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 34);
            this.label38.Size = new System.Drawing.Size(40, 23);
            this.label38.Text = "ไม่ใช่ยา";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Name = "label38";
            // 
            // bt_hosxp_note
            // 
            this.bt_hosxp_note.Location = new System.Drawing.Point(213, 118);
            this.bt_hosxp_note.Size = new System.Drawing.Size(55, 26);
            this.bt_hosxp_note.Text = "Note";
            this.bt_hosxp_note.UseVisualStyleBackColor = true;
            this.bt_hosxp_note.Name = "bt_hosxp_note";
            this.bt_hosxp_note.Click += new System.EventHandler(this.bt_hosxp_note_Click);
            // 
            // bt_allergy
            // 
            this.bt_allergy.Location = new System.Drawing.Point(272, 118);
            this.bt_allergy.Size = new System.Drawing.Size(55, 26);
            this.bt_allergy.Text = "แพ้ยา";
            this.bt_allergy.UseVisualStyleBackColor = true;
            this.bt_allergy.Name = "bt_allergy";
            this.bt_allergy.Click += new System.EventHandler(this.bt_allergy_Click);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(109, 62);
            this.label39.Size = new System.Drawing.Size(40, 23);
            this.label39.Text = "รายการ";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Name = "label39";
            // 
            // txt_item
            // 
            this.txt_item.Location = new System.Drawing.Point(153, 62);
            this.txt_item.Size = new System.Drawing.Size(40, 23);
            this.txt_item.Name = "txt_item";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(197, 62);
            this.label40.Size = new System.Drawing.Size(10, 23);
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Name = "label40";
            // 
            // chk_precheck
            // 
            this.chk_precheck.Location = new System.Drawing.Point(238, 6);
            this.chk_precheck.Size = new System.Drawing.Size(80, 23);
            this.chk_precheck.Text = "Pre-check";
            this.chk_precheck.Name = "chk_precheck";
            // 
            // printall
            // 
            this.printall.Text = "เลือกพิมพ์ทุกรายการ";
            this.printall.Size = new System.Drawing.Size(220, 22);
            this.printall.Name = "printall";
            this.printall.Click += new System.EventHandler(this.printall_Click);
            // 
            // printoff
            // 
            this.printoff.Text = "ไม่เลือกพิมพ์";
            this.printoff.Size = new System.Drawing.Size(220, 22);
            this.printoff.Name = "printoff";
            this.printoff.Click += new System.EventHandler(this.printoff_Click);
            // 
            // lbl_allergy
            // 
            this.lbl_allergy.Location = new System.Drawing.Point(6, 90);
            this.lbl_allergy.Size = new System.Drawing.Size(560, 23);
            this.lbl_allergy.Text = "ประวัติแพ้ยา :";
            this.lbl_allergy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_allergy.ForeColor = System.Drawing.Color.Red;
            this.lbl_allergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_allergy.Name = "lbl_allergy";
            // 
            // tbx_hpi
            // 
            this.tbx_hpi.Location = new System.Drawing.Point(40, 230);
            this.tbx_hpi.Size = new System.Drawing.Size(250, 40);
            this.tbx_hpi.Multiline = true;
            this.tbx_hpi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_hpi.Name = "tbx_hpi";
            this.tbx_hpi.TextChanged += new System.EventHandler(this.hpi_TextChanged);
            // 
            // tbx_cc_old
            // 
            this.tbx_cc_old.Location = new System.Drawing.Point(6, 241);
            this.tbx_cc_old.Size = new System.Drawing.Size(135, 40);
            this.tbx_cc_old.Multiline = true;
            this.tbx_cc_old.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_cc_old.Name = "tbx_cc_old";
            // 
            // dx_old
            // 
            this.dx_old.Location = new System.Drawing.Point(6, 196);
            this.dx_old.Size = new System.Drawing.Size(280, 40);
            this.dx_old.Multiline = true;
            this.dx_old.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dx_old.Name = "dx_old";
            // 
            // tbx_pe_old
            // 
            this.tbx_pe_old.Location = new System.Drawing.Point(145, 241);
            this.tbx_pe_old.Size = new System.Drawing.Size(135, 40);
            this.tbx_pe_old.Multiline = true;
            this.tbx_pe_old.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_pe_old.Name = "tbx_pe_old";
            // 
            // tbx_hpi_old
            // 
            this.tbx_hpi_old.Location = new System.Drawing.Point(6, 286);
            this.tbx_hpi_old.Size = new System.Drawing.Size(135, 40);
            this.tbx_hpi_old.Multiline = true;
            this.tbx_hpi_old.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_hpi_old.Name = "tbx_hpi_old";
            this.tbx_hpi_old.TextChanged += new System.EventHandler(this.hpi_old_TextChanged);
            // 
            // tbx_cc
            // 
            this.tbx_cc.Location = new System.Drawing.Point(40, 140);
            this.tbx_cc.Size = new System.Drawing.Size(250, 40);
            this.tbx_cc.Multiline = true;
            this.tbx_cc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_cc.Name = "tbx_cc";
            // 
            // tbx_pe
            // 
            this.tbx_pe.Location = new System.Drawing.Point(40, 185);
            this.tbx_pe.Size = new System.Drawing.Size(250, 40);
            this.tbx_pe.Multiline = true;
            this.tbx_pe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_pe.Name = "tbx_pe";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 203);
            this.textBox1.Size = new System.Drawing.Size(200, 23);
            this.textBox1.Name = "textBox1";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(109, 34);
            this.label41.Size = new System.Drawing.Size(40, 23);
            this.label41.Text = "รวม";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Name = "label41";
            // 
            // txt_toltal
            // 
            this.txt_toltal.Location = new System.Drawing.Point(153, 34);
            this.txt_toltal.Size = new System.Drawing.Size(55, 23);
            this.txt_toltal.Name = "txt_toltal";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 62);
            this.label42.Size = new System.Drawing.Size(40, 23);
            this.label42.Text = "ชำระ";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label42.Name = "label42";
            // 
            // txt_paid
            // 
            this.txt_paid.Location = new System.Drawing.Point(50, 62);
            this.txt_paid.Size = new System.Drawing.Size(55, 23);
            this.txt_paid.Name = "txt_paid";
            this.txt_paid.TextChanged += new System.EventHandler(this.txt_paid_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(50, 138);
            this.textBox2.Size = new System.Drawing.Size(600, 60);
            this.textBox2.Multiline = true;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Name = "textBox2";
            // 
            // bt_refresh_mr
            // 
            this.bt_refresh_mr.Location = new System.Drawing.Point(922, 118);
            this.bt_refresh_mr.Size = new System.Drawing.Size(60, 26);
            this.bt_refresh_mr.Text = "Refresh";
            this.bt_refresh_mr.UseVisualStyleBackColor = true;
            this.bt_refresh_mr.Name = "bt_refresh_mr";
            this.bt_refresh_mr.Click += new System.EventHandler(this.bt_refresh_mr_Click);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // bt_lock
            // 
            this.bt_lock.Location = new System.Drawing.Point(570, 72);
            this.bt_lock.Size = new System.Drawing.Size(60, 28);
            this.bt_lock.Text = "Lock";
            this.bt_lock.UseVisualStyleBackColor = true;
            this.bt_lock.Name = "bt_lock";
            this.bt_lock.Click += new System.EventHandler(this.bt_lock_Click);
            // 
            // bt_note
            // 
            this.bt_note.Location = new System.Drawing.Point(331, 118);
            this.bt_note.Size = new System.Drawing.Size(75, 26);
            this.bt_note.Text = "Clinic note";
            this.bt_note.UseVisualStyleBackColor = true;
            this.bt_note.Name = "bt_note";
            this.bt_note.Click += new System.EventHandler(this.bt_note_Click);
            // 
            // menu_note_disp
            // 
            this.menu_note_disp.Text = "Note จ่ายยา";
            this.menu_note_disp.Size = new System.Drawing.Size(220, 22);
            this.menu_note_disp.Name = "menu_note_disp";
            this.menu_note_disp.Click += new System.EventHandler(this.menu_note_disp_Click);
            // 
            // pttype
            // 
            this.pttype.Location = new System.Drawing.Point(214, 34);
            this.pttype.Size = new System.Drawing.Size(40, 23);
            this.pttype.Name = "pttype";
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(915, 4);
            this.pictureBox1.Size = new System.Drawing.Size(105, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Name = "pictureBox1";
            // 
            // chk_sc_re
            // 
            this.chk_sc_re.Location = new System.Drawing.Point(149, 6);
            this.chk_sc_re.Size = new System.Drawing.Size(85, 23);
            this.chk_sc_re.Text = "คัดกรองซ้ำ";
            this.chk_sc_re.Name = "chk_sc_re";
            // 
            // quickPrescribingToolStripMenuItem
            // 
            this.quickPrescribingToolStripMenuItem.Text = "Quick prescribing";
            this.quickPrescribingToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.quickPrescribingToolStripMenuItem.Name = "quickPrescribingToolStripMenuItem";
            // 
            // quickPredispensingToolStripMenuItem
            // 
            this.quickPredispensingToolStripMenuItem.Text = "Quick predispensing";
            this.quickPredispensingToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.quickPredispensingToolStripMenuItem.Name = "quickPredispensingToolStripMenuItem";
            // 
            // drugProfileToolStripMenuItem
            // 
            this.drugProfileToolStripMenuItem.Text = "Drug profile";
            this.drugProfileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.drugProfileToolStripMenuItem.Name = "drugProfileToolStripMenuItem";
            this.drugProfileToolStripMenuItem.Click += new System.EventHandler(this.drugProfileToolStripMenuItem_Click);
            // 
            // send_drugstroe
            // 
            this.send_drugstroe.Text = "ส่งรับยาที่ร้านยา";
            this.send_drugstroe.Size = new System.Drawing.Size(220, 22);
            this.send_drugstroe.Name = "send_drugstroe";
            this.send_drugstroe.Click += new System.EventHandler(this.send_drugstroe_Click);
            // 
            // dvg_mr
            // 
            this.dvg_mr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvg_mr.AllowUserToAddRows = false;
            this.dvg_mr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvg_mr.RowHeadersWidth = 25;
            this.dvg_mr.ContextMenuStrip = this.contextMenuStrip1;
            this.dvg_mr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvg_mr.Name = "dvg_mr";
            this.dvg_mr.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvg_mr_CellContentClick);
            this.dvg_mr.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvg_mr_CellDoubleClick);
            this.dvg_mr.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvg_mr_CellMouseClick);
            // 
            // dgv_main
            // 
            this.dgv_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_main.RowHeadersWidth = 25;
            this.dgv_main.ReadOnly = true;
            this.dgv_main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_main.MultiSelect = false;
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_main_CellClick);
            this.dgv_main.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_main_CellContentClick);
            this.dgv_main.SelectionChanged += new System.EventHandler(this.dgv_main_SelectionChanged);
            // 
            // dgv_lab_compare
            // 
            this.dgv_lab_compare.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_lab_compare.Size = new System.Drawing.Size(298, 90);
            this.dgv_lab_compare.AllowUserToAddRows = false;
            this.dgv_lab_compare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_lab_compare.RowHeadersWidth = 25;
            this.dgv_lab_compare.ReadOnly = true;
            this.dgv_lab_compare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column3, this.Column4, this.Column5 });
            this.dgv_lab_compare.Name = "dgv_lab_compare";
            // 
            // dx
            // 
            this.dx.Location = new System.Drawing.Point(40, 62);
            this.dx.Size = new System.Drawing.Size(400, 23);
            this.dx.Name = "dx";
            // 
            // ch_name_dup
            // 
            this.ch_name_dup.Location = new System.Drawing.Point(396, 6);
            this.ch_name_dup.Size = new System.Drawing.Size(65, 23);
            this.ch_name_dup.Text = "ชื่อซ้ำ";
            this.ch_name_dup.Name = "ch_name_dup";
            // 
            // bt_cal
            // 
            this.bt_cal.Location = new System.Drawing.Point(410, 118);
            this.bt_cal.Size = new System.Drawing.Size(50, 26);
            this.bt_cal.Text = "CrCl";
            this.bt_cal.UseVisualStyleBackColor = true;
            this.bt_cal.Name = "bt_cal";
            this.bt_cal.Click += new System.EventHandler(this.bt_cal_Click);
            // 
            // bt_oaap
            // 
            this.bt_oaap.Location = new System.Drawing.Point(885, 62);
            this.bt_oaap.Size = new System.Drawing.Size(50, 23);
            this.bt_oaap.Text = "นัด";
            this.bt_oaap.UseVisualStyleBackColor = true;
            this.bt_oaap.Name = "bt_oaap";
            this.bt_oaap.Click += new System.EventHandler(this.bt_oaap_Click);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(90, 6);
            this.label43.Size = new System.Drawing.Size(40, 23);
            this.label43.Text = "ฉลาก";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.Name = "label43";
            // 
            // cb_stk_opd
            // 
            this.cb_stk_opd.Location = new System.Drawing.Point(134, 6);
            this.cb_stk_opd.Size = new System.Drawing.Size(150, 23);
            this.cb_stk_opd.Name = "cb_stk_opd";
            this.cb_stk_opd.SelectedIndexChanged += new System.EventHandler(this.cb_stk_opd_SelectedIndexChanged);
            // 
            // rd_q_line5
            // 
            this.rd_q_line5.Location = new System.Drawing.Point(94, 46);
            this.rd_q_line5.Size = new System.Drawing.Size(35, 23);
            this.rd_q_line5.Text = "5";
            this.rd_q_line5.Name = "rd_q_line5";
            this.rd_q_line5.CheckedChanged += new System.EventHandler(this.rd_q_line5_CheckedChanged);
            // 
            // txt_q_line5
            // 
            this.txt_q_line5.Location = new System.Drawing.Point(133, 46);
            this.txt_q_line5.Size = new System.Drawing.Size(45, 23);
            this.txt_q_line5.Name = "txt_q_line5";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(6, 34);
            this.label44.Size = new System.Drawing.Size(40, 23);
            this.label44.Text = "จัดยา";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Name = "label44";
            // 
            // txt_prepare
            // 
            this.txt_prepare.Location = new System.Drawing.Point(50, 34);
            this.txt_prepare.Size = new System.Drawing.Size(60, 23);
            this.txt_prepare.Name = "txt_prepare";
            this.txt_prepare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prepare_KeyDown);
            this.txt_prepare.TextChanged += new System.EventHandler(this.txt_prepare_TextChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(233, 34);
            this.label45.Size = new System.Drawing.Size(40, 23);
            this.label45.Text = "ตรวจ";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Name = "label45";
            // 
            // txt_check
            // 
            this.txt_check.Location = new System.Drawing.Point(277, 34);
            this.txt_check.Size = new System.Drawing.Size(60, 23);
            this.txt_check.Name = "txt_check";
            this.txt_check.TextChanged += new System.EventHandler(this.txt_check_TextChanged);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(174, 105);
            this.button15.Size = new System.Drawing.Size(80, 28);
            this.button15.Text = "button15";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Name = "button15";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // txt_name_check
            // 
            this.txt_name_check.Location = new System.Drawing.Point(341, 34);
            this.txt_name_check.Size = new System.Drawing.Size(115, 23);
            this.txt_name_check.Name = "txt_name_check";
            // 
            // txt_name_prepare
            // 
            this.txt_name_prepare.Location = new System.Drawing.Point(114, 34);
            this.txt_name_prepare.Size = new System.Drawing.Size(115, 23);
            this.txt_name_prepare.Name = "txt_name_prepare";
            // 
            // mns_note
            // 
            this.mns_note.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mns_note_add, this.mns_note_edit, this.mns_note_save, this.mndelnote });
            this.mns_note.Name = "mns_note";
            // 
            // mns_note_add
            // 
            this.mns_note_add.Text = "เพิ่ม Note";
            this.mns_note_add.Size = new System.Drawing.Size(220, 22);
            this.mns_note_add.Name = "mns_note_add";
            this.mns_note_add.Click += new System.EventHandler(this.mns_note_add_Click);
            // 
            // mns_note_edit
            // 
            this.mns_note_edit.Text = "แก้ไข Note";
            this.mns_note_edit.Size = new System.Drawing.Size(220, 22);
            this.mns_note_edit.Name = "mns_note_edit";
            this.mns_note_edit.Click += new System.EventHandler(this.mns_note_edit_Click);
            // 
            // mns_note_save
            // 
            this.mns_note_save.Text = "บันทึก Note";
            this.mns_note_save.Size = new System.Drawing.Size(220, 22);
            this.mns_note_save.Name = "mns_note_save";
            this.mns_note_save.Click += new System.EventHandler(this.mns_note_save_Click);
            // 
            // bt_sum
            // 
            this.bt_sum.Location = new System.Drawing.Point(6, 37);
            this.bt_sum.Size = new System.Drawing.Size(80, 26);
            this.bt_sum.Text = "พิมพ์สรุป";
            this.bt_sum.UseVisualStyleBackColor = true;
            this.bt_sum.Name = "bt_sum";
            this.bt_sum.Click += new System.EventHandler(this.bt_sum_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(288, 37);
            this.button26.Size = new System.Drawing.Size(78, 26);
            this.button26.Text = "พิมพ์สรุปส่งต่อ";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Name = "button26";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(90, 37);
            this.label46.Size = new System.Drawing.Size(40, 23);
            this.label46.Text = "สรุป";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.Name = "label46";
            // 
            // cb_prt_sum
            // 
            this.cb_prt_sum.Location = new System.Drawing.Point(134, 37);
            this.cb_prt_sum.Size = new System.Drawing.Size(150, 23);
            this.cb_prt_sum.Name = "cb_prt_sum";
            this.cb_prt_sum.SelectedIndexChanged += new System.EventHandler(this.cb_prt_sum_SelectedIndexChanged);
            // 
            // bt_items_special
            // 
            this.bt_items_special.Location = new System.Drawing.Point(482, 39);
            this.bt_items_special.Size = new System.Drawing.Size(100, 28);
            this.bt_items_special.Text = "รายการพิเศษ";
            this.bt_items_special.UseVisualStyleBackColor = true;
            this.bt_items_special.Name = "bt_items_special";
            this.bt_items_special.Click += new System.EventHandler(this.bt_items_special_Click);
            // 
            // contextMenu_addre
            // 
            this.contextMenu_addre.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.พมพทอยToolStripMenuItem, this.post_send });
            this.contextMenu_addre.Name = "contextMenu_addre";
            // 
            // พมพทอยToolStripMenuItem
            // 
            this.พมพทอยToolStripMenuItem.Text = "พิมพ์ที่อยู่";
            this.พมพทอยToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.พมพทอยToolStripMenuItem.Name = "พมพทอยToolStripMenuItem";
            this.พมพทอยToolStripMenuItem.Click += new System.EventHandler(this.พมพทอยToolStripMenuItem_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(607, 399);
            this.button16.Size = new System.Drawing.Size(80, 28);
            this.button16.Text = "ลบสถานะ";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Name = "button16";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // post_send
            // 
            this.post_send.Text = "ส่งยาทางไปรษณีย์";
            this.post_send.Size = new System.Drawing.Size(220, 22);
            this.post_send.Name = "post_send";
            this.post_send.Click += new System.EventHandler(this.post_send_Click);
            // 
            // lbl_pre
            // 
            this.lbl_pre.Location = new System.Drawing.Point(6, 95);
            this.lbl_pre.Size = new System.Drawing.Size(200, 23);
            this.lbl_pre.Text = "PreC.";
            this.lbl_pre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_pre.Name = "lbl_pre";
            // 
            // lbl_sc
            // 
            this.lbl_sc.Location = new System.Drawing.Point(210, 95);
            this.lbl_sc.Size = new System.Drawing.Size(200, 23);
            this.lbl_sc.Text = "Sc.";
            this.lbl_sc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_sc.Name = "lbl_sc";
            // 
            // mndelnote
            // 
            this.mndelnote.Text = "ลบ Note จ่ายยา";
            this.mndelnote.Size = new System.Drawing.Size(220, 22);
            this.mndelnote.Name = "mndelnote";
            this.mndelnote.Click += new System.EventHandler(this.mndelnote_Click);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(440, 6);
            this.label47.Size = new System.Drawing.Size(30, 23);
            this.label47.Text = "QN";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.Name = "label47";
            // 
            // QN
            // 
            this.QN.Location = new System.Drawing.Point(474, 6);
            this.QN.Size = new System.Drawing.Size(55, 23);
            this.QN.Name = "QN";
            this.QN.Click += new System.EventHandler(this.QN_Click);
            this.QN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QN_KeyDown);
            // 
            // q_in
            // 
            this.q_in.Location = new System.Drawing.Point(40, 171);
            this.q_in.Size = new System.Drawing.Size(40, 23);
            this.q_in.Name = "q_in";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 171);
            this.label20.Size = new System.Drawing.Size(30, 23);
            this.label20.Text = "รับ";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Name = "label20";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(84, 171);
            this.label27.Size = new System.Drawing.Size(35, 23);
            this.label27.Text = "เรียก";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Name = "label27";
            // 
            // q_out
            // 
            this.q_out.Location = new System.Drawing.Point(123, 171);
            this.q_out.Size = new System.Drawing.Size(40, 23);
            this.q_out.Name = "q_out";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(167, 171);
            this.label48.Size = new System.Drawing.Size(35, 23);
            this.label48.Text = "เหลือ";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.Name = "label48";
            // 
            // q_remain
            // 
            this.q_remain.Location = new System.Drawing.Point(206, 171);
            this.q_remain.Size = new System.Drawing.Size(40, 23);
            this.q_remain.Name = "q_remain";
            // 
            // q_last_in
            // 
            this.q_last_in.Location = new System.Drawing.Point(70, 199);
            this.q_last_in.Size = new System.Drawing.Size(50, 23);
            this.q_last_in.Name = "q_last_in";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txt_opdscreen_now
            // 
            this.txt_opdscreen_now.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_opdscreen_now.Size = new System.Drawing.Size(290, 130);
            this.txt_opdscreen_now.ReadOnly = true;
            this.txt_opdscreen_now.Name = "txt_opdscreen_now";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(597, 118);
            this.button17.Size = new System.Drawing.Size(60, 26);
            this.button17.Text = "ยารวม";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Name = "button17";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // txt_opdscreen_old
            // 
            this.txt_opdscreen_old.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_opdscreen_old.Size = new System.Drawing.Size(290, 130);
            this.txt_opdscreen_old.ReadOnly = true;
            this.txt_opdscreen_old.Name = "txt_opdscreen_old";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Size = new System.Drawing.Size(298, 300);
            this.tabControl2.Name = "tabControl2";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.txt_opdscreen_now);
            this.tabPage6.Controls.Add(this.label13);
            this.tabPage6.Controls.Add(this.tbx_cc);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.tbx_pe);
            this.tabPage6.Controls.Add(this.label49);
            this.tabPage6.Controls.Add(this.tbx_hpi);
            this.tabPage6.Controls.Add(this.label4);
            this.tabPage6.Controls.Add(this.tbx_pmh);
            this.tabPage6.Text = "วันนี้";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Name = "tabPage6";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.txt_opdscreen_old);
            this.tabPage7.Controls.Add(this.label10);
            this.tabPage7.Controls.Add(this.date_mr);
            this.tabPage7.Controls.Add(this.label17);
            this.tabPage7.Controls.Add(this.bw_old);
            this.tabPage7.Controls.Add(this.label18);
            this.tabPage7.Controls.Add(this.height_old);
            this.tabPage7.Controls.Add(this.label19);
            this.tabPage7.Controls.Add(this.bp_old);
            this.tabPage7.Controls.Add(this.dx_old);
            this.tabPage7.Controls.Add(this.tbx_cc_old);
            this.tabPage7.Controls.Add(this.tbx_pe_old);
            this.tabPage7.Controls.Add(this.tbx_hpi_old);
            this.tabPage7.Controls.Add(this.tbx_pmh_old);
            this.tabPage7.Text = "ครั้งก่อน";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Name = "tabPage7";
            // 
            // tbx_pmh_old
            // 
            this.tbx_pmh_old.Location = new System.Drawing.Point(145, 286);
            this.tbx_pmh_old.Size = new System.Drawing.Size(135, 40);
            this.tbx_pmh_old.Multiline = true;
            this.tbx_pmh_old.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_pmh_old.Name = "tbx_pmh_old";
            // 
            // tbx_pmh
            // 
            this.tbx_pmh.Location = new System.Drawing.Point(40, 275);
            this.tbx_pmh.Size = new System.Drawing.Size(250, 40);
            this.tbx_pmh.Multiline = true;
            this.tbx_pmh.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_pmh.Name = "tbx_pmh";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 230);
            this.label49.Size = new System.Drawing.Size(30, 23);
            this.label49.Text = "HPI";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.Name = "label49";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(464, 118);
            this.button18.Size = new System.Drawing.Size(65, 26);
            this.button18.Text = "ขนาดยา";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Name = "button18";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // dgv_compare_new
            // 
            this.dgv_compare_new.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_compare_new.Size = new System.Drawing.Size(298, 250);
            this.dgv_compare_new.AllowUserToAddRows = false;
            this.dgv_compare_new.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_compare_new.RowHeadersWidth = 25;
            this.dgv_compare_new.ReadOnly = true;
            this.dgv_compare_new.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.lab_name, this.lab_now, this.lab_old, this.Column1, this.Column2 });
            this.dgv_compare_new.Name = "dgv_compare_new";
            // 
            // lab_name
            // 
            this.lab_name.HeaderText = "รายการ";
            this.lab_name.Name = "lab_name";
            this.lab_name.Width = 110;
            // 
            // lab_now
            // 
            this.lab_now.HeaderText = "ครั้งนี้";
            this.lab_now.Name = "lab_now";
            this.lab_now.Width = 80;
            // 
            // lab_old
            // 
            this.lab_old.HeaderText = "ครั้งก่อน";
            this.lab_old.Name = "lab_old";
            this.lab_old.Width = 80;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(533, 118);
            this.button14.Size = new System.Drawing.Size(60, 26);
            this.button14.Text = "อนามัย";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Name = "button14";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // mncalsmalldose
            // 
            this.mncalsmalldose.Text = "คำนวณขนาดยา";
            this.mncalsmalldose.Size = new System.Drawing.Size(220, 22);
            this.mncalsmalldose.Name = "mncalsmalldose";
            this.mncalsmalldose.Click += new System.EventHandler(this.mncalsmalldose_Click);
            // 
            // timeblinkdruliquid
            // 
            this.timeblinkdruliquid.Interval = 500;
            this.timeblinkdruliquid.Tick += new System.EventHandler(this.timeblinkdruliquid_Tick);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Size = new System.Drawing.Size(330, 690);
            this.tabControl3.Name = "tabControl3";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox13);
            this.tabPage9.Controls.Add(this.label20);
            this.tabPage9.Controls.Add(this.q_in);
            this.tabPage9.Controls.Add(this.label27);
            this.tabPage9.Controls.Add(this.q_out);
            this.tabPage9.Controls.Add(this.label48);
            this.tabPage9.Controls.Add(this.q_remain);
            this.tabPage9.Controls.Add(this.label8);
            this.tabPage9.Controls.Add(this.q_last_in);
            this.tabPage9.Controls.Add(this.label50);
            this.tabPage9.Controls.Add(this.btq1);
            this.tabPage9.Controls.Add(this.btq2);
            this.tabPage9.Controls.Add(this.btq3);
            this.tabPage9.Controls.Add(this.btq4);
            this.tabPage9.Controls.Add(this.btq5);
            this.tabPage9.Controls.Add(this.btnoq);
            this.tabPage9.Controls.Add(this.label51);
            this.tabPage9.Controls.Add(this.txtqdel);
            this.tabPage9.Controls.Add(this.button1);
            this.tabPage9.Controls.Add(this.chk_printQ);
            this.tabPage9.Controls.Add(this.label52);
            this.tabPage9.Controls.Add(this.cb_prt_butq);
            this.tabPage9.Controls.Add(this.label54);
            this.tabPage9.Controls.Add(this.copyprint);
            this.tabPage9.Text = "คิว";
            this.tabPage9.UseVisualStyleBackColor = true;
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Name = "tabPage9";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.tabControl2);
            this.tabPage8.Controls.Add(this.dgv_compare_new);
            this.tabPage8.Controls.Add(this.dgv_lab_compare);
            this.tabPage8.Text = "Lab / ซักประวัติ";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Name = "tabPage8";
            // 
            // txtqdel
            // 
            this.txtqdel.Location = new System.Drawing.Point(50, 321);
            this.txtqdel.Size = new System.Drawing.Size(60, 23);
            this.txtqdel.Name = "txtqdel";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(114, 321);
            this.button1.Size = new System.Drawing.Size(50, 26);
            this.button1.Text = "ลบ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnoq
            // 
            this.btnoq.Location = new System.Drawing.Point(6, 290);
            this.btnoq.Size = new System.Drawing.Size(80, 26);
            this.btnoq.Text = "ไม่มีคิว";
            this.btnoq.UseVisualStyleBackColor = true;
            this.btnoq.Name = "btnoq";
            this.btnoq.Click += new System.EventHandler(this.btnoq_Click);
            // 
            // btq5
            // 
            this.btq5.Location = new System.Drawing.Point(230, 255);
            this.btq5.Size = new System.Drawing.Size(52, 30);
            this.btq5.UseVisualStyleBackColor = true;
            this.btq5.Name = "btq5";
            this.btq5.Click += new System.EventHandler(this.btq5_Click);
            // 
            // btq4
            // 
            this.btq4.Location = new System.Drawing.Point(174, 255);
            this.btq4.Size = new System.Drawing.Size(52, 30);
            this.btq4.UseVisualStyleBackColor = true;
            this.btq4.Name = "btq4";
            this.btq4.Click += new System.EventHandler(this.btq4_Click);
            // 
            // btq3
            // 
            this.btq3.Location = new System.Drawing.Point(118, 255);
            this.btq3.Size = new System.Drawing.Size(52, 30);
            this.btq3.UseVisualStyleBackColor = true;
            this.btq3.Name = "btq3";
            this.btq3.Click += new System.EventHandler(this.btq3_Click);
            // 
            // btq2
            // 
            this.btq2.Location = new System.Drawing.Point(62, 255);
            this.btq2.Size = new System.Drawing.Size(52, 30);
            this.btq2.UseVisualStyleBackColor = true;
            this.btq2.Name = "btq2";
            this.btq2.Click += new System.EventHandler(this.btq2_Click);
            // 
            // btq1
            // 
            this.btq1.Location = new System.Drawing.Point(6, 255);
            this.btq1.Size = new System.Drawing.Size(52, 30);
            this.btq1.UseVisualStyleBackColor = true;
            this.btq1.Name = "btq1";
            this.btq1.Click += new System.EventHandler(this.btq1_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel1);
            this.tabPage10.Text = "Note";
            this.tabPage10.UseVisualStyleBackColor = true;
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Name = "tabPage10";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Size = new System.Drawing.Size(298, 660);
            this.panel1.Name = "panel1";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add(this.txt_stickynote_opd);
            this.splitContainer3.Panel2.Controls.Add(this.bt_stknote_opd);
            this.splitContainer3.Panel2.Controls.Add(this.del_stknote_opd);
            this.splitContainer3.Panel2.Controls.Add(this.user_sticky);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Size = new System.Drawing.Size(300, 640);
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.SplitterDistance = 300;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // txt_stickynote_opd
            // 
            this.txt_stickynote_opd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_stickynote_opd.ContextMenuStrip = this.mns_note;
            this.txt_stickynote_opd.Name = "txt_stickynote_opd";
            // 
            // del_stknote_opd
            // 
            this.del_stknote_opd.Location = new System.Drawing.Point(110, 6);
            this.del_stknote_opd.Size = new System.Drawing.Size(80, 28);
            this.del_stknote_opd.Text = "ลบ Note";
            this.del_stknote_opd.UseVisualStyleBackColor = true;
            this.del_stknote_opd.Name = "del_stknote_opd";
            this.del_stknote_opd.Click += new System.EventHandler(this.del_stknote_opd_Click);
            // 
            // bt_stknote_opd
            // 
            this.bt_stknote_opd.Location = new System.Drawing.Point(6, 6);
            this.bt_stknote_opd.Size = new System.Drawing.Size(100, 28);
            this.bt_stknote_opd.Text = "บันทึก Note";
            this.bt_stknote_opd.UseVisualStyleBackColor = true;
            this.bt_stknote_opd.Name = "bt_stknote_opd";
            this.bt_stknote_opd.Click += new System.EventHandler(this.bt_stknote_opd_Click);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 321);
            this.label51.Size = new System.Drawing.Size(40, 23);
            this.label51.Text = "ลบคิว";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label51.Name = "label51";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(6, 227);
            this.label50.Size = new System.Drawing.Size(50, 23);
            this.label50.Text = "ออกคิว";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.Name = "label50";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 185);
            this.label14.Size = new System.Drawing.Size(30, 23);
            this.label14.Text = "PE";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Name = "label14";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 140);
            this.label13.Size = new System.Drawing.Size(30, 23);
            this.label13.Text = "CC";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Name = "label13";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 199);
            this.label8.Size = new System.Drawing.Size(60, 23);
            this.label8.Text = "คิวล่าสุด";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Name = "label8";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(210, 203);
            this.textBox4.Size = new System.Drawing.Size(200, 23);
            this.textBox4.Name = "textBox4";
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(258, 105);
            this.button19.Size = new System.Drawing.Size(80, 28);
            this.button19.Text = "button19";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Name = "button19";
            // 
            // chk_printQ
            // 
            this.chk_printQ.Location = new System.Drawing.Point(6, 352);
            this.chk_printQ.Size = new System.Drawing.Size(100, 23);
            this.chk_printQ.Text = "พิมพ์บัตรคิว";
            this.chk_printQ.Name = "chk_printQ";
            // 
            // printq1
            // 
            this.printq1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printq1_PrintPage);
            // 
            // printq2
            // 
            this.printq2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printq2_PrintPage);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 380);
            this.label52.Size = new System.Drawing.Size(90, 23);
            this.label52.Text = "เครื่องพิมพ์คิว";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label52.Name = "label52";
            // 
            // cb_prt_butq
            // 
            this.cb_prt_butq.Location = new System.Drawing.Point(100, 380);
            this.cb_prt_butq.Size = new System.Drawing.Size(180, 23);
            this.cb_prt_butq.Name = "cb_prt_butq";
            this.cb_prt_butq.SelectedIndexChanged += new System.EventHandler(this.cb_prt_butq_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(1030, 136);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1030, 136);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Controls.Add(this.chk_screen);
            this.panel3.Controls.Add(this.chk_sc_re);
            this.panel3.Controls.Add(this.chk_precheck);
            this.panel3.Controls.Add(this.chk_finnance);
            this.panel3.Controls.Add(this.ch_name_dup);
            this.panel3.Controls.Add(this.label44);
            this.panel3.Controls.Add(this.txt_prepare);
            this.panel3.Controls.Add(this.txt_name_prepare);
            this.panel3.Controls.Add(this.label45);
            this.panel3.Controls.Add(this.txt_check);
            this.panel3.Controls.Add(this.txt_name_check);
            this.panel3.Controls.Add(this.bt_save_disp);
            this.panel3.Controls.Add(this.bt_wait_disp);
            this.panel3.Controls.Add(this.cancel_save);
            this.panel3.Controls.Add(this.bt_ps);
            this.panel3.Controls.Add(this.btinstaead);
            this.panel3.Controls.Add(this.lbl_pre);
            this.panel3.Controls.Add(this.lbl_sc);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.bt_print_sticker);
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.cb_stk_opd);
            this.panel4.Controls.Add(this.bt_sum);
            this.panel4.Controls.Add(this.label46);
            this.panel4.Controls.Add(this.cb_prt_sum);
            this.panel4.Controls.Add(this.button26);
            this.panel4.Controls.Add(this.label53);
            this.panel4.Controls.Add(this.chk_stk_detail);
            this.panel4.Controls.Add(this.chk_stk_rdu);
            this.panel4.Controls.Add(this.chk_stk_easy);
            this.panel4.Controls.Add(this.chk_easy_sum);
            this.panel4.Controls.Add(this.label55);
            this.panel4.Controls.Add(this.cb_item_print_sum);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label36);
            this.panel5.Controls.Add(this.txt_ed);
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.txt_ned);
            this.panel5.Controls.Add(this.label38);
            this.panel5.Controls.Add(this.txt_nondrug);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.txt_toltal);
            this.panel5.Controls.Add(this.label42);
            this.panel5.Controls.Add(this.txt_paid);
            this.panel5.Controls.Add(this.label39);
            this.panel5.Controls.Add(this.txt_item);
            this.panel5.Controls.Add(this.label40);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 68);
            this.label53.Size = new System.Drawing.Size(35, 23);
            this.label53.Text = "ฉลาก";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label53.Name = "label53";
            // 
            // chk_stk_rdu
            // 
            this.chk_stk_rdu.Location = new System.Drawing.Point(114, 68);
            this.chk_stk_rdu.Size = new System.Drawing.Size(50, 23);
            this.chk_stk_rdu.Text = "RDU";
            this.chk_stk_rdu.Name = "chk_stk_rdu";
            this.chk_stk_rdu.CheckedChanged += new System.EventHandler(this.chk_stk_rdu_CheckedChanged);
            // 
            // chk_stk_detail
            // 
            this.chk_stk_detail.Location = new System.Drawing.Point(45, 68);
            this.chk_stk_detail.Size = new System.Drawing.Size(65, 23);
            this.chk_stk_detail.Text = "รายการ";
            this.chk_stk_detail.Name = "chk_stk_detail";
            this.chk_stk_detail.CheckedChanged += new System.EventHandler(this.chk_stk_detail_CheckedChanged);
            // 
            // printqrrdu
            // 
            this.printqrrdu.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printqrrdu_PrintPage);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(6, 408);
            this.label54.Size = new System.Drawing.Size(45, 23);
            this.label54.Text = "สำเนา";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label54.Name = "label54";
            // 
            // copyprint
            // 
            this.copyprint.Location = new System.Drawing.Point(55, 408);
            this.copyprint.Size = new System.Drawing.Size(50, 23);
            this.copyprint.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.copyprint.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.copyprint.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.copyprint.Name = "copyprint";
            this.copyprint.ValueChanged += new System.EventHandler(this.copyprint_ValueChanged);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(986, 118);
            this.button20.Size = new System.Drawing.Size(50, 26);
            this.button20.Text = "ขยาย";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Name = "button20";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // พมพฉลากยาพเศษToolStripMenuItem
            // 
            this.พมพฉลากยาพเศษToolStripMenuItem.Text = "พิมพ์ฉลากยาพิเศษ";
            this.พมพฉลากยาพเศษToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.พมพฉลากยาพเศษToolStripMenuItem.Name = "พมพฉลากยาพเศษToolStripMenuItem";
            // 
            // mnfavi
            // 
            this.mnfavi.Text = "ฉลาก Favipiravir";
            this.mnfavi.Size = new System.Drawing.Size(220, 22);
            this.mnfavi.Name = "mnfavi";
            this.mnfavi.Click += new System.EventHandler(this.mnfavi_Click);
            // 
            // user_sticky
            // 
            this.user_sticky.Location = new System.Drawing.Point(6, 39);
            this.user_sticky.Size = new System.Drawing.Size(280, 23);
            this.user_sticky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.user_sticky.Name = "user_sticky";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // mnatz
            // 
            this.mnatz.Text = "เรียงตามเวลาสั่ง (น้อย-มาก)";
            this.mnatz.Size = new System.Drawing.Size(220, 22);
            this.mnatz.Name = "mnatz";
            this.mnatz.Click += new System.EventHandler(this.mnatz_Click);
            // 
            // mnzta
            // 
            this.mnzta.Text = "เรียงตามเวลาสั่ง (มาก-น้อย)";
            this.mnzta.Size = new System.Drawing.Size(220, 22);
            this.mnzta.Name = "mnzta";
            this.mnzta.Click += new System.EventHandler(this.mnzta_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // mn_palative
            // 
            this.mn_palative.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnpalconf, this.mnpaldel, this.mnpaldead });
            this.mn_palative.Text = "Palliative care";
            this.mn_palative.Size = new System.Drawing.Size(220, 22);
            this.mn_palative.Name = "mn_palative";
            // 
            // mnpalconf
            // 
            this.mnpalconf.Text = "ยืนยัน Palliative";
            this.mnpalconf.Size = new System.Drawing.Size(220, 22);
            this.mnpalconf.Name = "mnpalconf";
            this.mnpalconf.Click += new System.EventHandler(this.mnpalconf_Click);
            // 
            // mnpaldel
            // 
            this.mnpaldel.Text = "ลบ Palliative";
            this.mnpaldel.Size = new System.Drawing.Size(220, 22);
            this.mnpaldel.Name = "mnpaldel";
            this.mnpaldel.Click += new System.EventHandler(this.mnpaldel_Click);
            // 
            // mnpaldead
            // 
            this.mnpaldead.Text = "ยกเลิกสถานะ";
            this.mnpaldead.Size = new System.Drawing.Size(220, 22);
            this.mnpaldead.Name = "mnpaldead";
            this.mnpaldead.Click += new System.EventHandler(this.mnpaldead_Click);
            // 
            // btinstaead
            // 
            this.btinstaead.Location = new System.Drawing.Point(337, 62);
            this.btinstaead.Size = new System.Drawing.Size(60, 28);
            this.btinstaead.Text = "ทำแทน";
            this.btinstaead.UseVisualStyleBackColor = true;
            this.btinstaead.Name = "btinstaead";
            this.btinstaead.Click += new System.EventHandler(this.btinstaead_Click);
            // 
            // rd_q_line6
            // 
            this.rd_q_line6.Location = new System.Drawing.Point(182, 46);
            this.rd_q_line6.Size = new System.Drawing.Size(35, 23);
            this.rd_q_line6.Text = "6";
            this.rd_q_line6.Name = "rd_q_line6";
            this.rd_q_line6.CheckedChanged += new System.EventHandler(this.rd_q_line6_CheckedChanged);
            // 
            // txt_q_line6
            // 
            this.txt_q_line6.Location = new System.Drawing.Point(221, 46);
            this.txt_q_line6.Size = new System.Drawing.Size(45, 23);
            this.txt_q_line6.Name = "txt_q_line6";
            // 
            // mnspcdrug
            // 
            this.mnspcdrug.Text = "ประเมินการใช้ยา";
            this.mnspcdrug.Size = new System.Drawing.Size(220, 22);
            this.mnspcdrug.Name = "mnspcdrug";
            this.mnspcdrug.Click += new System.EventHandler(this.mnspcdrug_Click);
            // 
            // mnsendlist
            // 
            this.mnsendlist.Text = "ส่งติดตาม";
            this.mnsendlist.Size = new System.Drawing.Size(220, 22);
            this.mnsendlist.Name = "mnsendlist";
            this.mnsendlist.Click += new System.EventHandler(this.mnsendlist_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(661, 118);
            this.button21.Size = new System.Drawing.Size(55, 26);
            this.button21.Text = "ICD10";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Name = "button21";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // printstkeasy
            // 
            this.printstkeasy.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printstkeasy_PrintPage);
            // 
            // printsumeasy
            // 
            this.printsumeasy.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printsumeasy_PrintPage);
            // 
            // chk_stk_easy
            // 
            this.chk_stk_easy.Location = new System.Drawing.Point(168, 68);
            this.chk_stk_easy.Size = new System.Drawing.Size(55, 23);
            this.chk_stk_easy.Text = "easy";
            this.chk_stk_easy.Name = "chk_stk_easy";
            // 
            // chk_easy_sum
            // 
            this.chk_easy_sum.Location = new System.Drawing.Point(227, 68);
            this.chk_easy_sum.Size = new System.Drawing.Size(80, 23);
            this.chk_easy_sum.Text = "easy สรุป";
            this.chk_easy_sum.Name = "chk_easy_sum";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // mnindividual
            // 
            this.mnindividual.Text = "ยาเฉพาะราย";
            this.mnindividual.Size = new System.Drawing.Size(220, 22);
            this.mnindividual.Name = "mnindividual";
            this.mnindividual.Click += new System.EventHandler(this.mnindividual_Click);
            // 
            // mndrp
            // 
            this.mndrp.Text = "DRP (HOSxP)";
            this.mndrp.Size = new System.Drawing.Size(220, 22);
            this.mndrp.Name = "mndrp";
            this.mndrp.Click += new System.EventHandler(this.mndrp_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "วันที่ก่อน";
            this.Column1.Name = "Column1";
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "ค่าปกติ";
            this.Column2.Name = "Column2";
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
            this.splitContainer4.Panel2.Controls.Add(this.tabControl3);
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Size = new System.Drawing.Size(1344, 690);
            this.splitContainer4.SplitterDistance = 1010;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Panel1.Controls.Add(this.label28);
            this.splitContainer5.Panel1.Controls.Add(this.txt_hn);
            this.splitContainer5.Panel1.Controls.Add(this.label1);
            this.splitContainer5.Panel1.Controls.Add(this.hn);
            this.splitContainer5.Panel1.Controls.Add(this.label29);
            this.splitContainer5.Panel1.Controls.Add(this.vn);
            this.splitContainer5.Panel1.Controls.Add(this.label47);
            this.splitContainer5.Panel1.Controls.Add(this.QN);
            this.splitContainer5.Panel1.Controls.Add(this.label30);
            this.splitContainer5.Panel1.Controls.Add(this.dtstart);
            this.splitContainer5.Panel1.Controls.Add(this.ptname);
            this.splitContainer5.Panel1.Controls.Add(this.label2);
            this.splitContainer5.Panel1.Controls.Add(this.age_y);
            this.splitContainer5.Panel1.Controls.Add(this.label5);
            this.splitContainer5.Panel1.Controls.Add(this.pttype_name);
            this.splitContainer5.Panel1.Controls.Add(this.pttype);
            this.splitContainer5.Panel1.Controls.Add(this.label6);
            this.splitContainer5.Panel1.Controls.Add(this.addr);
            this.splitContainer5.Panel1.Controls.Add(this.label11);
            this.splitContainer5.Panel1.Controls.Add(this.doctorname);
            this.splitContainer5.Panel1.Controls.Add(this.label25);
            this.splitContainer5.Panel1.Controls.Add(this.txt_spclty);
            this.splitContainer5.Panel1.Controls.Add(this.label7);
            this.splitContainer5.Panel1.Controls.Add(this.dx);
            this.splitContainer5.Panel1.Controls.Add(this.label15);
            this.splitContainer5.Panel1.Controls.Add(this.bw);
            this.splitContainer5.Panel1.Controls.Add(this.label16);
            this.splitContainer5.Panel1.Controls.Add(this.height);
            this.splitContainer5.Panel1.Controls.Add(this.label12);
            this.splitContainer5.Panel1.Controls.Add(this.bp);
            this.splitContainer5.Panel1.Controls.Add(this.label26);
            this.splitContainer5.Panel1.Controls.Add(this.dt_oapp);
            this.splitContainer5.Panel1.Controls.Add(this.count_oapp);
            this.splitContainer5.Panel1.Controls.Add(this.bt_oaap);
            this.splitContainer5.Panel1.Controls.Add(this.lbl_allergy);
            this.splitContainer5.Panel1.Controls.Add(this.label3);
            this.splitContainer5.Panel1.Controls.Add(this.txtuser);
            this.splitContainer5.Panel1.Controls.Add(this.depcodename);
            this.splitContainer5.Panel1.Controls.Add(this.ot_text);
            this.splitContainer5.Panel1.Controls.Add(this.bt_lab);
            this.splitContainer5.Panel1.Controls.Add(this.bt_lab_smart);
            this.splitContainer5.Panel1.Controls.Add(this.bt_consult);
            this.splitContainer5.Panel1.Controls.Add(this.bt_hosxp_note);
            this.splitContainer5.Panel1.Controls.Add(this.bt_allergy);
            this.splitContainer5.Panel1.Controls.Add(this.bt_note);
            this.splitContainer5.Panel1.Controls.Add(this.bt_cal);
            this.splitContainer5.Panel1.Controls.Add(this.button18);
            this.splitContainer5.Panel1.Controls.Add(this.button14);
            this.splitContainer5.Panel1.Controls.Add(this.button17);
            this.splitContainer5.Panel1.Controls.Add(this.button21);
            this.splitContainer5.Panel1.Controls.Add(this.button24);
            this.splitContainer5.Panel1.Controls.Add(this.button27);
            this.splitContainer5.Panel1.Controls.Add(this.button7);
            this.splitContainer5.Panel1.Controls.Add(this.bt_refresh_mr);
            this.splitContainer5.Panel1.Controls.Add(this.button20);
            this.splitContainer5.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Size = new System.Drawing.Size(1030, 690);
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.SplitterDistance = 178;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.Name = "splitContainer5";
            // 
            // tabscreen
            // 
            this.tabscreen.Controls.Add(this.tabPagebox);
            this.tabscreen.Controls.Add(this.tabPagecont);
            this.tabscreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabscreen.Size = new System.Drawing.Size(722, 247);
            this.tabscreen.Name = "tabscreen";
            // 
            // tabPagebox
            // 
            this.tabPagebox.Controls.Add(this.splitContainer6);
            this.tabPagebox.Text = "ซักประวัติ";
            this.tabPagebox.UseVisualStyleBackColor = true;
            this.tabPagebox.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagebox.Name = "tabPagebox";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Panel1.Controls.Add(this.splitContainer7);
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer11);
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Size = new System.Drawing.Size(722, 215);
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.SplitterDistance = 100;
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer7
            // 
            this.splitContainer7.Panel1.Controls.Add(this.r_cc);
            this.splitContainer7.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Size = new System.Drawing.Size(722, 100);
            this.splitContainer7.SplitterDistance = 140;
            this.splitContainer7.Name = "splitContainer7";
            // 
            // r_cc
            // 
            this.r_cc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cc.Name = "r_cc";
            // 
            // splitContainer8
            // 
            this.splitContainer8.Panel1.Controls.Add(this.r_pe);
            this.splitContainer8.Panel2.Controls.Add(this.splitContainer9);
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Size = new System.Drawing.Size(578, 100);
            this.splitContainer8.SplitterDistance = 140;
            this.splitContainer8.Name = "splitContainer8";
            // 
            // r_pe
            // 
            this.r_pe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_pe.Name = "r_pe";
            // 
            // splitContainer9
            // 
            this.splitContainer9.Panel1.Controls.Add(this.r_hpi);
            this.splitContainer9.Panel2.Controls.Add(this.splitContainer10);
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Size = new System.Drawing.Size(434, 100);
            this.splitContainer9.SplitterDistance = 140;
            this.splitContainer9.Name = "splitContainer9";
            // 
            // r_hpi
            // 
            this.r_hpi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_hpi.Name = "r_hpi";
            // 
            // splitContainer10
            // 
            this.splitContainer10.Panel1.Controls.Add(this.r_pmh);
            this.splitContainer10.Panel2.Controls.Add(this.r_dx);
            this.splitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer10.Size = new System.Drawing.Size(290, 100);
            this.splitContainer10.SplitterDistance = 140;
            this.splitContainer10.Name = "splitContainer10";
            // 
            // r_pmh
            // 
            this.r_pmh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_pmh.Name = "r_pmh";
            // 
            // r_dx
            // 
            this.r_dx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_dx.Name = "r_dx";
            // 
            // splitContainer11
            // 
            this.splitContainer11.Panel1.Controls.Add(this.r_cc_old);
            this.splitContainer11.Panel2.Controls.Add(this.splitContainer12);
            this.splitContainer11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer11.Size = new System.Drawing.Size(722, 110);
            this.splitContainer11.SplitterDistance = 140;
            this.splitContainer11.Name = "splitContainer11";
            // 
            // r_cc_old
            // 
            this.r_cc_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cc_old.Name = "r_cc_old";
            // 
            // splitContainer12
            // 
            this.splitContainer12.Panel1.Controls.Add(this.r_pe_old);
            this.splitContainer12.Panel2.Controls.Add(this.splitContainer13);
            this.splitContainer12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer12.Size = new System.Drawing.Size(578, 110);
            this.splitContainer12.SplitterDistance = 140;
            this.splitContainer12.Name = "splitContainer12";
            // 
            // r_pe_old
            // 
            this.r_pe_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_pe_old.Name = "r_pe_old";
            // 
            // splitContainer13
            // 
            this.splitContainer13.Panel1.Controls.Add(this.r_hpi_old);
            this.splitContainer13.Panel2.Controls.Add(this.splitContainer14);
            this.splitContainer13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer13.Size = new System.Drawing.Size(434, 110);
            this.splitContainer13.SplitterDistance = 140;
            this.splitContainer13.Name = "splitContainer13";
            // 
            // r_hpi_old
            // 
            this.r_hpi_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_hpi_old.Name = "r_hpi_old";
            // 
            // splitContainer14
            // 
            this.splitContainer14.Panel1.Controls.Add(this.r_pmh_old);
            this.splitContainer14.Panel2.Controls.Add(this.r_dx_old);
            this.splitContainer14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer14.Size = new System.Drawing.Size(290, 110);
            this.splitContainer14.SplitterDistance = 140;
            this.splitContainer14.Name = "splitContainer14";
            // 
            // r_pmh_old
            // 
            this.r_pmh_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_pmh_old.Name = "r_pmh_old";
            // 
            // r_dx_old
            // 
            this.r_dx_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_dx_old.Name = "r_dx_old";
            // 
            // tabPagecont
            // 
            this.tabPagecont.Controls.Add(this.r_cont);
            this.tabPagecont.Text = "รวม";
            this.tabPagecont.UseVisualStyleBackColor = true;
            this.tabPagecont.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagecont.Name = "tabPagecont";
            // 
            // r_cont
            // 
            this.r_cont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r_cont.Name = "r_cont";
            // 
            // mndrugusageedir
            // 
            this.mndrugusageedir.Text = "แก้ไขวิธีใช้ยา";
            this.mndrugusageedir.Size = new System.Drawing.Size(220, 22);
            this.mndrugusageedir.Name = "mndrugusageedir";
            this.mndrugusageedir.Click += new System.EventHandler(this.mndrugusageedir_Click);
            // 
            // mntele
            // 
            this.mntele.Text = "Tele-pharmacy";
            this.mntele.Size = new System.Drawing.Size(220, 22);
            this.mntele.Name = "mntele";
            this.mntele.Click += new System.EventHandler(this.mntele_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(342, 105);
            this.button22.Size = new System.Drawing.Size(80, 28);
            this.button22.Text = "button22";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Name = "button22";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // mnsystemsave
            // 
            this.mnsystemsave.Text = "บันทึกระบบ";
            this.mnsystemsave.Size = new System.Drawing.Size(220, 22);
            this.mnsystemsave.Name = "mnsystemsave";
            // 
            // mndrugconsult
            // 
            this.mndrugconsult.Text = "Drug consult";
            this.mndrugconsult.Size = new System.Drawing.Size(220, 22);
            this.mndrugconsult.Name = "mndrugconsult";
            this.mndrugconsult.Click += new System.EventHandler(this.mndrugconsult_Click);
            // 
            // mnDRPsToolStripMenuItem
            // 
            this.mnDRPsToolStripMenuItem.Text = "DRPs (PCNE)";
            this.mnDRPsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.mnDRPsToolStripMenuItem.Name = "mnDRPsToolStripMenuItem";
            this.mnDRPsToolStripMenuItem.Click += new System.EventHandler(this.mnDRPsToolStripMenuItem_Click);
            // 
            // บนทกยาคนจากผปวยToolStripMenuItem
            // 
            this.บนทกยาคนจากผปวยToolStripMenuItem.Text = "บันทึกยาคืนจากผู้ป่วย";
            this.บนทกยาคนจากผปวยToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.บนทกยาคนจากผปวยToolStripMenuItem.Name = "บนทกยาคนจากผปวยToolStripMenuItem";
            this.บนทกยาคนจากผปวยToolStripMenuItem.Click += new System.EventHandler(this.บนทกยาคนจากผปวยToolStripMenuItem_Click);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(6, 96);
            this.label55.Size = new System.Drawing.Size(35, 23);
            this.label55.Text = "สรุป";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label55.Name = "label55";
            // 
            // cb_item_print_sum
            // 
            this.cb_item_print_sum.Location = new System.Drawing.Point(45, 96);
            this.cb_item_print_sum.Size = new System.Drawing.Size(160, 23);
            this.cb_item_print_sum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_item_print_sum.Items.AddRange(new object[] { "ไม่พิมพ์รายการยา", "พิมพ์รายการยา" });
            this.cb_item_print_sum.Name = "cb_item_print_sum";
            this.cb_item_print_sum.SelectedIndexChanged += new System.EventHandler(this.cb_item_print_sum_SelectedIndexChanged);
            // 
            // warfarinClinicToolStripMenuItem
            // 
            this.warfarinClinicToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnpatientwafarin, this.mncarewarfarin, this.กำหนดรายการยาWarfarinToolStripMenuItem });
            this.warfarinClinicToolStripMenuItem.Text = "Warfarin clinic";
            this.warfarinClinicToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.warfarinClinicToolStripMenuItem.Name = "warfarinClinicToolStripMenuItem";
            // 
            // mnpatientwafarin
            // 
            this.mnpatientwafarin.Text = "ผู้ป่วย warfarin";
            this.mnpatientwafarin.Size = new System.Drawing.Size(220, 22);
            this.mnpatientwafarin.Name = "mnpatientwafarin";
            this.mnpatientwafarin.Click += new System.EventHandler(this.mnpatientwafarin_Click);
            // 
            // mncarewarfarin
            // 
            this.mncarewarfarin.Text = "Warfarin profile";
            this.mncarewarfarin.Size = new System.Drawing.Size(220, 22);
            this.mncarewarfarin.Name = "mncarewarfarin";
            this.mncarewarfarin.Click += new System.EventHandler(this.mncarewarfarin_Click);
            // 
            // กำหนดรายการยาWarfarinToolStripMenuItem
            // 
            this.กำหนดรายการยาWarfarinToolStripMenuItem.Text = "กำหนดรายการยา Warfarin";
            this.กำหนดรายการยาWarfarinToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.กำหนดรายการยาWarfarinToolStripMenuItem.Name = "กำหนดรายการยาWarfarinToolStripMenuItem";
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(382, 72);
            this.button23.Size = new System.Drawing.Size(80, 28);
            this.button23.Text = "งานอื่น";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Name = "button23";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(720, 118);
            this.button24.Size = new System.Drawing.Size(65, 26);
            this.button24.Text = "Lab-Drug";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Name = "button24";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(466, 72);
            this.button25.Size = new System.Drawing.Size(100, 28);
            this.button25.Text = "รายชื่อ OPD";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Name = "button25";
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // timerblinkclinic
            // 
            this.timerblinkclinic.Interval = 500;
            this.timerblinkclinic.Tick += new System.EventHandler(this.timerblinkclinic_Tick);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(789, 118);
            this.button27.Size = new System.Drawing.Size(65, 26);
            this.button27.Text = "Walk-in";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Name = "button27";
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // f_main_opd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 740);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Name = "f_main_opd";
            this.Text = "จ่ายยาผู้ป่วยนอก (OPD)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.f_main_opd_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.f_main_opd_KeyDown);
            this.Load += new System.EventHandler(this.f_main_opd_Load);
            this.Shown += new System.EventHandler(this.f_main_opd_Shown);
            this.tabPagecont.ResumeLayout(false);
            this.tabPagecont.PerformLayout();
            this.splitContainer14.Panel1.ResumeLayout(false);
            this.splitContainer14.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer14)).EndInit();
            this.splitContainer14.ResumeLayout(false);
            this.splitContainer13.Panel1.ResumeLayout(false);
            this.splitContainer13.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer13)).EndInit();
            this.splitContainer13.ResumeLayout(false);
            this.splitContainer12.Panel1.ResumeLayout(false);
            this.splitContainer12.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer12)).EndInit();
            this.splitContainer12.ResumeLayout(false);
            this.splitContainer11.Panel1.ResumeLayout(false);
            this.splitContainer11.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer11)).EndInit();
            this.splitContainer11.ResumeLayout(false);
            this.splitContainer10.Panel1.ResumeLayout(false);
            this.splitContainer10.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).EndInit();
            this.splitContainer10.ResumeLayout(false);
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.tabPagebox.ResumeLayout(false);
            this.tabPagebox.PerformLayout();
            this.tabscreen.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.copyprint)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_compare_new)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.contextMenu_addre.ResumeLayout(false);
            this.mns_note.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab_compare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvg_mr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.bt_upstructure.ResumeLayout(false);
            this.bt_upstructure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nondrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q_updown)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_post_warfarin)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button button26;

        

        private void printstkeasy_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            var brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.Font fnt3, fnt2, fnt1, fnt5, fnt4, fnt6, fnt7, fnt8, fnt9, fnt12, fnt13, fnt15, fnt16, fnt17, fnt18, fnt19;
            string strFormat;
            fnt1 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Bold);
            fnt3 = new System.Drawing.Font("TH SarabunPSK", 12, System.Drawing.FontStyle.Bold);
            fnt5 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Bold);
            fnt15 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Regular);
            fnt6 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Regular);
            fnt2 = new System.Drawing.Font("TH SarabunPSK", 15, System.Drawing.FontStyle.Bold);
            fnt4 = new System.Drawing.Font("TH SarabunPSK", 13, System.Drawing.FontStyle.Regular);
            fnt7 = new System.Drawing.Font("TH SarabunPSK", 12, System.Drawing.FontStyle.Regular);
            fnt18 = new System.Drawing.Font("TH SarabunPSK", 12, System.Drawing.FontStyle.Bold);
            fnt8 = new System.Drawing.Font("TH SarabunPSK", 25, System.Drawing.FontStyle.Bold);
            fnt16 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Regular);
            fnt17 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Bold);
            fnt12 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Regular);
            fnt19 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Bold);
            fnt9 = new System.Drawing.Font("TH SarabunPSK", 6, System.Drawing.FontStyle.Regular);

            int topx, topy;
            System.Drawing.Font fnt10 = new System.Drawing.Font("TH SarabunPSK", 8, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt11 = new System.Drawing.Font("TH SarabunPSK", 13, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt20 = new System.Drawing.Font("TH SarabunPSK", 19, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt21 = new System.Drawing.Font("TH SarabunPSK", 19, System.Drawing.FontStyle.Bold);
            fnt13 = new System.Drawing.Font("Angsana New", 16, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt22 = new System.Drawing.Font("Angsana New", 11, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt23 = new System.Drawing.Font("Angsana New", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt24 = new System.Drawing.Font("Angsana New", 12, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt25 = new System.Drawing.Font("Angsana New", 13, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt26 = new System.Drawing.Font("Angsana New", 13, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt27 = new System.Drawing.Font("Angsana New", 14, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt28 = new System.Drawing.Font("Angsana New", 14, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt29 = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt30 = new System.Drawing.Font("Tahoma", 20, System.Drawing.FontStyle.Bold);

            if (dtstkeasy.Rows.Count > 0)
            {
                if (f_main.hospcode == "10753")
                {

                    topx = 5;
                    topy = 25;

                    strFormat = "วันที่ " + w_thaidate + " น.\tHN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx, (float)topy);

                    Zen.Barcode.CodeQrBarcodeDraw qrCode = Zen.Barcode.BarcodeDrawFactory.CodeQr;
                    System.Drawing.Image imageqr = qrCode.Draw(w_qrrdutxt, 50);
                    e.Graphics.DrawImage(imageqr, 290, topy, 60, 60);
                    topy += 20;

                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx, (float)topy);
                    topy += 25;

                    strFormat = "ชื่อสามัญ : " + W_thainamedrug;
                    e.Graphics.DrawString(strFormat, fnt3, brush, (float)topx, (float)topy);
                    topy += 20;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx, (float)topy);
                    strFormat = "#  " + w_qty;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx + 300, (float)topy);
                    topy += 20;

                    //เส้นประ
                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 15;

                    int fw = 330;
                    System.Drawing.RectangleF rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Center;

                    e.Graphics.DrawString(w_l1, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l2, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l3, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l4, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l5, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;

                    //draw rectangle
                    System.Drawing.Pen onecolor = new System.Drawing.Pen(System.Drawing.Color.Black);
                    rectangle2 = new System.Drawing.RectangleF(230, topy, 65, 20);
                    e.Graphics.DrawRectangle(onecolor, 230, topy, 65, 20);
                    e.Graphics.DrawString(w_drugmap, fnt1, brush, rectangle2, stringFormat2);
                    e.Graphics.DrawString(w_page + "/" + w_pageall, fnt1, brush, 300, topy);




                }

                else if (f_main.hospcode == "10727")
                {
                    topx = 5;
                    topy = 5;
                    var width = 50;
                    System.Drawing.RectangleF rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;

                    Zen.Barcode.Code128BarcodeDraw barcode128 = Zen.Barcode.BarcodeDrawFactory.Code128WithChecksum;
                    System.Drawing.Image imagevn = barcode128.Draw(w_hn, 50);
                    e.Graphics.DrawImage(imagevn, 200, topy, 100, 20);

                    strFormat = "วันที่ " + w_thaidate + " น.";
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);
                    topy += 20;

                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt5, brush, 220, (float)topy);
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);




                    topy += 22;
                    rectangle1 = new System.Drawing.RectangleF(250, topy, width, 20);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    System.Drawing.Pen onecolor1 = new System.Drawing.Pen(brush);
                    strFormat = w_qty;
                    e.Graphics.DrawString(strFormat, fnt5, brush, rectangle1, stringFormat1);
                    e.Graphics.DrawRectangle(onecolor1, 250, topy, width, 20);



                    strFormat = W_thainamedrug;
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);
                    topy += 20;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);
                    topy += 22;


                    //เส้นประ
                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 15;

                    width = 300;

                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l1, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l2, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l3, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l4, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 50);
                    e.Graphics.DrawString(w_l5, fnt5, brush, rectangle1, stringFormat1);
                    topy += 55;
                    System.Drawing.Pen onecolor = new System.Drawing.Pen(System.Drawing.Color.Black);
                    rectangle1 = new System.Drawing.RectangleF(230, topy, 65, 20);
                    e.Graphics.DrawString(w_page + "/" + w_pageall, fnt1, brush, 250, topy);
                    e.Graphics.DrawString(w_drugaccount, fnt1, brush, (float)topx, (float)topy);

                }
                else if (f_main.hospcode == "11312")
                {


                    topx = 5;
                    topy = 5;

                    int tx4 = 5 + 50;
                    int w4 = 75;
                        System.Drawing.RectangleF rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);
                        System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
                        stringFormat2.Alignment = System.Drawing.StringAlignment.Center;
                        stringFormat2.LineAlignment = System.Drawing.StringAlignment.Far;


                        rectangle2 = new System.Drawing.RectangleF(5, tx4, w4, 50);
                        System.Drawing.Pen onecolor3 = new System.Drawing.Pen(brush);


                    e.Graphics.DrawString("จำนวน", fnt12, brush, 13, tx4+2);
                    e.Graphics.DrawString("#" + w_qty, fnt8, brush, 7, tx4 + 12);
                    


                    e.Graphics.DrawRectangle(onecolor3, 5, tx4, w4, 45);

                    System.Drawing.Pen blackPen5 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackPen5, 5, tx4 + 45, 275, tx4 + 45);




                    topy += 27;
                    strFormat = w_drugmap;
                    e.Graphics.DrawString(strFormat, fnt8, brush, (float)topx, (float)topy - 9);

                    strFormat = "วันที่ " + w_thaidate + " น.\tNo. " + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt7, brush, 100, (float)topy);
                    topy += 18;
                    strFormat = "ชื่อ " + w_pt + "\tHN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt7, brush, 90, (float)topy);
                    topy += 18;
                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt15, brush, 90, (float)topy);

                    topy += 35;


                    w4 = 280;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 25);
                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Center;


                    Zen.Barcode.CodeQrBarcodeDraw qrCode1 = Zen.Barcode.BarcodeDrawFactory.CodeQr;
                    System.Drawing.Image imageqr1 = qrCode1.Draw("https://line.example/pharmacy", 50);
                    e.Graphics.DrawImage(imageqr1, 285, topy+4, 60, 60);

                    rectangle2 = new System.Drawing.RectangleF(topx - 3, topy, w4, 25);

                    e.Graphics.DrawString(w_l1, fnt17, brush, rectangle2, stringFormat2);
                    topy += 24;
                    rectangle2 = new System.Drawing.RectangleF(topx - 3, topy, w4, 25);
                    e.Graphics.DrawString(w_l2, fnt17, brush, rectangle2, stringFormat2);
                    topy += 24;
                    rectangle2 = new System.Drawing.RectangleF(topx - 3, topy, w4, 25);
                    e.Graphics.DrawString(w_l3, fnt17, brush, rectangle2, stringFormat2);
                    topy += 23;

                    System.Drawing.Pen blackPen1 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackPen1, 5, topy, 275, topy);


                    strFormat = "เภสัชกรรมทางไกล";
                    e.Graphics.DrawString(strFormat, fnt9, brush, 295, topy-2);
                    topy += 2;
                    w4 = 350;
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);

                    e.Graphics.DrawString("สรรพคุณ:"+w_l4, fnt12, brush, rectangle2, stringFormat2);
                    topy += 18;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);
                    e.Graphics.DrawString("ชื่อสามัญ : " + W_thainamedrug, fnt12, brush, rectangle2, stringFormat2);
                    topy += 18;

                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);
                    e.Graphics.DrawString("คำเตือน : " + w_l5, fnt12, brush, rectangle2, stringFormat2);
                    topy += 28;



                    string usagem = "";
                    string usaged = "";
                    string usagee = "";
                    string usagen = "";

                    string settingusage = @"select drugusage,qty_per_day,qty_morning
,qty_midday,qty_evening,qty_bedtime
FROM
rdu_setting_usage
where drugusage = '"+ (w_usage_now ?? "").Replace("\\", "\\\\").Replace("'", "''") +"'";
                    System.Data.DataTable dtsettingusage = ConnectionStr.executsql(settingusage);
                    if (dtsettingusage.Rows.Count > 0)
                    {
                        usagem = dtsettingusage.Rows[0]["qty_morning"].ToString();
                        usaged = dtsettingusage.Rows[0]["qty_midday"].ToString();
                        usagee = dtsettingusage.Rows[0]["qty_evening"].ToString();
                        usagen = dtsettingusage.Rows[0]["qty_bedtime"].ToString();
                    }


                        stringFormat2 = new System.Drawing.StringFormat();
                    
                        stringFormat2.Alignment = System.Drawing.StringAlignment.Center;

                    e.Graphics.DrawString(usagem, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(42, topy, 50, 30), stringFormat2);
                    e.Graphics.DrawString(usaged, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(128, topy, 50, 30), stringFormat2);
                    e.Graphics.DrawString(usagee, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(218, topy, 50, 30), stringFormat2);

                    e.Graphics.DrawString(usagen, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(300, topy, 50, 30), stringFormat2);
                }

                else if (f_main.hospcode == "11069")
                {
                    topx = 5;
                    topy = 40;

                    int tx3 = 5 + 50;
                    int w1 = 75;
                    System.Drawing.RectangleF rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Center;
                    stringFormat2.LineAlignment = System.Drawing.StringAlignment.Far;

                    System.Drawing.Pen blackpen2 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);

                    rectangle2 = new System.Drawing.RectangleF(5, tx3, w1, 50);
                    System.Drawing.Pen onecolor2 = new System.Drawing.Pen(brush);

                    e.Graphics.DrawString(w_q, new System.Drawing.Font("Angsana New", 18, System.Drawing.FontStyle.Bold), brush, 250, topy - 20);
                    strFormat = "ชื่อ " + w_pt + "  HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt28, brush, 5, topy);
                    strFormat = "No. " + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt27, brush, 290, topy);



                    topy += 20;
                    strFormat = "สิทธิ "+pttype.Text+" วันที่มา : " + w_thaidate + " น.\tวันที่นัด : "+dt_oapp.Text;
                    e.Graphics.DrawString(strFormat, fnt22, brush, 5, (float)topy);
                    topy += 18;

                    blackpen2 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackpen2, 5, topy, 320, topy);

                    topy += 5;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt28, brush, 5, (float)topy);
                    topy += 20;
                    strFormat = "#  " + w_qty;
                    e.Graphics.DrawString(strFormat, new System.Drawing.Font("Angsana New", 22, System.Drawing.FontStyle.Bold), brush, 270, topy-15);

                    w1 = 350;

                    
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 25);
                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;

                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l1, fnt28, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l2, fnt28, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l3, fnt28, brush, rectangle2, stringFormat2);
                    e.Graphics.DrawString(w_drugname, new System.Drawing.Font("Tahoma", 19, System.Drawing.FontStyle.Bold), brush, 260, topy);
                    topy += 20;

                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l4, fnt27, brush, rectangle2, stringFormat2);


                    topy += 20;
                    blackpen2 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackpen2, 5, topy, 320, topy);
                    topy += 2;

                    w1 = 350;
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);

                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);

                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    e.Graphics.DrawString("ชื่อสามัญ ", fnt25, brush, rectangle2, stringFormat2);
                    rectangle2 = new System.Drawing.RectangleF(topx+50, topy, w1, 20);
                    e.Graphics.DrawString(W_thainamedrug, fnt26, brush, rectangle2, stringFormat2);
                    topy += 18;

                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;

                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    e.Graphics.DrawString(w_l5, fnt26, brush, rectangle2, stringFormat2);

                    topy += 28;
                }
                else if (f_main.hospcode == "11270")
                {

                    topx = 20;
                    topy = 45;

                    System.Drawing.Pen blackPenOP = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    var width3 = 320;
                    System.Drawing.RectangleF rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    System.Drawing.StringFormat stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);


                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt6, brush, 240, (float)topy);
                    topy += 20;
                    strFormat = "วันที่ " + w_thaidate + "\t\t" + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);

                    var width2 = 40;
                    rectangle3 = new System.Drawing.RectangleF(290, topy-1, width2, 20);
                    stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;

                    e.Graphics.DrawRectangle(blackPenOP, 290, topy + 3, 40, 20);
                    e.Graphics.DrawString(w_qty, fnt6, brush, rectangle3, stringFormat3);

                    topy += 20;
                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt5, brush, topx, topy);

                    topy += 23;

                    //เส้นประ
                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 15;

                    Zen.Barcode.CodeQrBarcodeDraw qrCode = Zen.Barcode.BarcodeDrawFactory.CodeQr;
                    System.Drawing.Image imageqr = qrCode.Draw(w_qrrdutxt, 50);
                    e.Graphics.DrawImage(imageqr, 270, topy, 50, 50);

                    width3 = 350;
                    stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l1 + "  " + w_l2, fnt5, brush, rectangle3, stringFormat3);
                    topy += 25;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l3, fnt5, brush, rectangle3, stringFormat3);
                    topy += 25;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l4, fnt5, brush, rectangle3, stringFormat3);
                    topy += 25;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l5, fnt15, brush, rectangle3, stringFormat3);

                }
                else if (f_main.hospcode == "11313")
                {
                    topx = 5;
                    topy = 5;
                    int tx = 5 + 50;
                    int w = 75;
                    System.Drawing.RectangleF rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    stringFormat1.LineAlignment = System.Drawing.StringAlignment.Far;

                    rectangle1 = new System.Drawing.RectangleF(5, tx, w, 50);
                    System.Drawing.Pen onecolor = new System.Drawing.Pen(brush);
                    System.Drawing.Pen blackPen1 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawString(w_drugmap, fnt8, brush, 210, topy + 10);

                    topy += 27;
                    strFormat = "วันที่ " + w_thaidate + " น.";
                    e.Graphics.DrawString(strFormat, fnt7, brush, 5, topy);
                    strFormat = "No. " + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt7, brush, 280, topy);
                    topy += 18;
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt3, brush, 5, topy);
                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt3, brush, 240, topy);
                    topy += 18;

                    e.Graphics.DrawLine(blackPen1, 5, topy, 350, topy);
                    topy+=1;
                    strFormat = w_drugname;

                    w = 280;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 25);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    e.Graphics.DrawString(w_drugname, fnt21, brush, rectangle1, stringFormat1);
                    strFormat = "# " + w_qty;
                    e.Graphics.DrawString(strFormat, fnt21, brush, 280, topy);
                    topy += 23;

                    w = 280;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 25);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;

                    rectangle1 = new System.Drawing.RectangleF(topx-3, topy, w, 25);
                    e.Graphics.DrawString(w_l1, fnt17, brush, rectangle1, stringFormat1);
                    topy += 20;
                    rectangle1 = new System.Drawing.RectangleF(topx-3, topy, w, 25);
                    e.Graphics.DrawString(w_l2, fnt17, brush, rectangle1, stringFormat1);
                    topy += 20;
                    rectangle1 = new System.Drawing.RectangleF(topx-3, topy, w, 25);
                    e.Graphics.DrawString(w_l3, fnt17, brush, rectangle1, stringFormat1);
                    topy += 20;
                    topy += 2;

                    w = 350;
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    if(w_l5.Length < 45)
                        e.Graphics.DrawString(w_l5, fnt19, brush, rectangle1, stringFormat1);
                    else
                        e.Graphics.DrawString(w_l5, fnt3, brush, rectangle1, stringFormat1);
                    topy += 18;

                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    e.Graphics.DrawString(w_l4, fnt19, brush, rectangle1, stringFormat1);
                    topy += 28;

                    e.Graphics.DrawLine(blackPen1, 5, topy, 350, topy);
                    topy+=3;

                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    e.Graphics.DrawString("ชื่อสามัญ : " + W_thainamedrug, fnt12, brush, rectangle1, stringFormat1);
                    topy += 18;

                    strFormat = txt_spclty.Text;
                    e.Graphics.DrawString(strFormat, fnt10, brush, (float)topx, topy);

                    strFormat = doctorname.Text;
                    e.Graphics.DrawString(strFormat, fnt9, brush, 260, topy);
                    topy += 16;

                    string mel, aft, be, aee;
                    mel = "1";
                    aft = "2";
                    be = "3";
                    aee = "4";

                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle1 = new System.Drawing.RectangleF(30, topy, 50, 30);
                    e.Graphics.DrawString(mel, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);
                    rectangle1 = new System.Drawing.RectangleF(115, topy, 50, 30);
                    e.Graphics.DrawString(aft, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);
                    rectangle1 = new System.Drawing.RectangleF(195, topy, 50, 30);
                    e.Graphics.DrawString(be, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);
                    rectangle1 = new System.Drawing.RectangleF(272, topy, 50, 30);
                    e.Graphics.DrawString(aee, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);

                }
                else if (f_main.hospcode == "11077" || f_main.hospcode == "10709")
                {
                    topx = 5;
                    topy = 25;
                    System.Drawing.Pen blackPenOP = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    var width3 = 300;
                    System.Drawing.RectangleF rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    System.Drawing.StringFormat stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Near;
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);

                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt6, brush, 200, (float)topy);
                    topy += 20;
                    strFormat = "อายุ " + age_y.Text + " ปี   วันที่ " + w_thaidate + "\t\tNo. " + w_q;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);
                    topy += 20;

                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 8;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt12, brush, topx, (float)topy);

                    var width2 = 40;
                    rectangle3 = new System.Drawing.RectangleF(290, topy - 1, width2, 20);
                    e.Graphics.DrawRectangle(blackPenOP, 250, topy + 3, 40, 20);
                    e.Graphics.DrawString(w_qty, fnt6, brush, rectangle3, stringFormat3);
                    topy += 23;

                    width3 = 300;
                    stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l1, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;

                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle3 = new System.Drawing.RectangleF(150, topy, width3, 20);
                    e.Graphics.DrawString(w_l2, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l3, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;

                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l4, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;

                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l5, fnt1, brush, rectangle3, stringFormat3);
                }
            }
        }
    }
}
