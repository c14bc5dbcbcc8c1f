/*
 * Builds the IPD dispensing screen: it creates the controls, menus, timers and grids, nests them
 * in panels, split containers and tabs, and wires their events to the form's handlers while layout
 * stays suspended until the end.
 */
namespace PharMS
{
    partial class f_main_ipd
    {
        // used by the code (f_main_ipd.AdmissionLoad.cs, .PrintsAndPlanCopy.cs, .OrderChecks.cs) but declared in no file
        private System.Windows.Forms.DataGridView dgv_kph_check;
        private System.Windows.Forms.CheckBox chk_open_web_kph;
        // controls for bt_pf_Click, anamai_Click, button4_Click, button7_Click; dgv_con's icode (drug_ls_chk)
        private System.Windows.Forms.Button bt_pf;
        private System.Windows.Forms.Button anamai;
        /// <summary>
        /// Clicking it runs button4_Click.
        /// </summary>
        private System.Windows.Forms.Button bt_home_sum;
        /// <summary>
        /// Clicking it runs button7_Click.
        /// </summary>
        private System.Windows.Forms.Button bt_nonchronic;
        /// <summary>
        /// Last column of dgv_con, and hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn icode_con;

        /// <summary>
        /// Creates the controls of the IPD dispensing screen, sets what the code relies on and
        /// attaches the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hn = new System.Windows.Forms.TextBox();
            this.orderno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.age = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.namepttype = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nameward = new System.Windows.Forms.TextBox();
            this.bed = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_allergy = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.namedoctor = new System.Windows.Forms.TextBox();
            this.chk_count_an = new System.Windows.Forms.CheckBox();
            this.pres_all = new System.Windows.Forms.CheckBox();
            this.pres_irx = new System.Windows.Forms.CheckBox();
            this.pres_bch = new System.Windows.Forms.CheckBox();
            this.pres_hme = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.an = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.auto_dispens = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bt_or2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_or3 = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_cancel_or = new System.Windows.Forms.ToolStripMenuItem();
            this.label18 = new System.Windows.Forms.Label();
            this.regdate = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dchdate = new System.Windows.Forms.TextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_type_order = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_con = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_off = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_hold = new System.Windows.Forms.ToolStripMenuItem();
            this.การบรหารยาToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_hos = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_pt = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ward = new System.Windows.Forms.ToolStripMenuItem();
            this.มอสดทายทใชยาToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.menu_mr_off = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_new = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_uprow = new System.Windows.Forms.ToolStripMenuItem();
            this.last_lab = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.bw = new System.Windows.Forms.TextBox();
            this.bw_old = new System.Windows.Forms.TextBox();
            this.ptname = new System.Windows.Forms.TextBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_add_mr = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.adrr = new System.Windows.Forms.TextBox();
            this.id_drug_mr = new System.Windows.Forms.ToolStripMenuItem();
            this.label12 = new System.Windows.Forms.Label();
            this.cc = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.เหตผลToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caus_off = new System.Windows.Forms.ToolStripMenuItem();
            this.cause_hold = new System.Windows.Forms.ToolStripMenuItem();
            this.cause_npo = new System.Windows.Forms.ToolStripMenuItem();
            this.cuase_dtx = new System.Windows.Forms.ToolStripMenuItem();
            this.cause_adr = new System.Windows.Forms.ToolStripMenuItem();
            this.cause_wait = new System.Windows.Forms.ToolStripMenuItem();
            this.label10 = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.clinicmember = new System.Windows.Forms.TextBox();
            this.order_no = new System.Windows.Forms.TextBox();
            this.menu_dls = new System.Windows.Forms.ToolStripMenuItem();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.บนทกMedErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mederror_gen_ipd = new System.Windows.Forms.ToolStripMenuItem();
            this.ptadmin = new System.Windows.Forms.ToolStripMenuItem();
            this.nurseadmin = new System.Windows.Forms.ToolStripMenuItem();
            this.label21 = new System.Windows.Forms.Label();
            this.next_oapp = new System.Windows.Forms.TextBox();
            this.bt_oapp = new System.Windows.Forms.Button();
            this.mn_seepicture = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_seeimage = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_chk_or = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_print_or = new System.Windows.Forms.ToolStripMenuItem();
            this.พมพใบสรปจายยาORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.or2 = new System.Windows.Forms.ToolStripMenuItem();
            this.or3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnemar = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.mndrughis2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mndrughis = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btkphweb = new System.Windows.Forms.Button();
            this.mnstickynote = new System.Windows.Forms.ToolStripMenuItem();
            this.remedplanipd = new System.Windows.Forms.ToolStripMenuItem();
            this.panelall = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.printAMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printAMRordersheet = new System.Windows.Forms.ToolStripMenuItem();
            this.rotatepic = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rotate90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotate180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnsave = new System.Windows.Forms.ToolStripMenuItem();
            this.RxDiagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patientProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cb_position_disp = new System.Windows.Forms.ComboBox();
            this.chk_open_web_zenrolor = new System.Windows.Forms.CheckBox();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mndrugcounselling = new System.Windows.Forms.ToolStripMenuItem();
            this.dRPHosxpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.mnscanpic = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk_screen_scan = new System.Windows.Forms.RadioButton();
            this.chk_dispens = new System.Windows.Forms.RadioButton();
            this.mnoffdrug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnnotoff = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_feed = new System.Windows.Forms.Button();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.ดภาพScanPharMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mngotowin = new System.Windows.Forms.ToolStripMenuItem();
            this.mngotowin2 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerblinkclinic = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.drugreturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.printMorphineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlcentor = new System.Windows.Forms.TabControl();
            this.tabPagemain = new System.Windows.Forms.TabPage();
            this.paneltabmain = new System.Windows.Forms.Panel();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.dgv_orderno = new System.Windows.Forms.DataGridView();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.dgv_detail = new System.Windows.Forms.DataGridView();
            this.g2_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g2_robot = new System.Windows.Forms.DataGridViewImageColumn();
            this.items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usage_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g2_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_paidst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_mustpaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcbott = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.chk_cal_wt = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btmr = new System.Windows.Forms.Button();
            this.dispens_replace = new System.Windows.Forms.CheckBox();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_hosxp_note = new System.Windows.Forms.Button();
            this.bt_consult = new System.Windows.Forms.Button();
            this.bt_cal = new System.Windows.Forms.Button();
            this.bt_cal_war = new System.Windows.Forms.Button();
            this.bt_lab = new System.Windows.Forms.Button();
            this.bt_lab_smart = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_print_hme = new System.Windows.Forms.Button();
            this.bt_tb = new System.Windows.Forms.Button();
            this.bt_trigger = new System.Windows.Forms.Button();
            this.bt_drughistory = new System.Windows.Forms.Button();
            this.status_mr = new System.Windows.Forms.Label();
            this.anamai = new System.Windows.Forms.Button();
            this.bt_home_sum = new System.Windows.Forms.Button();
            this.bt_nonchronic = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button9 = new System.Windows.Forms.Button();
            this.check_scan = new System.Windows.Forms.CheckBox();
            this.chk_drug_presc = new System.Windows.Forms.CheckBox();
            this.chk_predispens_person = new System.Windows.Forms.CheckBox();
            this.ch_auto_reset = new System.Windows.Forms.CheckBox();
            this.bt_reset_hme = new System.Windows.Forms.Button();
            this.Bt_ipd_scan = new System.Windows.Forms.Button();
            this.chk_amit = new System.Windows.Forms.CheckBox();
            this.bt_chk_admit = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgv_con = new System.Windows.Forms.DataGridView();
            this.g3_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g3_b = new System.Windows.Forms.DataGridViewImageColumn();
            this.g3_had = new System.Windows.Forms.DataGridViewImageColumn();
            this.g3_items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g3_usage_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g3_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateoff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weekday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.list = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.off_staff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.med_plan_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g3_icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_use = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugusage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sp_use = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icode_con = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgv_conoff = new System.Windows.Forms.DataGridView();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dgv_conall = new System.Windows.Forms.DataGridView();
            this.tabonedayall = new System.Windows.Forms.TabPage();
            this.dgvonedayall = new System.Windows.Forms.DataGridView();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabkphis = new System.Windows.Forms.TabPage();
            this.dgv_zenrolor_check = new System.Windows.Forms.DataGridView();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageprofile = new System.Windows.Forms.TabPage();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownday = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.dtstartprofile = new System.Windows.Forms.DateTimePicker();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgv_mr = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.drug_other = new System.Windows.Forms.ComboBox();
            this.bt_add_drugmr = new System.Windows.Forms.Button();
            this.qty_mr = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.usage_detail = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r_hosname = new System.Windows.Forms.RadioButton();
            this.r_tradname = new System.Windows.Forms.RadioButton();
            this.r_genname = new System.Windows.Forms.RadioButton();
            this.usage = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.note_dc = new System.Windows.Forms.TextBox();
            this.bt_cont_dmr = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.note_plan = new System.Windows.Forms.TextBox();
            this.txt_user_mr = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.bt_amr_chk = new System.Windows.Forms.Button();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cont_amr = new System.Windows.Forms.Button();
            this.note_ipd = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.bt_pf = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.r_drug_non_bring = new System.Windows.Forms.RadioButton();
            this.r_drug_bring = new System.Windows.Forms.RadioButton();
            this.tabPagesetprint = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lablea4 = new System.Windows.Forms.Label();
            this.prt_a4 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.prt_mr = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.prt_consult = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.prt_hme = new System.Windows.Forms.ComboBox();
            this.tabPagedoc = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_setting_printer = new System.Windows.Forms.TabPage();
            this.bttest = new System.Windows.Forms.Button();
            this.tab_mr = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgv_onday = new System.Windows.Forms.DataGridView();
            this.button11 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.txturl_kphis = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.mndruginfor = new System.Windows.Forms.ToolStripMenuItem();
            this.mndruginfoe = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.button13 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.dgv_kph_check = new System.Windows.Forms.DataGridView();
            this.chk_open_web_kph = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.DataGridViewTextBoxColumn kph_icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn kph_drug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn kph_usage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn kph_icode_kph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn kph_drug_kph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn kph_usage_kph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.contextMenuStrip5.SuspendLayout();
            this.panelall.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.rotatepic.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControlcentor.SuspendLayout();
            this.tabPagemain.SuspendLayout();
            this.paneltabmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.tcbott.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabonedayall.SuspendLayout();
            this.tabkphis.SuspendLayout();
            this.tabPageprofile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPagesetprint.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPagedoc.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab_setting_printer.SuspendLayout();
            this.tab_mr.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_orderno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_con)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_conoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_conall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvonedayall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zenrolor_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_onday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kph_check)).BeginInit();
            this.SuspendLayout();
            // 
            // hn
            // 
            this.hn.Location = new System.Drawing.Point(32, 6);
            this.hn.Size = new System.Drawing.Size(90, 22);
            this.hn.Name = "hn";
            this.hn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hn_KeyDown);
            // 
            // orderno
            // 
            this.orderno.Location = new System.Drawing.Point(310, 6);
            this.orderno.Size = new System.Drawing.Size(110, 22);
            this.orderno.Name = "orderno";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 9);
            this.label2.Text = "HN";
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(130, 9);
            this.label3.Text = "AN";
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(918, 9);
            this.label4.Text = "อายุ";
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 36);
            this.label5.Text = "สิทธิ";
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(375, 121);
            this.label7.Text = "ประเภทการจ่าย";
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            // 
            // age
            // 
            this.age.Location = new System.Drawing.Point(950, 6);
            this.age.Size = new System.Drawing.Size(165, 22);
            this.age.ReadOnly = true;
            this.age.Name = "age";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(476, 36);
            this.label8.Text = "เตียง";
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            // 
            // namepttype
            // 
            this.namepttype.Location = new System.Drawing.Point(45, 33);
            this.namepttype.Size = new System.Drawing.Size(200, 22);
            this.namepttype.ReadOnly = true;
            this.namepttype.Name = "namepttype";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(252, 36);
            this.label9.Text = "ตึก";
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            // 
            // nameward
            // 
            this.nameward.Location = new System.Drawing.Point(280, 33);
            this.nameward.Size = new System.Drawing.Size(190, 22);
            this.nameward.ReadOnly = true;
            this.nameward.Name = "nameward";
            // 
            // bed
            // 
            this.bed.Location = new System.Drawing.Point(515, 33);
            this.bed.Size = new System.Drawing.Size(60, 22);
            this.bed.ReadOnly = true;
            this.bed.Name = "bed";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 63);
            this.label11.Text = "แพ้ยา";
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            // 
            // txt_allergy
            // 
            this.txt_allergy.Location = new System.Drawing.Point(45, 60);
            this.txt_allergy.Size = new System.Drawing.Size(525, 22);
            this.txt_allergy.ReadOnly = true;
            this.txt_allergy.Name = "txt_allergy";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(850, 36);
            this.label14.Text = "แพทย์";
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            // 
            // namedoctor
            // 
            this.namedoctor.Location = new System.Drawing.Point(895, 33);
            this.namedoctor.Size = new System.Drawing.Size(190, 22);
            this.namedoctor.ReadOnly = true;
            this.namedoctor.Name = "namedoctor";
            // 
            // chk_count_an
            // 
            this.chk_count_an.Location = new System.Drawing.Point(545, 7);
            this.chk_count_an.Text = "เลือก AN";
            this.chk_count_an.AutoSize = true;
            this.chk_count_an.Name = "chk_count_an";
            this.chk_count_an.CheckedChanged += new System.EventHandler(this.chk_count_an_CheckedChanged);
            // 
            // pres_all
            // 
            this.pres_all.Location = new System.Drawing.Point(5, 118);
            this.pres_all.Text = "ทั้งหมด";
            this.pres_all.AutoSize = true;
            this.pres_all.Name = "pres_all";
            // 
            // pres_irx
            // 
            this.pres_irx.Location = new System.Drawing.Point(85, 118);
            this.pres_irx.Text = "IRx";
            this.pres_irx.AutoSize = true;
            this.pres_irx.Name = "pres_irx";
            this.pres_irx.CheckedChanged += new System.EventHandler(this.pres_irx_CheckedChanged);
            // 
            // pres_bch
            // 
            this.pres_bch.Location = new System.Drawing.Point(140, 118);
            this.pres_bch.Text = "BCH";
            this.pres_bch.AutoSize = true;
            this.pres_bch.Name = "pres_bch";
            this.pres_bch.CheckedChanged += new System.EventHandler(this.pres_bch_CheckedChanged);
            // 
            // pres_hme
            // 
            this.pres_hme.Location = new System.Drawing.Point(198, 118);
            this.pres_hme.Text = "Hme";
            this.pres_hme.AutoSize = true;
            this.pres_hme.Name = "pres_hme";
            this.pres_hme.CheckedChanged += new System.EventHandler(this.pres_hme_CheckedChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(255, 9);
            this.label15.Text = "ใบสั่งยา";
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            // 
            // an
            // 
            this.an.Location = new System.Drawing.Point(157, 6);
            this.an.Size = new System.Drawing.Size(90, 22);
            this.an.Name = "an";
            this.an.TextChanged += new System.EventHandler(this.An_TextChanged);
            this.an.KeyDown += new System.Windows.Forms.KeyEventHandler(this.an_KeyDown);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // auto_dispens
            // 
            this.auto_dispens.Location = new System.Drawing.Point(255, 118);
            this.auto_dispens.Text = "จ่ายอัตโนมัติ";
            this.auto_dispens.AutoSize = true;
            this.auto_dispens.Name = "auto_dispens";
            this.auto_dispens.CheckedChanged += new System.EventHandler(this.auto_dispens_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bt_or2, this.bt_or3, this.bt_cancel_or, this.mn_chk_or, this.mn_print_or, this.พมพใบสรปจายยาORToolStripMenuItem, this.RxDiagToolStripMenuItem, this.patientProfileToolStripMenuItem, this.toolStripMenuItem4, this.mndrugcounselling, this.dRPHosxpToolStripMenuItem, this.mnstickynote, this.toolStripMenuItem5, this.ดภาพScanPharMSToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // bt_or2
            // 
            this.bt_or2.Text = "ส่งยา OR ชั้น 2";
            this.bt_or2.Name = "bt_or2";
            this.bt_or2.Click += new System.EventHandler(this.Bt_or2_Click);
            // 
            // bt_or3
            // 
            this.bt_or3.Text = "ส่งยา OR ชั้น 3";
            this.bt_or3.Name = "bt_or3";
            this.bt_or3.Click += new System.EventHandler(this.Bt_or3_Click);
            // 
            // bt_cancel_or
            // 
            this.bt_cancel_or.Text = "ยกเลิกส่งยา OR";
            this.bt_cancel_or.Name = "bt_cancel_or";
            this.bt_cancel_or.Click += new System.EventHandler(this.Bt_cancel_or_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(582, 36);
            this.label18.Text = "Admit";
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            // 
            // regdate
            // 
            this.regdate.Location = new System.Drawing.Point(625, 33);
            this.regdate.Size = new System.Drawing.Size(90, 22);
            this.regdate.ReadOnly = true;
            this.regdate.Name = "regdate";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(722, 36);
            this.label27.Text = "D/C";
            this.label27.AutoSize = true;
            this.label27.Name = "label27";
            // 
            // dchdate
            // 
            this.dchdate.Location = new System.Drawing.Point(752, 33);
            this.dchdate.Size = new System.Drawing.Size(90, 22);
            this.dchdate.ReadOnly = true;
            this.dchdate.Name = "dchdate";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_type_order, this.การบรหารยาToolStripMenuItem, this.มอสดทายทใชยาToolStripMenuItem, this.เหตผลToolStripMenuItem, this.menu_uprow, this.id_drug_mr, this.toolStripMenuItem2, this.printAMRToolStripMenuItem, this.printDMRToolStripMenuItem, this.printAMRordersheet });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // menu_type_order
            // 
            this.menu_type_order.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_con, this.menu_off, this.menu_hold, this.menu_mr_off, this.menu_new });
            this.menu_type_order.Text = "คำสั่ง";
            this.menu_type_order.Name = "menu_type_order";
            // 
            // menu_con
            // 
            this.menu_con.Text = "Cont";
            this.menu_con.Name = "menu_con";
            this.menu_con.Click += new System.EventHandler(this.menu_con_Click);
            // 
            // menu_off
            // 
            this.menu_off.Text = "Off";
            this.menu_off.Name = "menu_off";
            this.menu_off.Click += new System.EventHandler(this.menu_off_Click);
            // 
            // menu_hold
            // 
            this.menu_hold.Text = "Hold";
            this.menu_hold.Name = "menu_hold";
            this.menu_hold.Click += new System.EventHandler(this.menu_hold_Click);
            // 
            // การบรหารยาToolStripMenuItem
            // 
            this.การบรหารยาToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_hos, this.menu_pt, this.menu_ward });
            this.การบรหารยาToolStripMenuItem.Text = "การบริหารยา";
            this.การบรหารยาToolStripMenuItem.Name = "การบรหารยาToolStripMenuItem";
            // 
            // menu_hos
            // 
            this.menu_hos.Text = "โรงพยาบาล";
            this.menu_hos.Name = "menu_hos";
            this.menu_hos.Click += new System.EventHandler(this.menu_hos_Click);
            // 
            // menu_pt
            // 
            this.menu_pt.Text = "ผู้ป่วย";
            this.menu_pt.Name = "menu_pt";
            this.menu_pt.Click += new System.EventHandler(this.menu_pt_Click);
            // 
            // menu_ward
            // 
            this.menu_ward.Text = "หอผู้ป่วย";
            this.menu_ward.Name = "menu_ward";
            this.menu_ward.Click += new System.EventHandler(this.menu_ward_Click);
            // 
            // มอสดทายทใชยาToolStripMenuItem
            // 
            this.มอสดทายทใชยาToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripTextBox1 });
            this.มอสดทายทใชยาToolStripMenuItem.Text = "มื้อสุดท้ายที่ใช้ยา";
            this.มอสดทายทใชยาToolStripMenuItem.Name = "มอสดทายทใชยาToolStripMenuItem";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            // 
            // menu_mr_off
            // 
            this.menu_mr_off.Text = "MR Off";
            this.menu_mr_off.Name = "menu_mr_off";
            this.menu_mr_off.Click += new System.EventHandler(this.menu_mr_off_Click);
            // 
            // menu_new
            // 
            this.menu_new.Text = "New";
            this.menu_new.Name = "menu_new";
            this.menu_new.Click += new System.EventHandler(this.menu_new_Click);
            // 
            // menu_uprow
            // 
            this.menu_uprow.Text = "ใช้ค่านี้ทุกแถว";
            this.menu_uprow.Name = "menu_uprow";
            this.menu_uprow.Click += new System.EventHandler(this.menu_uprow_Click);
            // 
            // last_lab
            // 
            this.last_lab.Location = new System.Drawing.Point(510, 87);
            this.last_lab.Size = new System.Drawing.Size(758, 22);
            this.last_lab.ReadOnly = true;
            this.last_lab.Name = "last_lab";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(1122, 9);
            this.label28.Text = "BW";
            this.label28.AutoSize = true;
            this.label28.Name = "label28";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(1198, 9);
            this.label29.Text = "เดิม";
            this.label29.AutoSize = true;
            this.label29.Name = "label29";
            // 
            // bw
            // 
            this.bw.Location = new System.Drawing.Point(1150, 6);
            this.bw.Size = new System.Drawing.Size(45, 22);
            this.bw.Name = "bw";
            // 
            // bw_old
            // 
            this.bw_old.Location = new System.Drawing.Point(1228, 6);
            this.bw_old.Size = new System.Drawing.Size(40, 22);
            this.bw_old.Name = "bw_old";
            // 
            // ptname
            // 
            this.ptname.Location = new System.Drawing.Point(640, 6);
            this.ptname.Size = new System.Drawing.Size(270, 22);
            this.ptname.ReadOnly = true;
            this.ptname.Name = "ptname";
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_add_mr, this.mn_seeimage, this.mndrughis, this.mnemar, this.mndruginfor, this.mnoffdrug, this.mnnotoff, this.remedplanipd, this.mngotowin2 });
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            // 
            // menu_add_mr
            // 
            this.menu_add_mr.Text = "เพิ่มเข้า MR";
            this.menu_add_mr.Name = "menu_add_mr";
            this.menu_add_mr.Click += new System.EventHandler(this.menu_add_mr_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 90);
            this.label6.Text = "ที่อยู่";
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            // 
            // adrr
            // 
            this.adrr.Location = new System.Drawing.Point(45, 87);
            this.adrr.Size = new System.Drawing.Size(425, 22);
            this.adrr.ReadOnly = true;
            this.adrr.Name = "adrr";
            // 
            // id_drug_mr
            // 
            this.id_drug_mr.Text = "ลบรายการ";
            this.id_drug_mr.Name = "id_drug_mr";
            this.id_drug_mr.Click += new System.EventHandler(this.id_drug_mr_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(578, 63);
            this.label12.Text = "CC";
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            // 
            // cc
            // 
            this.cc.Location = new System.Drawing.Point(605, 60);
            this.cc.Size = new System.Drawing.Size(360, 22);
            this.cc.ReadOnly = true;
            this.cc.Name = "cc";
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // เหตผลToolStripMenuItem
            // 
            this.เหตผลToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.caus_off, this.cause_hold, this.cause_npo, this.cuase_dtx, this.cause_adr, this.cause_wait, this.ptadmin, this.nurseadmin });
            this.เหตผลToolStripMenuItem.Text = "เหตุผล";
            this.เหตผลToolStripMenuItem.Name = "เหตผลToolStripMenuItem";
            // 
            // caus_off
            // 
            this.caus_off.Text = "แพทย์ตั้งใจ OFF";
            this.caus_off.Name = "caus_off";
            this.caus_off.Click += new System.EventHandler(this.แพทยตงใจOFFToolStripMenuItem_Click);
            // 
            // cause_hold
            // 
            this.cause_hold.Text = "Hold";
            this.cause_hold.Name = "cause_hold";
            this.cause_hold.Click += new System.EventHandler(this.cause_hold_Click);
            // 
            // cause_npo
            // 
            this.cause_npo.Text = "NPO";
            this.cause_npo.Name = "cause_npo";
            this.cause_npo.Click += new System.EventHandler(this.cause_npo_Click);
            // 
            // cuase_dtx
            // 
            this.cuase_dtx.Text = "DTX";
            this.cuase_dtx.Name = "cuase_dtx";
            this.cuase_dtx.Click += new System.EventHandler(this.cuase_dtx_Click);
            // 
            // cause_adr
            // 
            this.cause_adr.Text = "ADR";
            this.cause_adr.Name = "cause_adr";
            this.cause_adr.Click += new System.EventHandler(this.cause_adr_Click);
            // 
            // cause_wait
            // 
            this.cause_wait.Text = "รอผล";
            this.cause_wait.Name = "cause_wait";
            this.cause_wait.Click += new System.EventHandler(this.cause_wait_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(478, 90);
            this.label10.Text = "Lab";
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // clinicmember
            // 
            this.clinicmember.Location = new System.Drawing.Point(1092, 33);
            this.clinicmember.Size = new System.Drawing.Size(176, 22);
            this.clinicmember.ReadOnly = true;
            this.clinicmember.Name = "clinicmember";
            // 
            // order_no
            // 
            this.order_no.Location = new System.Drawing.Point(425, 6);
            this.order_no.Size = new System.Drawing.Size(110, 22);
            this.order_no.ReadOnly = true;
            this.order_no.Name = "order_no";
            // 
            // menu_dls
            // 
            this.menu_dls.Text = "ยาควบคุม";
            this.menu_dls.Name = "menu_dls";
            this.menu_dls.Click += new System.EventHandler(this.menu_dls_Click);
            // 
            // timer3
            // 
            this.timer3.Interval = 300000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.บนทกMedErrorToolStripMenuItem, this.mn_seepicture, this.mndrughis2, this.mndruginfoe, this.menu_dls, this.toolStripMenuItem6, this.drugreturnToolStripMenuItem, this.toolStripMenuItem7, this.printMorphineToolStripMenuItem });
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            // 
            // บนทกMedErrorToolStripMenuItem
            // 
            this.บนทกMedErrorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mederror_gen_ipd });
            this.บนทกMedErrorToolStripMenuItem.Text = "บันทึก MedError";
            this.บนทกMedErrorToolStripMenuItem.Name = "บนทกMedErrorToolStripMenuItem";
            // 
            // mederror_gen_ipd
            // 
            this.mederror_gen_ipd.Text = "MedError IPD";
            this.mederror_gen_ipd.Name = "mederror_gen_ipd";
            this.mederror_gen_ipd.Click += new System.EventHandler(this.mederror_gen_ipd_Click);
            // 
            // ptadmin
            // 
            this.ptadmin.Text = "ผู้ป่วยบริหารยาเอง";
            this.ptadmin.Name = "ptadmin";
            this.ptadmin.Click += new System.EventHandler(this.ptadmin_Click);
            // 
            // nurseadmin
            // 
            this.nurseadmin.Text = "พยาบาลบริหารยา";
            this.nurseadmin.Name = "nurseadmin";
            this.nurseadmin.Click += new System.EventHandler(this.nurseadmin_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(972, 63);
            this.label21.Text = "นัด";
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            // 
            // next_oapp
            // 
            this.next_oapp.Location = new System.Drawing.Point(1000, 60);
            this.next_oapp.Size = new System.Drawing.Size(205, 22);
            this.next_oapp.ReadOnly = true;
            this.next_oapp.Name = "next_oapp";
            // 
            // bt_oapp
            // 
            this.bt_oapp.Location = new System.Drawing.Point(1210, 59);
            this.bt_oapp.Size = new System.Drawing.Size(58, 24);
            this.bt_oapp.Text = "นัด";
            this.bt_oapp.Name = "bt_oapp";
            this.bt_oapp.Click += new System.EventHandler(this.bt_oapp_Click);
            // 
            // mn_seepicture
            // 
            this.mn_seepicture.Text = "ดูรูปยา";
            this.mn_seepicture.Name = "mn_seepicture";
            this.mn_seepicture.Click += new System.EventHandler(this.mn_seepicture_Click);
            // 
            // mn_seeimage
            // 
            this.mn_seeimage.Text = "ดูรูปยา";
            this.mn_seeimage.Name = "mn_seeimage";
            this.mn_seeimage.Click += new System.EventHandler(this.mn_seeimage_Click);
            // 
            // mn_chk_or
            // 
            this.mn_chk_or.Text = "รายการส่งยา OR";
            this.mn_chk_or.Name = "mn_chk_or";
            this.mn_chk_or.Click += new System.EventHandler(this.mn_chk_or_Click);
            // 
            // mn_print_or
            // 
            this.mn_print_or.Text = "พิมพ์รายการส่งยา OR";
            this.mn_print_or.Name = "mn_print_or";
            this.mn_print_or.Click += new System.EventHandler(this.mn_print_or_Click);
            // 
            // พมพใบสรปจายยาORToolStripMenuItem
            // 
            this.พมพใบสรปจายยาORToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.or2, this.or3 });
            this.พมพใบสรปจายยาORToolStripMenuItem.Text = "พิมพ์ใบสรุปจ่ายยา OR";
            this.พมพใบสรปจายยาORToolStripMenuItem.Name = "พมพใบสรปจายยาORToolStripMenuItem";
            // 
            // or2
            // 
            this.or2.Text = "ชั้น 2";
            this.or2.Name = "or2";
            this.or2.Click += new System.EventHandler(this.or2_Click);
            // 
            // or3
            // 
            this.or3.Text = "ชั้น 3";
            this.or3.Name = "or3";
            this.or3.Click += new System.EventHandler(this.or3_Click);
            // 
            // mnemar
            // 
            this.mnemar.Text = "eMAR";
            this.mnemar.Name = "mnemar";
            this.mnemar.Click += new System.EventHandler(this.mnemar_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "PharMS IPD";
            this.notifyIcon1.Visible = false;
            // 
            // mndrughis2
            // 
            this.mndrughis2.Text = "ประวัติยา";
            this.mndrughis2.Name = "mndrughis2";
            this.mndrughis2.Click += new System.EventHandler(this.mndrughis2_Click);
            // 
            // mndrughis
            // 
            this.mndrughis.Text = "ประวัติยา";
            this.mndrughis.Name = "mndrughis";
            this.mndrughis.Click += new System.EventHandler(this.mndrughis_Click);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1 });
            this.contextMenuStrip5.Name = "contextMenuStrip5";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Text = "ประวัติยา";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // btkphweb
            // 
            this.btkphweb.Location = new System.Drawing.Point(825, 116);
            this.btkphweb.Size = new System.Drawing.Size(70, 24);
            this.btkphweb.Text = "KPHIS";
            this.btkphweb.Name = "btkphweb";
            this.btkphweb.Click += new System.EventHandler(this.btkphweb_Click);
            // 
            // mnstickynote
            // 
            this.mnstickynote.Text = "Sticky note";
            this.mnstickynote.Name = "mnstickynote";
            this.mnstickynote.Click += new System.EventHandler(this.mnstickynote_Click);
            // 
            // remedplanipd
            // 
            this.remedplanipd.Text = "คัดลอก Plan จาก AN เดิม";
            this.remedplanipd.Name = "remedplanipd";
            this.remedplanipd.Click += new System.EventHandler(this.remedplanipd_Click);
            // 
            // panelall
            // 
            this.panelall.Size = new System.Drawing.Size(1280, 760);
            this.panelall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelall.Name = "panelall";
            this.panelall.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1280, 760);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // panel3
            // 
            this.panel3.Size = new System.Drawing.Size(1274, 166);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.hn);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.an);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.orderno);
            this.panel3.Controls.Add(this.order_no);
            this.panel3.Controls.Add(this.chk_count_an);
            this.panel3.Controls.Add(this.ptname);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.age);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.bw);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.bw_old);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.namepttype);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.nameward);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.bed);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.regdate);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.dchdate);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.namedoctor);
            this.panel3.Controls.Add(this.clinicmember);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.txt_allergy);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.cc);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.next_oapp);
            this.panel3.Controls.Add(this.bt_oapp);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.adrr);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.last_lab);
            this.panel3.Controls.Add(this.pres_all);
            this.panel3.Controls.Add(this.pres_irx);
            this.panel3.Controls.Add(this.pres_bch);
            this.panel3.Controls.Add(this.pres_hme);
            this.panel3.Controls.Add(this.auto_dispens);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.cb_position_disp);
            this.panel3.Controls.Add(this.chk_open_web_zenrolor);
            this.panel3.Controls.Add(this.chk_open_web_kph);
            this.panel3.Controls.Add(this.btkphweb);
            this.panel3.Controls.Add(this.bt_feed);
            this.panel3.Controls.Add(this.groupBox4);
            // 
            // panel4
            // 
            this.panel4.Size = new System.Drawing.Size(1274, 582);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Controls.Add(this.tabControlcentor);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // printAMRToolStripMenuItem
            // 
            this.printAMRToolStripMenuItem.Text = "พิมพ์ AMR";
            this.printAMRToolStripMenuItem.Name = "printAMRToolStripMenuItem";
            this.printAMRToolStripMenuItem.Click += new System.EventHandler(this.printAMRToolStripMenuItem_Click);
            // 
            // printDMRToolStripMenuItem
            // 
            this.printDMRToolStripMenuItem.Text = "พิมพ์ DMR";
            this.printDMRToolStripMenuItem.Name = "printDMRToolStripMenuItem";
            this.printDMRToolStripMenuItem.Click += new System.EventHandler(this.bt_dmr_Click);
            // 
            // printAMRordersheet
            // 
            this.printAMRordersheet.Text = "พิมพ์ AMR Order sheet";
            this.printAMRordersheet.Name = "printAMRordersheet";
            this.printAMRordersheet.Click += new System.EventHandler(this.printAMRordersheet_Click);
            // 
            // rotatepic
            // 
            this.rotatepic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.rotate90ToolStripMenuItem, this.rotate180ToolStripMenuItem, this.toolStripMenuItem3, this.mnsave });
            this.rotatepic.Name = "rotatepic";
            this.rotatepic.Opening += new System.ComponentModel.CancelEventHandler(this.rotatepic_Opening);
            // 
            // rotate90ToolStripMenuItem
            // 
            this.rotate90ToolStripMenuItem.Text = "หมุน 90";
            this.rotate90ToolStripMenuItem.Name = "rotate90ToolStripMenuItem";
            this.rotate90ToolStripMenuItem.Click += new System.EventHandler(this.rotate90ToolStripMenuItem_Click);
            // 
            // rotate180ToolStripMenuItem
            // 
            this.rotate180ToolStripMenuItem.Text = "หมุน 180";
            this.rotate180ToolStripMenuItem.Name = "rotate180ToolStripMenuItem";
            this.rotate180ToolStripMenuItem.Click += new System.EventHandler(this.rotate180ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // mnsave
            // 
            this.mnsave.Text = "ยืนยันใบสั่งยา";
            this.mnsave.Name = "mnsave";
            this.mnsave.Click += new System.EventHandler(this.mnsave_Click);
            // 
            // RxDiagToolStripMenuItem
            // 
            this.RxDiagToolStripMenuItem.Text = "Rx Diag";
            this.RxDiagToolStripMenuItem.Name = "RxDiagToolStripMenuItem";
            this.RxDiagToolStripMenuItem.Click += new System.EventHandler(this.RxDiagToolStripMenuItem_Click);
            // 
            // patientProfileToolStripMenuItem
            // 
            this.patientProfileToolStripMenuItem.Text = "Patient Profile";
            this.patientProfileToolStripMenuItem.Name = "patientProfileToolStripMenuItem";
            this.patientProfileToolStripMenuItem.Click += new System.EventHandler(this.patientProfileToolStripMenuItem_Click);
            // 
            // cb_position_disp
            // 
            this.cb_position_disp.Items.AddRange(new object[] { "จ่ายยา", "จัดยา", "ตรวจสอบยา" });
            this.cb_position_disp.Location = new System.Drawing.Point(465, 117);
            this.cb_position_disp.Size = new System.Drawing.Size(130, 22);
            this.cb_position_disp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_position_disp.Name = "cb_position_disp";
            // 
            // chk_open_web_zenrolor
            // 
            this.chk_open_web_zenrolor.Location = new System.Drawing.Point(605, 118);
            this.chk_open_web_zenrolor.Text = "ZALROBEX";
            this.chk_open_web_zenrolor.AutoSize = true;
            this.chk_open_web_zenrolor.Name = "chk_open_web_zenrolor";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // mndrugcounselling
            // 
            this.mndrugcounselling.Text = "Drug counselling";
            this.mndrugcounselling.Name = "mndrugcounselling";
            this.mndrugcounselling.Click += new System.EventHandler(this.mndrugcounselling_Click);
            // 
            // dRPHosxpToolStripMenuItem
            // 
            this.dRPHosxpToolStripMenuItem.Text = "DRP (HOSxP)";
            this.dRPHosxpToolStripMenuItem.Name = "dRPHosxpToolStripMenuItem";
            this.dRPHosxpToolStripMenuItem.Click += new System.EventHandler(this.dRPHosxpToolStripMenuItem_Click);
            // 
            // timer4
            // 
            this.timer4.Enabled = true;
            this.timer4.Interval = 60000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // mnscanpic
            // 
            this.mnscanpic.Text = "ภาพ Scan ของ AN";
            this.mnscanpic.Name = "mnscanpic";
            this.mnscanpic.Click += new System.EventHandler(this.mnscanpic_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(990, 104);
            this.groupBox4.Size = new System.Drawing.Size(278, 42);
            this.groupBox4.Text = "หน้าจอ";
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Controls.Add(this.chk_screen_scan);
            this.groupBox4.Controls.Add(this.chk_dispens);
            // 
            // chk_screen_scan
            // 
            this.chk_screen_scan.Location = new System.Drawing.Point(10, 15);
            this.chk_screen_scan.Size = new System.Drawing.Size(90, 22);
            this.chk_screen_scan.Text = "Scan";
            this.chk_screen_scan.Name = "chk_screen_scan";
            this.chk_screen_scan.CheckedChanged += new System.EventHandler(this.chk_screen_scan_CheckedChanged);
            // 
            // chk_dispens
            // 
            this.chk_dispens.Location = new System.Drawing.Point(110, 15);
            this.chk_dispens.Size = new System.Drawing.Size(100, 22);
            this.chk_dispens.Text = "จ่ายยา";
            this.chk_dispens.Checked = true;
            this.chk_dispens.Name = "chk_dispens";
            // 
            // mnoffdrug
            // 
            this.mnoffdrug.Text = "Off ยา";
            this.mnoffdrug.Name = "mnoffdrug";
            this.mnoffdrug.Click += new System.EventHandler(this.mnoffdrug_Click);
            // 
            // mnnotoff
            // 
            this.mnnotoff.Text = "ยกเลิก Off";
            this.mnnotoff.Name = "mnnotoff";
            this.mnnotoff.Click += new System.EventHandler(this.mnnotoff_Click);
            // 
            // bt_feed
            // 
            this.bt_feed.Location = new System.Drawing.Point(900, 116);
            this.bt_feed.Size = new System.Drawing.Size(80, 24);
            this.bt_feed.Text = "NO feed";
            this.bt_feed.Name = "bt_feed";
            this.bt_feed.Click += new System.EventHandler(this.bt_feed_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // ดภาพScanPharMSToolStripMenuItem
            // 
            this.ดภาพScanPharMSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnscanpic, this.mngotowin });
            this.ดภาพScanPharMSToolStripMenuItem.Text = "ดูภาพ Scan PharMS";
            this.ดภาพScanPharMSToolStripMenuItem.Name = "ดภาพScanPharMSToolStripMenuItem";
            this.ดภาพScanPharMSToolStripMenuItem.Click += new System.EventHandler(this.ดภาพScanPharMSToolStripMenuItem_Click);
            // 
            // mngotowin
            // 
            this.mngotowin.Text = "ภาพ Scan gotowin";
            this.mngotowin.Name = "mngotowin";
            this.mngotowin.Click += new System.EventHandler(this.mngotowin_Click);
            // 
            // mngotowin2
            // 
            this.mngotowin2.Text = "ภาพ Scan gotowin";
            this.mngotowin2.Name = "mngotowin2";
            this.mngotowin2.Click += new System.EventHandler(this.mngotowin2_Click);
            // 
            // timerblinkclinic
            // 
            this.timerblinkclinic.Interval = 500;
            this.timerblinkclinic.Tick += new System.EventHandler(this.timerblinkclinic_Tick);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // drugreturnToolStripMenuItem
            // 
            this.drugreturnToolStripMenuItem.Text = "คืนยา";
            this.drugreturnToolStripMenuItem.Name = "drugreturnToolStripMenuItem";
            this.drugreturnToolStripMenuItem.Click += new System.EventHandler(this.drugreturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // printMorphineToolStripMenuItem
            // 
            this.printMorphineToolStripMenuItem.Text = "พิมพ์ใบ Morphine";
            this.printMorphineToolStripMenuItem.Name = "printMorphineToolStripMenuItem";
            this.printMorphineToolStripMenuItem.Click += new System.EventHandler(this.printMorphineToolStripMenuItem_Click);
            // 
            // tabControlcentor
            // 
            this.tabControlcentor.Size = new System.Drawing.Size(1274, 582);
            this.tabControlcentor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlcentor.Name = "tabControlcentor";
            this.tabControlcentor.Controls.Add(this.tabPagemain);
            this.tabControlcentor.Controls.Add(this.tabPageprofile);
            this.tabControlcentor.Controls.Add(this.tabPage9);
            this.tabControlcentor.Controls.Add(this.tabPage8);
            this.tabControlcentor.Controls.Add(this.tabPagesetprint);
            this.tabControlcentor.Controls.Add(this.tabPagedoc);
            this.tabControlcentor.Controls.Add(this.tabPage11);
            this.tabControlcentor.Controls.Add(this.tabPage10);
            this.tabControlcentor.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlcentor_Selected);
            // 
            // tabPagemain
            // 
            this.tabPagemain.Size = new System.Drawing.Size(1266, 556);
            this.tabPagemain.Text = "จ่ายยา";
            this.tabPagemain.UseVisualStyleBackColor = true;
            this.tabPagemain.Name = "tabPagemain";
            this.tabPagemain.Controls.Add(this.paneltabmain);
            // 
            // paneltabmain
            // 
            this.paneltabmain.Size = new System.Drawing.Size(1266, 556);
            this.paneltabmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltabmain.Name = "paneltabmain";
            this.paneltabmain.Controls.Add(this.splitContainer4);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Size = new System.Drawing.Size(1266, 556);
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.SplitterDistance = 840;
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
            this.splitContainer4.Panel2.Controls.Add(this.tabControl3);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Size = new System.Drawing.Size(840, 556);
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.SplitterDistance = 300;
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.dgv_orderno);
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer6);
            // 
            // dgv_orderno
            // 
            this.dgv_orderno.Size = new System.Drawing.Size(300, 556);
            this.dgv_orderno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_orderno.AllowUserToAddRows = false;
            this.dgv_orderno.AllowUserToDeleteRows = false;
            this.dgv_orderno.RowHeadersVisible = false;
            this.dgv_orderno.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_orderno.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_orderno.ReadOnly = true;
            this.dgv_orderno.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_orderno.Name = "dgv_orderno";
            this.dgv_orderno.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_orderno_CellClick);
            this.dgv_orderno.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_orderno_CellContentClick);
            // 
            // splitContainer6
            // 
            this.splitContainer6.Size = new System.Drawing.Size(536, 556);
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.SplitterDistance = 252;
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.dgv_detail);
            this.splitContainer6.Panel2.Controls.Add(this.tcbott);
            // 
            // dgv_detail
            // 
            this.dgv_detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.g2_no, this.g2_robot, this.items, this.usage_text, this.g2_qty, this.unitprice, this.sum_price, this.icode, this.Column12, this.genname, this.Column21, this.g_paidst, this.Column19, this.Column20, this.g_mustpaid });
            this.dgv_detail.Size = new System.Drawing.Size(536, 252);
            this.dgv_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_detail.AllowUserToAddRows = false;
            this.dgv_detail.AllowUserToDeleteRows = false;
            this.dgv_detail.RowHeadersVisible = false;
            this.dgv_detail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_detail.ReadOnly = true;
            this.dgv_detail.ContextMenuStrip = this.contextMenuStrip4;
            this.dgv_detail.Name = "dgv_detail";
            this.dgv_detail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_detail_CellContentClick);
            // 
            // g2_no
            // 
            this.g2_no.HeaderText = "ลำดับ";
            this.g2_no.Name = "g2_no";
            this.g2_no.Width = 35;
            // 
            // g2_robot
            // 
            this.g2_robot.HeaderText = "R";
            this.g2_robot.Name = "g2_robot";
            this.g2_robot.Width = 25;
            // 
            // items
            // 
            this.items.HeaderText = "รายการยา";
            this.items.Name = "items";
            this.items.Width = 220;
            // 
            // usage_text
            // 
            this.usage_text.HeaderText = "วิธีใช้";
            this.usage_text.Name = "usage_text";
            this.usage_text.Width = 220;
            // 
            // g2_qty
            // 
            this.g2_qty.HeaderText = "จำนวน";
            this.g2_qty.Name = "g2_qty";
            this.g2_qty.Width = 50;
            // 
            // unitprice
            // 
            this.unitprice.HeaderText = "ราคา";
            this.unitprice.Name = "unitprice";
            this.unitprice.Width = 55;
            // 
            // sum_price
            // 
            this.sum_price.HeaderText = "รวม";
            this.sum_price.Name = "sum_price";
            this.sum_price.Width = 60;
            // 
            // icode
            // 
            this.icode.HeaderText = "icode";
            this.icode.Name = "icode";
            this.icode.Width = 65;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "drugusage";
            this.Column12.Name = "Column12";
            this.Column12.Width = 60;
            // 
            // genname
            // 
            this.genname.HeaderText = "generic name";
            this.genname.Name = "genname";
            this.genname.Width = 150;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "sp_use";
            this.Column21.Name = "Column21";
            this.Column21.Width = 60;
            // 
            // g_paidst
            // 
            this.g_paidst.HeaderText = "paidst";
            this.g_paidst.Name = "g_paidst";
            this.g_paidst.Width = 50;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "hos_guid";
            this.Column19.Name = "Column19";
            this.Column19.Width = 80;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "ผู้สั่ง";
            this.Column20.Name = "Column20";
            this.Column20.Width = 80;
            // 
            // g_mustpaid
            // 
            this.g_mustpaid.HeaderText = "ต้องชำระ";
            this.g_mustpaid.Name = "g_mustpaid";
            this.g_mustpaid.Width = 60;
            // 
            // tcbott
            // 
            this.tcbott.Size = new System.Drawing.Size(536, 300);
            this.tcbott.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcbott.Name = "tcbott";
            this.tcbott.Controls.Add(this.tabPage3);
            this.tcbott.Controls.Add(this.tabPage4);
            // 
            // tabPage3
            // 
            this.tabPage3.Size = new System.Drawing.Size(528, 274);
            this.tabPage3.Text = "คำสั่ง";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Controls.Add(this.groupBox3);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Size = new System.Drawing.Size(600, 96);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Controls.Add(this.bt_save);
            this.groupBox3.Controls.Add(this.bt_print_hme);
            this.groupBox3.Controls.Add(this.bt_del);
            this.groupBox3.Controls.Add(this.dispens_replace);
            this.groupBox3.Controls.Add(this.chk_cal_wt);
            this.groupBox3.Controls.Add(this.bt_drughistory);
            this.groupBox3.Controls.Add(this.btmr);
            this.groupBox3.Controls.Add(this.status_mr);
            this.groupBox3.Controls.Add(this.bt_consult);
            this.groupBox3.Controls.Add(this.bt_hosxp_note);
            this.groupBox3.Controls.Add(this.bt_lab);
            this.groupBox3.Controls.Add(this.bt_lab_smart);
            this.groupBox3.Controls.Add(this.bt_cal);
            this.groupBox3.Controls.Add(this.bt_cal_war);
            this.groupBox3.Controls.Add(this.bt_tb);
            this.groupBox3.Controls.Add(this.bt_trigger);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.button10);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.anamai);
            this.groupBox3.Controls.Add(this.bt_home_sum);
            this.groupBox3.Controls.Add(this.bt_nonchronic);
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(226, 67);
            this.button10.Size = new System.Drawing.Size(72, 25);
            this.button10.Text = "ส่งคลินิก";
            this.button10.Name = "button10";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(152, 67);
            this.button6.Size = new System.Drawing.Size(72, 25);
            this.button6.Text = "Clinic note";
            this.button6.Name = "button6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(78, 67);
            this.button5.Size = new System.Drawing.Size(72, 25);
            this.button5.Text = "Drug-Lab";
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // chk_cal_wt
            // 
            this.chk_cal_wt.Location = new System.Drawing.Point(300, 13);
            this.chk_cal_wt.Size = new System.Drawing.Size(72, 25);
            this.chk_cal_wt.Text = "คิดเวลารอ";
            this.chk_cal_wt.Name = "chk_cal_wt";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(4, 67);
            this.button4.Size = new System.Drawing.Size(72, 25);
            this.button4.Text = "Drug event";
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(300, 67);
            this.button1.Size = new System.Drawing.Size(72, 25);
            this.button1.Text = "รายชื่อตึก";
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // anamai
            // 
            this.anamai.Location = new System.Drawing.Point(374, 67);
            this.anamai.Size = new System.Drawing.Size(72, 25);
            this.anamai.Text = "ประวัติยา DHDC";
            this.anamai.Name = "anamai";
            this.anamai.Click += new System.EventHandler(this.anamai_Click);
            // 
            // bt_home_sum
            // 
            this.bt_home_sum.Location = new System.Drawing.Point(448, 67);
            this.bt_home_sum.Size = new System.Drawing.Size(72, 25);
            this.bt_home_sum.Text = "สรุปยากลับบ้าน";
            this.bt_home_sum.Name = "bt_home_sum";
            this.bt_home_sum.Click += new System.EventHandler(this.button4_Click);
            // 
            // bt_nonchronic
            // 
            this.bt_nonchronic.Location = new System.Drawing.Point(522, 67);
            this.bt_nonchronic.Size = new System.Drawing.Size(72, 25);
            this.bt_nonchronic.Text = "เทียบยากลับบ้าน";
            this.bt_nonchronic.Name = "bt_nonchronic";
            this.bt_nonchronic.Click += new System.EventHandler(this.button7_Click);
            // 
            // btmr
            // 
            this.btmr.Location = new System.Drawing.Point(448, 13);
            this.btmr.Size = new System.Drawing.Size(72, 25);
            this.btmr.Text = "MR";
            this.btmr.Name = "btmr";
            this.btmr.Click += new System.EventHandler(this.btmr_Click);
            // 
            // dispens_replace
            // 
            this.dispens_replace.Location = new System.Drawing.Point(226, 13);
            this.dispens_replace.Size = new System.Drawing.Size(72, 25);
            this.dispens_replace.Text = "จ่ายแทน";
            this.dispens_replace.Name = "dispens_replace";
            this.dispens_replace.CheckedChanged += new System.EventHandler(this.dispens_replace_CheckedChanged);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(152, 13);
            this.bt_del.Size = new System.Drawing.Size(72, 25);
            this.bt_del.Text = "ลบการจ่าย";
            this.bt_del.Name = "bt_del";
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_hosxp_note
            // 
            this.bt_hosxp_note.Location = new System.Drawing.Point(78, 40);
            this.bt_hosxp_note.Size = new System.Drawing.Size(72, 25);
            this.bt_hosxp_note.Text = "Note";
            this.bt_hosxp_note.Name = "bt_hosxp_note";
            this.bt_hosxp_note.Click += new System.EventHandler(this.bt_hosxp_note_Click);
            // 
            // bt_consult
            // 
            this.bt_consult.Location = new System.Drawing.Point(4, 40);
            this.bt_consult.Size = new System.Drawing.Size(72, 25);
            this.bt_consult.Text = "Consult";
            this.bt_consult.Name = "bt_consult";
            this.bt_consult.Click += new System.EventHandler(this.bt_consult_Click);
            // 
            // bt_cal
            // 
            this.bt_cal.Location = new System.Drawing.Point(300, 40);
            this.bt_cal.Size = new System.Drawing.Size(72, 25);
            this.bt_cal.Text = "คำนวณ";
            this.bt_cal.Name = "bt_cal";
            this.bt_cal.Click += new System.EventHandler(this.bt_cal_Click);
            this.bt_cal.MouseHover += new System.EventHandler(this.bt_cal_MouseHover);
            // 
            // bt_cal_war
            // 
            this.bt_cal_war.Location = new System.Drawing.Point(374, 40);
            this.bt_cal_war.Size = new System.Drawing.Size(72, 25);
            this.bt_cal_war.Text = "Warfarin";
            this.bt_cal_war.Name = "bt_cal_war";
            this.bt_cal_war.Click += new System.EventHandler(this.bt_cal_war_Click);
            // 
            // bt_lab
            // 
            this.bt_lab.Location = new System.Drawing.Point(152, 40);
            this.bt_lab.Size = new System.Drawing.Size(72, 25);
            this.bt_lab.Text = "Lab";
            this.bt_lab.Name = "bt_lab";
            this.bt_lab.Click += new System.EventHandler(this.bt_lab_Click);
            // 
            // bt_lab_smart
            // 
            this.bt_lab_smart.Location = new System.Drawing.Point(226, 40);
            this.bt_lab_smart.Size = new System.Drawing.Size(72, 25);
            this.bt_lab_smart.Text = "Lab Smart";
            this.bt_lab_smart.Name = "bt_lab_smart";
            this.bt_lab_smart.Click += new System.EventHandler(this.bt_lab_smart_Click);
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(4, 13);
            this.bt_save.Size = new System.Drawing.Size(72, 25);
            this.bt_save.Text = "บันทึกจ่าย";
            this.bt_save.Name = "bt_save";
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_print_hme
            // 
            this.bt_print_hme.Location = new System.Drawing.Point(78, 13);
            this.bt_print_hme.Size = new System.Drawing.Size(72, 25);
            this.bt_print_hme.Text = "พิมพ์ยากลับบ้าน";
            this.bt_print_hme.Name = "bt_print_hme";
            this.bt_print_hme.Click += new System.EventHandler(this.bt_print_hme_Click);
            // 
            // bt_tb
            // 
            this.bt_tb.Location = new System.Drawing.Point(448, 40);
            this.bt_tb.Size = new System.Drawing.Size(72, 25);
            this.bt_tb.Text = "TB";
            this.bt_tb.Name = "bt_tb";
            this.bt_tb.Click += new System.EventHandler(this.bt_tb_Click);
            // 
            // bt_trigger
            // 
            this.bt_trigger.Location = new System.Drawing.Point(522, 40);
            this.bt_trigger.Size = new System.Drawing.Size(72, 25);
            this.bt_trigger.Text = "Trigger";
            this.bt_trigger.Name = "bt_trigger";
            this.bt_trigger.Click += new System.EventHandler(this.bt_trigger_Click);
            // 
            // bt_drughistory
            // 
            this.bt_drughistory.Location = new System.Drawing.Point(374, 13);
            this.bt_drughistory.Size = new System.Drawing.Size(72, 25);
            this.bt_drughistory.Text = "ประวัติยา";
            this.bt_drughistory.Name = "bt_drughistory";
            this.bt_drughistory.Click += new System.EventHandler(this.bt_drughistory_Click);
            // 
            // status_mr
            // 
            this.status_mr.Location = new System.Drawing.Point(522, 13);
            this.status_mr.Size = new System.Drawing.Size(72, 25);
            this.status_mr.Text = "ยังไม่ทำ MR";
            this.status_mr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.status_mr.Name = "status_mr";
            // 
            // tabPage4
            // 
            this.tabPage4.Size = new System.Drawing.Size(528, 274);
            this.tabPage4.Text = "ตัวเลือก";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Controls.Add(this.bt_reset_hme);
            this.tabPage4.Controls.Add(this.ch_auto_reset);
            this.tabPage4.Controls.Add(this.chk_amit);
            this.tabPage4.Controls.Add(this.bt_chk_admit);
            this.tabPage4.Controls.Add(this.check_scan);
            this.tabPage4.Controls.Add(this.Bt_ipd_scan);
            this.tabPage4.Controls.Add(this.button9);
            this.tabPage4.Controls.Add(this.chk_drug_presc);
            this.tabPage4.Controls.Add(this.chk_predispens_person);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(122, 32);
            this.button9.Size = new System.Drawing.Size(112, 25);
            this.button9.Text = "ล้างภาพ Scan";
            this.button9.Name = "button9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // check_scan
            // 
            this.check_scan.Location = new System.Drawing.Point(476, 4);
            this.check_scan.Size = new System.Drawing.Size(116, 25);
            this.check_scan.Text = "เปิดภาพ Scan";
            this.check_scan.Name = "check_scan";
            this.check_scan.CheckedChanged += new System.EventHandler(this.check_scan_CheckedChanged);
            // 
            // chk_drug_presc
            // 
            this.chk_drug_presc.Location = new System.Drawing.Point(240, 32);
            this.chk_drug_presc.Size = new System.Drawing.Size(116, 25);
            this.chk_drug_presc.Text = "ตรวจใบสั่งยา";
            this.chk_drug_presc.Name = "chk_drug_presc";
            // 
            // chk_predispens_person
            // 
            this.chk_predispens_person.Location = new System.Drawing.Point(358, 32);
            this.chk_predispens_person.Size = new System.Drawing.Size(116, 25);
            this.chk_predispens_person.Text = "จัดยารายคน";
            this.chk_predispens_person.Name = "chk_predispens_person";
            // 
            // ch_auto_reset
            // 
            this.ch_auto_reset.Location = new System.Drawing.Point(122, 4);
            this.ch_auto_reset.Size = new System.Drawing.Size(116, 25);
            this.ch_auto_reset.Text = "พิมพ์ Hme อัตโนมัติ";
            this.ch_auto_reset.Name = "ch_auto_reset";
            this.ch_auto_reset.CheckedChanged += new System.EventHandler(this.ch_auto_reset_CheckedChanged);
            // 
            // bt_reset_hme
            // 
            this.bt_reset_hme.Location = new System.Drawing.Point(4, 4);
            this.bt_reset_hme.Size = new System.Drawing.Size(112, 25);
            this.bt_reset_hme.Text = "Reset Hme";
            this.bt_reset_hme.Name = "bt_reset_hme";
            this.bt_reset_hme.Click += new System.EventHandler(this.bt_reset_hme_Click);
            // 
            // Bt_ipd_scan
            // 
            this.Bt_ipd_scan.Location = new System.Drawing.Point(4, 32);
            this.Bt_ipd_scan.Size = new System.Drawing.Size(112, 25);
            this.Bt_ipd_scan.Text = "ภาพ Scan";
            this.Bt_ipd_scan.Name = "Bt_ipd_scan";
            this.Bt_ipd_scan.Click += new System.EventHandler(this.Bt_ipd_scan_Click);
            this.Bt_ipd_scan.Click += new System.EventHandler(this.Bt_ipd_scan_Click_1);
            // 
            // chk_amit
            // 
            this.chk_amit.Location = new System.Drawing.Point(240, 4);
            this.chk_amit.Size = new System.Drawing.Size(116, 25);
            this.chk_amit.Text = "แจ้ง Admit";
            this.chk_amit.Name = "chk_amit";
            this.chk_amit.CheckedChanged += new System.EventHandler(this.chk_amit_CheckedChanged);
            // 
            // bt_chk_admit
            // 
            this.bt_chk_admit.Location = new System.Drawing.Point(358, 4);
            this.bt_chk_admit.Size = new System.Drawing.Size(112, 25);
            this.bt_chk_admit.Text = "รายการ Admit";
            this.bt_chk_admit.Name = "bt_chk_admit";
            this.bt_chk_admit.Click += new System.EventHandler(this.bt_chk_admit_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Size = new System.Drawing.Size(422, 556);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Controls.Add(this.tabonedayall);
            this.tabControl3.Controls.Add(this.tabkphis);
            this.tabControl3.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl3_Selected);
            // 
            // tabPage5
            // 
            this.tabPage5.Size = new System.Drawing.Size(414, 530);
            this.tabPage5.Text = "Cont";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Controls.Add(this.dgv_con);
            // 
            // dgv_con
            // 
            this.dgv_con.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.g3_no, this.g3_b, this.g3_had, this.g3_items, this.g3_usage_text, this.g3_qty, this.interval, this.dateorder, this.dateoff, this.f, this.weekday, this.list, this.off_staff, this.med_plan_number, this.g3_icode, this.text_use, this.drugusage, this.sp_use, this.icode_con });
            this.dgv_con.Size = new System.Drawing.Size(414, 530);
            this.dgv_con.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_con.AllowUserToAddRows = false;
            this.dgv_con.AllowUserToDeleteRows = false;
            this.dgv_con.RowHeadersVisible = false;
            this.dgv_con.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_con.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_con.ReadOnly = true;
            this.dgv_con.ContextMenuStrip = this.contextMenuStrip3;
            this.dgv_con.Name = "dgv_con";
            // 
            // g3_no
            // 
            this.g3_no.HeaderText = "ลำดับ";
            this.g3_no.Name = "g3_no";
            this.g3_no.Width = 35;
            // 
            // g3_b
            // 
            this.g3_b.HeaderText = "R";
            this.g3_b.Name = "g3_b";
            this.g3_b.Width = 25;
            // 
            // g3_had
            // 
            this.g3_had.HeaderText = "H";
            this.g3_had.Name = "g3_had";
            this.g3_had.Width = 25;
            // 
            // g3_items
            // 
            this.g3_items.HeaderText = "รายการยา";
            this.g3_items.Name = "g3_items";
            this.g3_items.Width = 200;
            // 
            // g3_usage_text
            // 
            this.g3_usage_text.HeaderText = "วิธีใช้";
            this.g3_usage_text.Name = "g3_usage_text";
            this.g3_usage_text.Width = 180;
            // 
            // g3_qty
            // 
            this.g3_qty.HeaderText = "qty";
            this.g3_qty.Name = "g3_qty";
            this.g3_qty.Width = 35;
            // 
            // interval
            // 
            this.interval.HeaderText = "interval";
            this.interval.Name = "interval";
            this.interval.Width = 50;
            // 
            // dateorder
            // 
            this.dateorder.HeaderText = "วันที่สั่ง";
            this.dateorder.Name = "dateorder";
            this.dateorder.Width = 80;
            // 
            // dateoff
            // 
            this.dateoff.HeaderText = "วันที่หยุด";
            this.dateoff.Name = "dateoff";
            this.dateoff.Width = 80;
            // 
            // f
            // 
            this.f.HeaderText = "F";
            this.f.Name = "f";
            this.f.Width = 25;
            // 
            // weekday
            // 
            this.weekday.HeaderText = "weekday";
            this.weekday.Name = "weekday";
            this.weekday.Width = 40;
            // 
            // list
            // 
            this.list.HeaderText = "จ่ายเฉพาะวัน";
            this.list.Name = "list";
            this.list.Width = 100;
            // 
            // off_staff
            // 
            this.off_staff.HeaderText = "ผู้หยุดยา";
            this.off_staff.Name = "off_staff";
            this.off_staff.Width = 80;
            // 
            // med_plan_number
            // 
            this.med_plan_number.HeaderText = "med_plan_number";
            this.med_plan_number.Name = "med_plan_number";
            this.med_plan_number.Width = 80;
            // 
            // g3_icode
            // 
            this.g3_icode.HeaderText = "icode";
            this.g3_icode.Name = "g3_icode";
            this.g3_icode.Width = 65;
            // 
            // text_use
            // 
            this.text_use.HeaderText = "วิธีใช้เต็ม";
            this.text_use.Name = "text_use";
            this.text_use.Width = 200;
            // 
            // drugusage
            // 
            this.drugusage.HeaderText = "drugusage";
            this.drugusage.Name = "drugusage";
            this.drugusage.Width = 60;
            // 
            // sp_use
            // 
            this.sp_use.HeaderText = "sp_use";
            this.sp_use.Name = "sp_use";
            this.sp_use.Width = 60;
            // 
            // icode_con
            // 
            this.icode_con.HeaderText = "icode";
            this.icode_con.Name = "icode";
            this.icode_con.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Size = new System.Drawing.Size(414, 530);
            this.tabPage6.Text = "Off";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Controls.Add(this.dgv_conoff);
            // 
            // dgv_conoff
            // 
            this.dgv_conoff.Size = new System.Drawing.Size(414, 530);
            this.dgv_conoff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_conoff.AllowUserToAddRows = false;
            this.dgv_conoff.AllowUserToDeleteRows = false;
            this.dgv_conoff.RowHeadersVisible = false;
            this.dgv_conoff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_conoff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_conoff.ReadOnly = true;
            this.dgv_conoff.Name = "dgv_conoff";
            // 
            // tabPage7
            // 
            this.tabPage7.Size = new System.Drawing.Size(414, 530);
            this.tabPage7.Text = "ทั้งหมด";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Controls.Add(this.dgv_conall);
            // 
            // dgv_conall
            // 
            this.dgv_conall.Size = new System.Drawing.Size(414, 530);
            this.dgv_conall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_conall.AllowUserToAddRows = false;
            this.dgv_conall.AllowUserToDeleteRows = false;
            this.dgv_conall.RowHeadersVisible = false;
            this.dgv_conall.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_conall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_conall.ReadOnly = true;
            this.dgv_conall.Name = "dgv_conall";
            // 
            // tabonedayall
            // 
            this.tabonedayall.Size = new System.Drawing.Size(414, 530);
            this.tabonedayall.Text = "Oneday";
            this.tabonedayall.UseVisualStyleBackColor = true;
            this.tabonedayall.Name = "tabonedayall";
            this.tabonedayall.Controls.Add(this.dgvonedayall);
            // 
            // dgvonedayall
            // 
            this.dgvonedayall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.No, this.Column1, this.Column2, this.Column5, this.Column3, this.Column4 });
            this.dgvonedayall.Size = new System.Drawing.Size(414, 530);
            this.dgvonedayall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvonedayall.AllowUserToAddRows = false;
            this.dgvonedayall.AllowUserToDeleteRows = false;
            this.dgvonedayall.RowHeadersVisible = false;
            this.dgvonedayall.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvonedayall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvonedayall.ReadOnly = true;
            this.dgvonedayall.Name = "dgvonedayall";
            // 
            // No
            // 
            this.No.HeaderText = "ลำดับ";
            this.No.Name = "No";
            this.No.Width = 35;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "รายการยา";
            this.Column1.Name = "Column1";
            this.Column1.Width = 220;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "วิธีใช้";
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "qty";
            this.Column5.Name = "Column5";
            this.Column5.Width = 40;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "วันที่สั่ง";
            this.Column3.Name = "Column3";
            this.Column3.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "last update";
            this.Column4.Name = "Column4";
            this.Column4.Width = 130;
            // 
            // tabkphis
            // 
            this.tabkphis.Size = new System.Drawing.Size(414, 530);
            this.tabkphis.Text = "KPHIS";
            this.tabkphis.UseVisualStyleBackColor = true;
            this.tabkphis.Name = "tabkphis";
            this.tabkphis.Controls.Add(this.dgv_kph_check);
            this.tabkphis.Controls.Add(this.dgv_zenrolor_check);
            // 
            // dgv_zenrolor_check
            // 
            this.dgv_zenrolor_check.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column11, this.Column13, this.Column16, this.Column14, this.Column15, this.Column17 });
            this.dgv_zenrolor_check.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_zenrolor_check.Height = 90;
            this.dgv_zenrolor_check.AllowUserToAddRows = false;
            this.dgv_zenrolor_check.AllowUserToDeleteRows = false;
            this.dgv_zenrolor_check.RowHeadersVisible = false;
            this.dgv_zenrolor_check.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_zenrolor_check.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_zenrolor_check.ReadOnly = true;
            this.dgv_zenrolor_check.Size = new System.Drawing.Size(414, 90);
            this.dgv_zenrolor_check.Name = "dgv_zenrolor_check";
            // 
            // Column11
            // 
            this.Column11.HeaderText = "icode HOSxP";
            this.Column11.Name = "Column11";
            this.Column11.Width = 70;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "ยา HOSxP";
            this.Column13.Name = "Column13";
            this.Column13.Width = 180;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "วิธีใช้ HOSxP";
            this.Column16.Name = "Column16";
            this.Column16.Width = 160;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "icode ZALROBEX";
            this.Column14.Name = "Column14";
            this.Column14.Width = 70;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "ยา ZALROBEX";
            this.Column15.Name = "Column15";
            this.Column15.Width = 180;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "วิธีใช้ ZALROBEX";
            this.Column17.Name = "Column17";
            this.Column17.Width = 160;
            // 
            // tabPageprofile
            // 
            this.tabPageprofile.Size = new System.Drawing.Size(1266, 556);
            this.tabPageprofile.Text = "Profile";
            this.tabPageprofile.UseVisualStyleBackColor = true;
            this.tabPageprofile.Name = "tabPageprofile";
            this.tabPageprofile.Controls.Add(this.splitContainer8);
            // 
            // splitContainer8
            // 
            this.splitContainer8.Size = new System.Drawing.Size(1266, 556);
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.SplitterDistance = 40;
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Panel1.Controls.Add(this.label1);
            this.splitContainer8.Panel1.Controls.Add(this.label13);
            this.splitContainer8.Panel1.Controls.Add(this.label22);
            this.splitContainer8.Panel1.Controls.Add(this.dtstartprofile);
            this.splitContainer8.Panel1.Controls.Add(this.numericUpDownday);
            this.splitContainer8.Panel2.Controls.Add(this.dataGridView2);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(350, 10);
            this.label22.AutoSize = true;
            this.label22.Text = "วัน";
            this.label22.Name = "label22";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(230, 10);
            this.label13.AutoSize = true;
            this.label13.Text = "จำนวน";
            this.label13.Name = "label13";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // numericUpDownday
            // 
            this.numericUpDownday.Location = new System.Drawing.Point(280, 6);
            this.numericUpDownday.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownday.Name = "numericUpDownday";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.AutoSize = true;
            this.label1.Text = "เริ่ม";
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // dtstartprofile
            // 
            this.dtstartprofile.Location = new System.Drawing.Point(45, 6);
            this.dtstartprofile.Size = new System.Drawing.Size(170, 22);
            this.dtstartprofile.Name = "dtstartprofile";
            // 
            // dataGridView2
            // 
            this.dataGridView2.Size = new System.Drawing.Size(1266, 512);
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            // 
            // tabPage9
            // 
            this.tabPage9.Size = new System.Drawing.Size(1266, 556);
            this.tabPage9.Text = "ข้อมูล";
            this.tabPage9.UseVisualStyleBackColor = true;
            this.tabPage9.Name = "tabPage9";
            // 
            // tabPage8
            // 
            this.tabPage8.Size = new System.Drawing.Size(1266, 556);
            this.tabPage8.Text = "MR";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Controls.Add(this.panel2);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(1266, 556);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1266, 556);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgv_mr, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 0, 2);
            // 
            // dgv_mr
            // 
            this.dgv_mr.Size = new System.Drawing.Size(1260, 390);
            this.dgv_mr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_mr.AllowUserToAddRows = false;
            this.dgv_mr.AllowUserToDeleteRows = false;
            this.dgv_mr.RowHeadersVisible = false;
            this.dgv_mr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_mr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_mr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_mr.ContextMenuStrip = this.contextMenuStrip2;
            this.dgv_mr.Name = "dgv_mr";
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(1260, 58);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.drug_other);
            this.panel5.Controls.Add(this.usage);
            this.panel5.Controls.Add(this.usage_detail);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.qty_mr);
            this.panel5.Controls.Add(this.bt_add_drugmr);
            this.panel5.Controls.Add(this.txt_user_mr);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(300, 10);
            this.label17.Text = "ยา";
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            // 
            // drug_other
            // 
            this.drug_other.Location = new System.Drawing.Point(325, 7);
            this.drug_other.Size = new System.Drawing.Size(330, 22);
            this.drug_other.Name = "drug_other";
            this.drug_other.Click += new System.EventHandler(this.Drug_other_Click);
            this.drug_other.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Drug_other_MouseClick);
            this.drug_other.SelectedIndexChanged += new System.EventHandler(this.Drug_other_SelectedIndexChanged);
            this.drug_other.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drug_other_KeyDown);
            // 
            // bt_add_drugmr
            // 
            this.bt_add_drugmr.Location = new System.Drawing.Point(945, 6);
            this.bt_add_drugmr.Size = new System.Drawing.Size(80, 25);
            this.bt_add_drugmr.Text = "เพิ่มยา";
            this.bt_add_drugmr.Name = "bt_add_drugmr";
            this.bt_add_drugmr.Click += new System.EventHandler(this.bt_add_drugmr_Click);
            // 
            // qty_mr
            // 
            this.qty_mr.Location = new System.Drawing.Point(875, 7);
            this.qty_mr.Size = new System.Drawing.Size(60, 22);
            this.qty_mr.Name = "qty_mr";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(830, 10);
            this.label19.Text = "จำนวน";
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            // 
            // usage_detail
            // 
            this.usage_detail.Location = new System.Drawing.Point(325, 36);
            this.usage_detail.Size = new System.Drawing.Size(495, 22);
            this.usage_detail.Name = "usage_detail";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(4, 0);
            this.groupBox1.Size = new System.Drawing.Size(290, 40);
            this.groupBox1.Text = "ชื่อยา";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Controls.Add(this.r_hosname);
            this.groupBox1.Controls.Add(this.r_tradname);
            this.groupBox1.Controls.Add(this.r_genname);
            // 
            // r_hosname
            // 
            this.r_hosname.Location = new System.Drawing.Point(6, 15);
            this.r_hosname.Size = new System.Drawing.Size(90, 22);
            this.r_hosname.Text = "ชื่อ รพ.";
            this.r_hosname.Name = "r_hosname";
            this.r_hosname.CheckedChanged += new System.EventHandler(this.r_hosname_CheckedChanged);
            // 
            // r_tradname
            // 
            this.r_tradname.Location = new System.Drawing.Point(100, 15);
            this.r_tradname.Size = new System.Drawing.Size(90, 22);
            this.r_tradname.Text = "ชื่อการค้า";
            this.r_tradname.Name = "r_tradname";
            this.r_tradname.CheckedChanged += new System.EventHandler(this.r_tradname_CheckedChanged);
            // 
            // r_genname
            // 
            this.r_genname.Location = new System.Drawing.Point(194, 15);
            this.r_genname.Size = new System.Drawing.Size(90, 22);
            this.r_genname.Text = "ชื่อสามัญ";
            this.r_genname.Name = "r_genname";
            this.r_genname.CheckedChanged += new System.EventHandler(this.r_genname_CheckedChanged);
            // 
            // usage
            // 
            this.usage.Location = new System.Drawing.Point(660, 7);
            this.usage.Size = new System.Drawing.Size(160, 22);
            this.usage.Name = "usage";
            this.usage.Click += new System.EventHandler(this.Usage_Click);
            this.usage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Usage_KeyDown);
            this.usage.SelectedIndexChanged += new System.EventHandler(this.usage_SelectedIndexChanged);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(1260, 90);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.note_plan);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.note_dc);
            this.panel6.Controls.Add(this.note_ipd);
            this.panel6.Controls.Add(this.groupBox2);
            this.panel6.Controls.Add(this.bt_ok);
            this.panel6.Controls.Add(this.bt_cont_amr);
            this.panel6.Controls.Add(this.button8);
            this.panel6.Controls.Add(this.bt_amr_chk);
            this.panel6.Controls.Add(this.button2);
            this.panel6.Controls.Add(this.bt_cont_dmr);
            this.panel6.Controls.Add(this.button3);
            this.panel6.Controls.Add(this.bt_pf);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(355, 6);
            this.label20.Text = "D/C";
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            // 
            // note_dc
            // 
            this.note_dc.Location = new System.Drawing.Point(390, 3);
            this.note_dc.Size = new System.Drawing.Size(300, 22);
            this.note_dc.Name = "note_dc";
            // 
            // bt_cont_dmr
            // 
            this.bt_cont_dmr.Location = new System.Drawing.Point(672, 36);
            this.bt_cont_dmr.Size = new System.Drawing.Size(88, 26);
            this.bt_cont_dmr.Text = "DMR";
            this.bt_cont_dmr.Name = "bt_cont_dmr";
            this.bt_cont_dmr.Click += new System.EventHandler(this.bt_cont_dmr_Click);
            this.bt_cont_dmr.Click += new System.EventHandler(this.bt_cont_dmr_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(580, 36);
            this.button2.Size = new System.Drawing.Size(88, 26);
            this.button2.Text = "บันทึก D/C";
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 6);
            this.label16.Text = "Plan";
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            // 
            // note_plan
            // 
            this.note_plan.Location = new System.Drawing.Point(45, 3);
            this.note_plan.Size = new System.Drawing.Size(300, 22);
            this.note_plan.Name = "note_plan";
            // 
            // txt_user_mr
            // 
            this.txt_user_mr.Location = new System.Drawing.Point(945, 38);
            this.txt_user_mr.Text = "";
            this.txt_user_mr.AutoSize = true;
            this.txt_user_mr.Name = "txt_user_mr";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(396, 36);
            this.button8.Size = new System.Drawing.Size(88, 26);
            this.button8.Text = "ติดตามเสร็จ";
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // bt_amr_chk
            // 
            this.bt_amr_chk.Location = new System.Drawing.Point(488, 36);
            this.bt_amr_chk.Size = new System.Drawing.Size(88, 26);
            this.bt_amr_chk.Text = "ตรวจสอบ AMR";
            this.bt_amr_chk.Name = "bt_amr_chk";
            this.bt_amr_chk.Click += new System.EventHandler(this.bt_amr_chk_Click);
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(212, 36);
            this.bt_ok.Size = new System.Drawing.Size(88, 26);
            this.bt_ok.Text = "ตรวจรับ";
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cont_amr
            // 
            this.bt_cont_amr.Location = new System.Drawing.Point(304, 36);
            this.bt_cont_amr.Size = new System.Drawing.Size(88, 26);
            this.bt_cont_amr.Text = "บันทึก AMR";
            this.bt_cont_amr.Name = "bt_cont_amr";
            this.bt_cont_amr.Click += new System.EventHandler(this.bt_cont_amr_Click_1);
            // 
            // note_ipd
            // 
            this.note_ipd.Location = new System.Drawing.Point(700, 3);
            this.note_ipd.Size = new System.Drawing.Size(300, 22);
            this.note_ipd.Name = "note_ipd";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(764, 36);
            this.button3.Size = new System.Drawing.Size(88, 26);
            this.button3.Text = "ลบ MR";
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // bt_pf
            // 
            this.bt_pf.Location = new System.Drawing.Point(856, 36);
            this.bt_pf.Size = new System.Drawing.Size(88, 26);
            this.bt_pf.Text = "บันทึก MR ยาเดิม";
            this.bt_pf.Name = "bt_pf";
            this.bt_pf.Click += new System.EventHandler(this.bt_pf_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(4, 28);
            this.groupBox2.Size = new System.Drawing.Size(200, 40);
            this.groupBox2.Text = "ยาเดิม";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Controls.Add(this.r_drug_bring);
            this.groupBox2.Controls.Add(this.r_drug_non_bring);
            // 
            // r_drug_non_bring
            // 
            this.r_drug_non_bring.Location = new System.Drawing.Point(98, 15);
            this.r_drug_non_bring.Size = new System.Drawing.Size(98, 22);
            this.r_drug_non_bring.Text = "ไม่ได้นำยามา";
            this.r_drug_non_bring.Name = "r_drug_non_bring";
            // 
            // r_drug_bring
            // 
            this.r_drug_bring.Location = new System.Drawing.Point(6, 15);
            this.r_drug_bring.Size = new System.Drawing.Size(90, 22);
            this.r_drug_bring.Text = "นำยามา";
            this.r_drug_bring.Name = "r_drug_bring";
            // 
            // tabPagesetprint
            // 
            this.tabPagesetprint.Size = new System.Drawing.Size(1266, 556);
            this.tabPagesetprint.Text = "เครื่องพิมพ์";
            this.tabPagesetprint.UseVisualStyleBackColor = true;
            this.tabPagesetprint.Name = "tabPagesetprint";
            this.tabPagesetprint.Controls.Add(this.panel7);
            // 
            // panel7
            // 
            this.panel7.Size = new System.Drawing.Size(1266, 556);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.Controls.Add(this.lablea4);
            this.panel7.Controls.Add(this.prt_a4);
            this.panel7.Controls.Add(this.label33);
            this.panel7.Controls.Add(this.prt_mr);
            this.panel7.Controls.Add(this.label32);
            this.panel7.Controls.Add(this.prt_consult);
            this.panel7.Controls.Add(this.label31);
            this.panel7.Controls.Add(this.prt_hme);
            // 
            // lablea4
            // 
            this.lablea4.Location = new System.Drawing.Point(10, 14);
            this.lablea4.Text = "A4";
            this.lablea4.AutoSize = true;
            this.lablea4.Name = "lablea4";
            // 
            // prt_a4
            // 
            this.prt_a4.Location = new System.Drawing.Point(100, 10);
            this.prt_a4.Size = new System.Drawing.Size(300, 22);
            this.prt_a4.Name = "prt_a4";
            this.prt_a4.SelectedIndexChanged += new System.EventHandler(this.prt_a4_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 44);
            this.label33.Text = "MR";
            this.label33.AutoSize = true;
            this.label33.Name = "label33";
            // 
            // prt_mr
            // 
            this.prt_mr.Location = new System.Drawing.Point(100, 40);
            this.prt_mr.Size = new System.Drawing.Size(300, 22);
            this.prt_mr.Name = "prt_mr";
            this.prt_mr.SelectedIndexChanged += new System.EventHandler(this.prt_mr_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 74);
            this.label32.Text = "Consult";
            this.label32.AutoSize = true;
            this.label32.Name = "label32";
            // 
            // prt_consult
            // 
            this.prt_consult.Location = new System.Drawing.Point(100, 70);
            this.prt_consult.Size = new System.Drawing.Size(300, 22);
            this.prt_consult.Name = "prt_consult";
            this.prt_consult.SelectedIndexChanged += new System.EventHandler(this.prt_consult_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 104);
            this.label31.Text = "ยากลับบ้าน";
            this.label31.AutoSize = true;
            this.label31.Name = "label31";
            // 
            // prt_hme
            // 
            this.prt_hme.Location = new System.Drawing.Point(100, 100);
            this.prt_hme.Size = new System.Drawing.Size(300, 22);
            this.prt_hme.Name = "prt_hme";
            this.prt_hme.SelectedIndexChanged += new System.EventHandler(this.prt_hme_SelectedIndexChanged);
            // 
            // tabPagedoc
            // 
            this.tabPagedoc.Size = new System.Drawing.Size(1266, 556);
            this.tabPagedoc.Text = "ใบสั่งยา Scan";
            this.tabPagedoc.UseVisualStyleBackColor = true;
            this.tabPagedoc.Name = "tabPagedoc";
            this.tabPagedoc.Controls.Add(this.panel8);
            // 
            // panel8
            // 
            this.panel8.Size = new System.Drawing.Size(1266, 556);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            this.panel8.Controls.Add(this.splitContainer7);
            // 
            // splitContainer7
            // 
            this.splitContainer7.Size = new System.Drawing.Size(1266, 556);
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.SplitterDistance = 380;
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer7.Panel2.Controls.Add(this.pictureBox1);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column9, this.Column6, this.Column7, this.Column8, this.Column10 });
            this.dataGridView1.Size = new System.Drawing.Size(380, 556);
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Column9
            // 
            this.Column9.HeaderText = "";
            this.Column9.Name = "Column9";
            this.Column9.Width = 25;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "วันเวลา Scan";
            this.Column6.Name = "Column6";
            this.Column6.Width = 130;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "image id";
            this.Column7.Name = "Column7";
            this.Column7.Width = 70;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "AN";
            this.Column8.Name = "Column8";
            this.Column8.Width = 80;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "scan id";
            this.Column10.Name = "Column10";
            this.Column10.Width = 70;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Size = new System.Drawing.Size(882, 556);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.ContextMenuStrip = this.rotatepic;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // tabPage11
            // 
            this.tabPage11.Size = new System.Drawing.Size(1266, 556);
            this.tabPage11.Text = "ตั้งค่า";
            this.tabPage11.UseVisualStyleBackColor = true;
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Controls.Add(this.tabControl1);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(1266, 556);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Controls.Add(this.tab_setting_printer);
            this.tabControl1.Controls.Add(this.tab_mr);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            // 
            // tab_setting_printer
            // 
            this.tab_setting_printer.Size = new System.Drawing.Size(1258, 530);
            this.tab_setting_printer.Text = "ทดสอบ";
            this.tab_setting_printer.UseVisualStyleBackColor = true;
            this.tab_setting_printer.Name = "tab_setting_printer";
            this.tab_setting_printer.Controls.Add(this.bttest);
            // 
            // bttest
            // 
            this.bttest.Location = new System.Drawing.Point(10, 10);
            this.bttest.Size = new System.Drawing.Size(100, 25);
            this.bttest.Text = "ทดสอบ MR";
            this.bttest.Name = "bttest";
            this.bttest.Click += new System.EventHandler(this.bttest_Click);
            // 
            // tab_mr
            // 
            this.tab_mr.Size = new System.Drawing.Size(1258, 530);
            this.tab_mr.Text = "MR";
            this.tab_mr.UseVisualStyleBackColor = true;
            this.tab_mr.Name = "tab_mr";
            this.tab_mr.Click += new System.EventHandler(this.Tab_mr_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Size = new System.Drawing.Size(1258, 530);
            this.tabPage2.Text = "KPHIS";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txturl_kphis);
            this.tabPage2.Controls.Add(this.button11);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.button12);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(1258, 530);
            this.tabPage1.Text = "ยาวันนี้";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Controls.Add(this.panel1);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(1258, 530);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(1258, 530);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Size = new System.Drawing.Size(1258, 530);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Size = new System.Drawing.Size(1258, 263);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dgv_onday);
            // 
            // dgv_onday
            // 
            this.dgv_onday.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { items });
            this.dgv_onday.Size = new System.Drawing.Size(1258, 263);
            this.dgv_onday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_onday.AllowUserToAddRows = false;
            this.dgv_onday.AllowUserToDeleteRows = false;
            this.dgv_onday.RowHeadersVisible = false;
            this.dgv_onday.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_onday.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_onday.ReadOnly = true;
            this.dgv_onday.ContextMenuStrip = this.contextMenuStrip5;
            this.dgv_onday.Name = "dgv_onday";
            items.HeaderText = "รายการยา";
            items.Name = "items";
            items.Width = 250;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(460, 9);
            this.button11.Size = new System.Drawing.Size(80, 25);
            this.button11.Text = "บันทึก";
            this.button11.Name = "button11";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 14);
            this.label23.Text = "URL";
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            // 
            // txturl_kphis
            // 
            this.txturl_kphis.Location = new System.Drawing.Point(50, 10);
            this.txturl_kphis.Size = new System.Drawing.Size(400, 22);
            this.txturl_kphis.Name = "txturl_kphis";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 44);
            this.label24.Text = "เปิดหน้าสั่งยาของ AN นี้";
            this.label24.AutoSize = true;
            this.label24.Name = "label24";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(160, 40);
            this.button12.Size = new System.Drawing.Size(80, 25);
            this.button12.Text = "เปิด";
            this.button12.Name = "button12";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // mndruginfor
            // 
            this.mndruginfor.Text = "Drug information";
            this.mndruginfor.Name = "mndruginfor";
            this.mndruginfor.Click += new System.EventHandler(this.mndruginfor_Click);
            // 
            // mndruginfoe
            // 
            this.mndruginfoe.Text = "Drug information";
            this.mndruginfoe.Name = "mndruginfoe";
            this.mndruginfoe.Click += new System.EventHandler(this.mndruginfoe_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Size = new System.Drawing.Size(1266, 556);
            this.tabPage10.Text = "Robot";
            this.tabPage10.UseVisualStyleBackColor = true;
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Controls.Add(this.button7);
            this.tabPage10.Controls.Add(this.button13);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(10, 44);
            this.button13.Size = new System.Drawing.Size(200, 28);
            this.button13.Text = "ตั้งค่ายา Robot";
            this.button13.Name = "button13";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(10, 10);
            this.button7.Size = new System.Drawing.Size(200, 28);
            this.button7.Text = "ส่งยา Cont เข้าเครื่องจัดยา";
            this.button7.Name = "button7";
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // dgv_kph_check
            // 
            this.dgv_kph_check.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { kph_icode, kph_drug, kph_usage, kph_icode_kph, kph_drug_kph, kph_usage_kph });
            this.dgv_kph_check.Size = new System.Drawing.Size(414, 440);
            this.dgv_kph_check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_kph_check.AllowUserToAddRows = false;
            this.dgv_kph_check.AllowUserToDeleteRows = false;
            this.dgv_kph_check.RowHeadersVisible = false;
            this.dgv_kph_check.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_kph_check.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_kph_check.ReadOnly = true;
            this.dgv_kph_check.Name = "dgv_kph_check";
            kph_icode.HeaderText = "icode HOSxP";
            kph_icode.Name = "kph_icode";
            kph_icode.Width = 70;
            kph_drug.HeaderText = "ยา HOSxP";
            kph_drug.Name = "kph_drug";
            kph_drug.Width = 180;
            kph_usage.HeaderText = "วิธีใช้ HOSxP";
            kph_usage.Name = "kph_usage";
            kph_usage.Width = 160;
            kph_icode_kph.HeaderText = "icode KPHIS";
            kph_icode_kph.Name = "kph_icode_kph";
            kph_icode_kph.Width = 70;
            kph_drug_kph.HeaderText = "ยา KPHIS";
            kph_drug_kph.Name = "kph_drug_kph";
            kph_drug_kph.Width = 180;
            kph_usage_kph.HeaderText = "วิธีใช้ KPHIS";
            kph_usage_kph.Name = "kph_usage_kph";
            kph_usage_kph.Width = 160;
            // 
            // chk_open_web_kph
            // 
            this.chk_open_web_kph.Location = new System.Drawing.Point(705, 118);
            this.chk_open_web_kph.Text = "เปิดเว็บ KPHIS";
            this.chk_open_web_kph.AutoSize = true;
            this.chk_open_web_kph.Name = "chk_open_web_kph";
            // 
            // f_main_ipd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.panelall);
            this.Name = "f_main_ipd";
            this.Text = "จ่ายยาผู้ป่วยใน (IPD)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.f_main_ipd_FormClosing);
            this.Load += new System.EventHandler(this.f_main_ipd_Load);
            this.ResizeBegin += new System.EventHandler(this.f_main_ipd_ResizeBegin);
            this.Shown += new System.EventHandler(this.f_main_ipd_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kph_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_onday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_zenrolor_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvonedayall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_conall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_conoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_con)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_orderno)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tab_mr.ResumeLayout(false);
            this.tab_mr.PerformLayout();
            this.tab_setting_printer.ResumeLayout(false);
            this.tab_setting_printer.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPagedoc.ResumeLayout(false);
            this.tabPagedoc.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPagesetprint.ResumeLayout(false);
            this.tabPagesetprint.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.tabPageprofile.ResumeLayout(false);
            this.tabPageprofile.PerformLayout();
            this.tabkphis.ResumeLayout(false);
            this.tabkphis.PerformLayout();
            this.tabonedayall.ResumeLayout(false);
            this.tabonedayall.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tcbott.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.paneltabmain.ResumeLayout(false);
            this.paneltabmain.PerformLayout();
            this.tabPagemain.ResumeLayout(false);
            this.tabPagemain.PerformLayout();
            this.tabControlcentor.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.rotatepic.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelall.ResumeLayout(false);
            this.panelall.PerformLayout();
            this.contextMenuStrip5.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
