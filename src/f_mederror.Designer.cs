namespace PharMS
{
    partial class f_mederror
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_record = new System.Windows.Forms.TabPage();
            this.tab_report = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label23 = new System.Windows.Forms.Label();
            this.mederrorid = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.date_save = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.depart_save = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ot_save = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.date_error = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.time_error = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.depart_error = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ot_error = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.case_type = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.me_process = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.quicksearch = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.errortype = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cause_error = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.syncontra = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textab = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.qty = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.severity = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.had = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtkey = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtprepare = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtdispens = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtdoctor = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r_hosname = new System.Windows.Forms.RadioButton();
            this.r_genname = new System.Windows.Forms.RadioButton();
            this.r_tradname = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.drugcode_f = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.druguse_f = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.hn_f = new System.Windows.Forms.TextBox();
            this.pt_f = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.r_hosname_t = new System.Windows.Forms.RadioButton();
            this.r_genname_t = new System.Windows.Forms.RadioButton();
            this.r_tradename_t = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.drugcode_t = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.druguse_t = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.hn_t = new System.Windows.Forms.TextBox();
            this.pt_t = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_event = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.undo_event = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.user_save = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.useredit = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.me_true = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.st_lock = new System.Windows.Forms.Label();
            this.lock_user = new System.Windows.Forms.Label();
            this.bt_save = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.d_save1 = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.d_save2 = new System.Windows.Forms.DateTimePicker();
            this.bt_find = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.r2 = new System.Windows.Forms.RadioButton();
            this.r3 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.r_byuser = new System.Windows.Forms.RadioButton();
            this.cbbyuser = new System.Windows.Forms.ComboBox();
            this.r_byhn = new System.Windows.Forms.RadioButton();
            this.txthnuser = new System.Windows.Forms.TextBox();
            this.r_by_save = new System.Windows.Forms.RadioButton();
            this.cb_bydepart_save = new System.Windows.Forms.ComboBox();
            this.r_by_error = new System.Windows.Forms.RadioButton();
            this.cb_by_depart_error = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.bt_send_risk = new System.Windows.Forms.Button();
            this.dg = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_datesave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_depart_save = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_ot_save = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_date_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_depart_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_ot_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.severity_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gv_errortype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gv_cause_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gv_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_textcontra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_textab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departsave_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otsave_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departerror_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oterror_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errortype_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cuase_error_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syncontra_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hn_f_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hn_t_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.had_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.case_type_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.event_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.undoevent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lock_me = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_lock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.me = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text_ab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugcode_f_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugcode_t_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.druguse_f_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.druguse_t_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.me_process_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeerror = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_riskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_incidentcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_risk_confirm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hn_false = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hn_true = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_prepare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_dispens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_doctor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label30 = new System.Windows.Forms.Label();
            this.dr1 = new System.Windows.Forms.DateTimePicker();
            this.label32 = new System.Windows.Forms.Label();
            this.dr2 = new System.Windows.Forms.DateTimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.casetype = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.r_all = new System.Windows.Forms.RadioButton();
            this.r_me = new System.Windows.Forms.RadioButton();
            this.r_not_me = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.cb_rp = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.r_save_all = new System.Windows.Forms.RadioButton();
            this.r_phar = new System.Windows.Forms.RadioButton();
            this.r_other = new System.Windows.Forms.RadioButton();
            this.chl_depart = new System.Windows.Forms.CheckedListBox();
            this.reset_save = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.r_error_all = new System.Windows.Forms.RadioButton();
            this.r_phar_error = new System.Windows.Forms.RadioButton();
            this.r_other_error = new System.Windows.Forms.RadioButton();
            this.chl_depart_1 = new System.Windows.Forms.CheckedListBox();
            this.reset_error = new System.Windows.Forms.CheckBox();
            this.dg_rp = new System.Windows.Forms.DataGridView();
            this.label37 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rp)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tab_record.SuspendLayout();
            this.tab_report.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Controls.Add(this.tab_record);
            this.tabControl1.Controls.Add(this.tab_report);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1400, 800);
            this.tabControl1.TabIndex = 0;
            // 
            // tab_record
            // 
            this.tab_record.Location = new System.Drawing.Point(4, 22);
            this.tab_record.Controls.Add(this.splitContainer1);
            this.tab_record.Name = "tab_record";
            this.tab_record.Size = new System.Drawing.Size(1392, 774);
            this.tab_record.TabIndex = 0;
            this.tab_record.Text = "บันทึก";
            this.tab_record.UseVisualStyleBackColor = true;
            this.tab_record.Click += new System.EventHandler(this.tab_record_Click);
            // 
            // tab_report
            // 
            this.tab_report.Location = new System.Drawing.Point(4, 22);
            this.tab_report.Controls.Add(this.label30);
            this.tab_report.Controls.Add(this.dr1);
            this.tab_report.Controls.Add(this.label32);
            this.tab_report.Controls.Add(this.dr2);
            this.tab_report.Controls.Add(this.label35);
            this.tab_report.Controls.Add(this.casetype);
            this.tab_report.Controls.Add(this.groupBox3);
            this.tab_report.Controls.Add(this.label33);
            this.tab_report.Controls.Add(this.cb_rp);
            this.tab_report.Controls.Add(this.button5);
            this.tab_report.Controls.Add(this.checkBox1);
            this.tab_report.Controls.Add(this.groupBox4);
            this.tab_report.Controls.Add(this.groupBox5);
            this.tab_report.Controls.Add(this.dg_rp);
            this.tab_report.Name = "tab_report";
            this.tab_report.Size = new System.Drawing.Size(1392, 774);
            this.tab_report.TabIndex = 1;
            this.tab_report.Text = "รายงาน";
            this.tab_report.UseVisualStyleBackColor = true;
            this.tab_report.Click += new System.EventHandler(this.tab_report_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.button9);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1392, 774);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "เครื่องมือ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1392, 774);
            this.splitContainer1.SplitterDistance = 370;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.mederrorid);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.date_save);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.depart_save);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.ot_save);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.date_error);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.time_error);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.depart_error);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.ot_error);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.case_type);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.me_process);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.quicksearch);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.errortype);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.cause_error);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.error);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.syncontra);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.textab);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.qty);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.severity);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.had);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.drugcode_f);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.druguse_f);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.hn_f);
            this.panel1.Controls.Add(this.pt_f);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.drugcode_t);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.druguse_t);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.hn_t);
            this.panel1.Controls.Add(this.pt_t);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txt_event);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.undo_event);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.user_save);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.useredit);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.me_true);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.st_lock);
            this.panel1.Controls.Add(this.lock_user);
            this.panel1.Controls.Add(this.bt_save);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1392, 370);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.label25);
            this.splitContainer2.Panel1.Controls.Add(this.d_save1);
            this.splitContainer2.Panel1.Controls.Add(this.label26);
            this.splitContainer2.Panel1.Controls.Add(this.d_save2);
            this.splitContainer2.Panel1.Controls.Add(this.bt_find);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox6);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox7);
            this.splitContainer2.Panel1.Controls.Add(this.button1);
            this.splitContainer2.Panel1.Controls.Add(this.bt_send_risk);
            this.splitContainer2.Panel2.Controls.Add(this.dg);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Size = new System.Drawing.Size(1392, 400);
            this.splitContainer2.SplitterDistance = 110;
            this.splitContainer2.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 13);
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            this.label23.Text = "เลขที่";
            // 
            // mederrorid
            // 
            this.mederrorid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mederrorid.Location = new System.Drawing.Point(120, 10);
            this.mederrorid.Name = "mederrorid";
            this.mederrorid.Size = new System.Drawing.Size(180, 21);
            this.mederrorid.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 41);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "วันที่บันทึก";
            // 
            // date_save
            // 
            this.date_save.Location = new System.Drawing.Point(120, 38);
            this.date_save.CustomFormat = "dd/MM/yyyy";
            this.date_save.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_save.Name = "date_save";
            this.date_save.Size = new System.Drawing.Size(180, 21);
            this.date_save.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 69);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "หน่วยงานที่บันทึก";
            // 
            // depart_save
            // 
            this.depart_save.FormattingEnabled = true;
            this.depart_save.Location = new System.Drawing.Point(120, 66);
            this.depart_save.Name = "depart_save";
            this.depart_save.Size = new System.Drawing.Size(180, 21);
            this.depart_save.TabIndex = 5;
            this.depart_save.SelectedIndexChanged += new System.EventHandler(this.depart_save_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 97);
            this.label7.Name = "label7";
            this.label7.TabIndex = 6;
            this.label7.Text = "เวรที่บันทึก";
            // 
            // ot_save
            // 
            this.ot_save.FormattingEnabled = true;
            this.ot_save.Location = new System.Drawing.Point(120, 94);
            this.ot_save.Name = "ot_save";
            this.ot_save.Size = new System.Drawing.Size(180, 21);
            this.ot_save.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 125);
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "วันที่เกิดเหตุ";
            // 
            // date_error
            // 
            this.date_error.Location = new System.Drawing.Point(120, 122);
            this.date_error.CustomFormat = "dd/MM/yyyy";
            this.date_error.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_error.Name = "date_error";
            this.date_error.Size = new System.Drawing.Size(180, 21);
            this.date_error.TabIndex = 9;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 153);
            this.label38.Name = "label38";
            this.label38.TabIndex = 10;
            this.label38.Text = "เวลาที่เกิดเหตุ";
            // 
            // time_error
            // 
            this.time_error.Location = new System.Drawing.Point(120, 150);
            this.time_error.CustomFormat = "HH:mm:ss";
            this.time_error.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.time_error.ShowUpDown = true;
            this.time_error.Name = "time_error";
            this.time_error.Size = new System.Drawing.Size(180, 21);
            this.time_error.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 181);
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "หน่วยงานที่เกิดเหตุ";
            // 
            // depart_error
            // 
            this.depart_error.FormattingEnabled = true;
            this.depart_error.Location = new System.Drawing.Point(120, 178);
            this.depart_error.Name = "depart_error";
            this.depart_error.Size = new System.Drawing.Size(180, 21);
            this.depart_error.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 209);
            this.label6.Name = "label6";
            this.label6.TabIndex = 14;
            this.label6.Text = "เวรที่เกิดเหตุ";
            // 
            // ot_error
            // 
            this.ot_error.FormattingEnabled = true;
            this.ot_error.Location = new System.Drawing.Point(120, 206);
            this.ot_error.Name = "ot_error";
            this.ot_error.Size = new System.Drawing.Size(180, 21);
            this.ot_error.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 237);
            this.label5.Name = "label5";
            this.label5.TabIndex = 16;
            this.label5.Text = "ประเภทผู้ป่วย";
            // 
            // case_type
            // 
            this.case_type.FormattingEnabled = true;
            this.case_type.Location = new System.Drawing.Point(120, 234);
            this.case_type.Items.AddRange(new object[] {
            "OPD CASE",
            "IPD CASE"});
            this.case_type.Name = "case_type";
            this.case_type.Size = new System.Drawing.Size(180, 21);
            this.case_type.TabIndex = 17;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 265);
            this.label34.Name = "label34";
            this.label34.TabIndex = 18;
            this.label34.Text = "กระบวนการที่พบ ME";
            // 
            // me_process
            // 
            this.me_process.FormattingEnabled = true;
            this.me_process.Location = new System.Drawing.Point(120, 262);
            this.me_process.Name = "me_process";
            this.me_process.Size = new System.Drawing.Size(180, 21);
            this.me_process.TabIndex = 19;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(312, 13);
            this.label39.Name = "label39";
            this.label39.TabIndex = 20;
            this.label39.Text = "ค้นหาด่วน";
            // 
            // quicksearch
            // 
            this.quicksearch.Location = new System.Drawing.Point(430, 10);
            this.quicksearch.Name = "quicksearch";
            this.quicksearch.Size = new System.Drawing.Size(240, 20);
            this.quicksearch.TabIndex = 21;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(312, 41);
            this.label14.Name = "label14";
            this.label14.TabIndex = 22;
            this.label14.Text = "ประเภทความคลาดเคลื่อน";
            // 
            // errortype
            // 
            this.errortype.FormattingEnabled = true;
            this.errortype.Location = new System.Drawing.Point(430, 38);
            this.errortype.Name = "errortype";
            this.errortype.Size = new System.Drawing.Size(240, 21);
            this.errortype.TabIndex = 23;
            this.errortype.SelectedIndexChanged += new System.EventHandler(this.errortype_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(312, 69);
            this.label17.Name = "label17";
            this.label17.TabIndex = 24;
            this.label17.Text = "สาเหตุ";
            // 
            // cause_error
            // 
            this.cause_error.FormattingEnabled = true;
            this.cause_error.Location = new System.Drawing.Point(430, 66);
            this.cause_error.Name = "cause_error";
            this.cause_error.Size = new System.Drawing.Size(240, 21);
            this.cause_error.TabIndex = 25;
            this.cause_error.SelectedIndexChanged += new System.EventHandler(this.cause_error_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(312, 97);
            this.label20.Name = "label20";
            this.label20.TabIndex = 26;
            this.label20.Text = "ความคลาดเคลื่อน";
            // 
            // error
            // 
            this.error.FormattingEnabled = true;
            this.error.Location = new System.Drawing.Point(430, 94);
            this.error.Name = "error";
            this.error.Size = new System.Drawing.Size(240, 21);
            this.error.TabIndex = 27;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(312, 125);
            this.label21.Name = "label21";
            this.label21.TabIndex = 28;
            this.label21.Text = "ลักษณะเพิ่มเติม";
            // 
            // syncontra
            // 
            this.syncontra.FormattingEnabled = true;
            this.syncontra.Location = new System.Drawing.Point(430, 122);
            this.syncontra.Name = "syncontra";
            this.syncontra.Size = new System.Drawing.Size(240, 21);
            this.syncontra.TabIndex = 29;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(312, 153);
            this.label22.Name = "label22";
            this.label22.TabIndex = 30;
            this.label22.Text = "ระบุเพิ่มเติม";
            // 
            // textab
            // 
            this.textab.Location = new System.Drawing.Point(430, 150);
            this.textab.Name = "textab";
            this.textab.Size = new System.Drawing.Size(240, 20);
            this.textab.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(312, 181);
            this.label12.Name = "label12";
            this.label12.TabIndex = 32;
            this.label12.Text = "จำนวน";
            // 
            // qty
            // 
            this.qty.Location = new System.Drawing.Point(430, 178);
            this.qty.Name = "qty";
            this.qty.Size = new System.Drawing.Size(80, 21);
            this.qty.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(312, 209);
            this.label16.Name = "label16";
            this.label16.TabIndex = 34;
            this.label16.Text = "ระดับความรุนแรง";
            // 
            // severity
            // 
            this.severity.FormattingEnabled = true;
            this.severity.Location = new System.Drawing.Point(430, 206);
            this.severity.Name = "severity";
            this.severity.Size = new System.Drawing.Size(240, 21);
            this.severity.TabIndex = 35;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(312, 237);
            this.label24.Name = "label24";
            this.label24.TabIndex = 36;
            this.label24.Text = "HAD";
            // 
            // had
            // 
            this.had.FormattingEnabled = true;
            this.had.Location = new System.Drawing.Point(430, 234);
            this.had.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.had.Name = "had";
            this.had.Size = new System.Drawing.Size(80, 21);
            this.had.TabIndex = 37;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(312, 262);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.txtkey);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.txtprepare);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.txtdispens);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.txtdoctor);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(358, 100);
            this.groupBox8.TabIndex = 38;
            this.groupBox8.Text = "ผู้เกี่ยวข้อง";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 16);
            this.label40.Name = "label40";
            this.label40.TabIndex = 0;
            this.label40.Text = "ผู้คีย์";
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(8, 31);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(165, 20);
            this.txtkey.TabIndex = 1;
            this.txtkey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey_KeyUp);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(183, 16);
            this.label41.Name = "label41";
            this.label41.TabIndex = 2;
            this.label41.Text = "ผู้จัดยา";
            // 
            // txtprepare
            // 
            this.txtprepare.Location = new System.Drawing.Point(183, 31);
            this.txtprepare.Name = "txtprepare";
            this.txtprepare.Size = new System.Drawing.Size(165, 20);
            this.txtprepare.TabIndex = 3;
            this.txtprepare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtprepare_KeyUp);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 56);
            this.label43.Name = "label43";
            this.label43.TabIndex = 4;
            this.label43.Text = "ผู้จ่ายยา";
            // 
            // txtdispens
            // 
            this.txtdispens.Location = new System.Drawing.Point(8, 71);
            this.txtdispens.Name = "txtdispens";
            this.txtdispens.Size = new System.Drawing.Size(165, 20);
            this.txtdispens.TabIndex = 5;
            this.txtdispens.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtdispens_KeyUp);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(183, 56);
            this.label42.Name = "label42";
            this.label42.TabIndex = 6;
            this.label42.Text = "แพทย์";
            // 
            // txtdoctor
            // 
            this.txtdoctor.Location = new System.Drawing.Point(183, 71);
            this.txtdoctor.Name = "txtdoctor";
            this.txtdoctor.Size = new System.Drawing.Size(165, 20);
            this.txtdoctor.TabIndex = 7;
            this.txtdoctor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtdoctor_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(682, 4);
            this.groupBox1.Controls.Add(this.r_hosname);
            this.groupBox1.Controls.Add(this.r_genname);
            this.groupBox1.Controls.Add(this.r_tradname);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 42);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.Text = "ยาที่ผิด ค้นจาก";
            // 
            // r_hosname
            // 
            this.r_hosname.AutoSize = true;
            this.r_hosname.Location = new System.Drawing.Point(8, 17);
            this.r_hosname.Name = "r_hosname";
            this.r_hosname.TabIndex = 0;
            this.r_hosname.Text = "ชื่อ รพ.";
            this.r_hosname.UseVisualStyleBackColor = true;
            this.r_hosname.CheckedChanged += new System.EventHandler(this.r_hosname_CheckedChanged);
            // 
            // r_genname
            // 
            this.r_genname.AutoSize = true;
            this.r_genname.Location = new System.Drawing.Point(105, 17);
            this.r_genname.Name = "r_genname";
            this.r_genname.TabIndex = 1;
            this.r_genname.Text = "Generic";
            this.r_genname.UseVisualStyleBackColor = true;
            this.r_genname.CheckedChanged += new System.EventHandler(this.r_genname_CheckedChanged);
            // 
            // r_tradname
            // 
            this.r_tradname.AutoSize = true;
            this.r_tradname.Location = new System.Drawing.Point(205, 17);
            this.r_tradname.Name = "r_tradname";
            this.r_tradname.TabIndex = 2;
            this.r_tradname.Text = "Trade";
            this.r_tradname.UseVisualStyleBackColor = true;
            this.r_tradname.CheckedChanged += new System.EventHandler(this.r_tradname_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(682, 55);
            this.label8.Name = "label8";
            this.label8.TabIndex = 40;
            this.label8.Text = "ยาที่ผิด";
            // 
            // drugcode_f
            // 
            this.drugcode_f.Location = new System.Drawing.Point(770, 52);
            this.drugcode_f.Name = "drugcode_f";
            this.drugcode_f.Size = new System.Drawing.Size(220, 20);
            this.drugcode_f.TabIndex = 41;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(682, 83);
            this.label9.Name = "label9";
            this.label9.TabIndex = 42;
            this.label9.Text = "วิธีใช้ที่ผิด";
            // 
            // druguse_f
            // 
            this.druguse_f.Location = new System.Drawing.Point(770, 80);
            this.druguse_f.Name = "druguse_f";
            this.druguse_f.Size = new System.Drawing.Size(220, 20);
            this.druguse_f.TabIndex = 43;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(682, 111);
            this.label13.Name = "label13";
            this.label13.TabIndex = 44;
            this.label13.Text = "HN ที่ผิด";
            // 
            // hn_f
            // 
            this.hn_f.Location = new System.Drawing.Point(770, 108);
            this.hn_f.Name = "hn_f";
            this.hn_f.Size = new System.Drawing.Size(110, 20);
            this.hn_f.TabIndex = 45;
            this.hn_f.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hn_f_KeyDown);
            // 
            // pt_f
            // 
            this.pt_f.AutoSize = true;
            this.pt_f.Location = new System.Drawing.Point(885, 111);
            this.pt_f.Name = "pt_f";
            this.pt_f.TabIndex = 46;
            this.pt_f.Text = "pt_f";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(682, 136);
            this.groupBox2.Controls.Add(this.r_hosname_t);
            this.groupBox2.Controls.Add(this.r_genname_t);
            this.groupBox2.Controls.Add(this.r_tradename_t);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 42);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.Text = "ยาที่ถูก ค้นจาก";
            // 
            // r_hosname_t
            // 
            this.r_hosname_t.AutoSize = true;
            this.r_hosname_t.Location = new System.Drawing.Point(8, 17);
            this.r_hosname_t.Name = "r_hosname_t";
            this.r_hosname_t.TabIndex = 0;
            this.r_hosname_t.Text = "ชื่อ รพ.";
            this.r_hosname_t.UseVisualStyleBackColor = true;
            this.r_hosname_t.CheckedChanged += new System.EventHandler(this.r_hosname_t_CheckedChanged);
            // 
            // r_genname_t
            // 
            this.r_genname_t.AutoSize = true;
            this.r_genname_t.Location = new System.Drawing.Point(105, 17);
            this.r_genname_t.Name = "r_genname_t";
            this.r_genname_t.TabIndex = 1;
            this.r_genname_t.Text = "Generic";
            this.r_genname_t.UseVisualStyleBackColor = true;
            this.r_genname_t.CheckedChanged += new System.EventHandler(this.r_genname_t_CheckedChanged);
            // 
            // r_tradename_t
            // 
            this.r_tradename_t.AutoSize = true;
            this.r_tradename_t.Location = new System.Drawing.Point(205, 17);
            this.r_tradename_t.Name = "r_tradename_t";
            this.r_tradename_t.TabIndex = 2;
            this.r_tradename_t.Text = "Trade";
            this.r_tradename_t.UseVisualStyleBackColor = true;
            this.r_tradename_t.CheckedChanged += new System.EventHandler(this.r_tradename_t_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(682, 187);
            this.label10.Name = "label10";
            this.label10.TabIndex = 48;
            this.label10.Text = "ยาที่ถูก";
            // 
            // drugcode_t
            // 
            this.drugcode_t.Location = new System.Drawing.Point(770, 184);
            this.drugcode_t.Name = "drugcode_t";
            this.drugcode_t.Size = new System.Drawing.Size(220, 20);
            this.drugcode_t.TabIndex = 49;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(682, 215);
            this.label11.Name = "label11";
            this.label11.TabIndex = 50;
            this.label11.Text = "วิธีใช้ที่ถูก";
            // 
            // druguse_t
            // 
            this.druguse_t.Location = new System.Drawing.Point(770, 212);
            this.druguse_t.Name = "druguse_t";
            this.druguse_t.Size = new System.Drawing.Size(220, 20);
            this.druguse_t.TabIndex = 51;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(682, 243);
            this.label15.Name = "label15";
            this.label15.TabIndex = 52;
            this.label15.Text = "HN ที่ถูก";
            // 
            // hn_t
            // 
            this.hn_t.Location = new System.Drawing.Point(770, 240);
            this.hn_t.Name = "hn_t";
            this.hn_t.Size = new System.Drawing.Size(110, 20);
            this.hn_t.TabIndex = 53;
            this.hn_t.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hn_t_KeyDown);
            // 
            // pt_t
            // 
            this.pt_t.AutoSize = true;
            this.pt_t.Location = new System.Drawing.Point(885, 243);
            this.pt_t.Name = "pt_t";
            this.pt_t.TabIndex = 54;
            this.pt_t.Text = "pt_t";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1002, 13);
            this.label18.Name = "label18";
            this.label18.TabIndex = 55;
            this.label18.Text = "เหตุการณ์";
            // 
            // txt_event
            // 
            this.txt_event.Location = new System.Drawing.Point(1065, 10);
            this.txt_event.Multiline = true;
            this.txt_event.Name = "txt_event";
            this.txt_event.Size = new System.Drawing.Size(280, 70);
            this.txt_event.TabIndex = 56;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(1002, 93);
            this.label19.Name = "label19";
            this.label19.TabIndex = 57;
            this.label19.Text = "การแก้ไข";
            // 
            // undo_event
            // 
            this.undo_event.Location = new System.Drawing.Point(1065, 90);
            this.undo_event.Multiline = true;
            this.undo_event.Name = "undo_event";
            this.undo_event.Size = new System.Drawing.Size(280, 70);
            this.undo_event.TabIndex = 58;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1002, 173);
            this.label27.Name = "label27";
            this.label27.TabIndex = 59;
            this.label27.Text = "ผู้บันทึก";
            // 
            // user_save
            // 
            this.user_save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.user_save.Location = new System.Drawing.Point(1065, 170);
            this.user_save.Name = "user_save";
            this.user_save.Size = new System.Drawing.Size(140, 21);
            this.user_save.TabIndex = 60;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(1002, 199);
            this.label28.Name = "label28";
            this.label28.TabIndex = 61;
            this.label28.Text = "ผู้แก้ไข";
            // 
            // useredit
            // 
            this.useredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.useredit.Location = new System.Drawing.Point(1065, 196);
            this.useredit.Name = "useredit";
            this.useredit.Size = new System.Drawing.Size(140, 21);
            this.useredit.TabIndex = 62;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(1002, 225);
            this.label29.Name = "label29";
            this.label29.TabIndex = 63;
            this.label29.Text = "ME";
            // 
            // me_true
            // 
            this.me_true.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.me_true.Location = new System.Drawing.Point(1065, 222);
            this.me_true.Name = "me_true";
            this.me_true.Size = new System.Drawing.Size(140, 21);
            this.me_true.TabIndex = 64;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(1002, 251);
            this.label31.Name = "label31";
            this.label31.TabIndex = 65;
            this.label31.Text = "สถานะ";
            // 
            // st_lock
            // 
            this.st_lock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st_lock.Location = new System.Drawing.Point(1065, 248);
            this.st_lock.Name = "st_lock";
            this.st_lock.Size = new System.Drawing.Size(140, 21);
            this.st_lock.TabIndex = 66;
            // 
            // lock_user
            // 
            this.lock_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lock_user.Location = new System.Drawing.Point(1210, 248);
            this.lock_user.Name = "lock_user";
            this.lock_user.Size = new System.Drawing.Size(135, 21);
            this.lock_user.TabIndex = 67;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(1065, 280);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(90, 35);
            this.bt_save.TabIndex = 68;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(1160, 280);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 35);
            this.button6.TabIndex = 69;
            this.button6.Text = "ล้างข้อมูล";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(1255, 280);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(90, 35);
            this.button7.TabIndex = 70;
            this.button7.Text = "ไม่ใช่ ME";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 13);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "วันที่บันทึก";
            // 
            // d_save1
            // 
            this.d_save1.Location = new System.Drawing.Point(90, 10);
            this.d_save1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_save1.Name = "d_save1";
            this.d_save1.Size = new System.Drawing.Size(110, 21);
            this.d_save1.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(206, 13);
            this.label26.Name = "label26";
            this.label26.TabIndex = 2;
            this.label26.Text = "ถึง";
            // 
            // d_save2
            // 
            this.d_save2.Location = new System.Drawing.Point(232, 10);
            this.d_save2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d_save2.Name = "d_save2";
            this.d_save2.Size = new System.Drawing.Size(110, 21);
            this.d_save2.TabIndex = 3;
            // 
            // bt_find
            // 
            this.bt_find.Location = new System.Drawing.Point(350, 6);
            this.bt_find.Name = "bt_find";
            this.bt_find.Size = new System.Drawing.Size(90, 28);
            this.bt_find.TabIndex = 4;
            this.bt_find.Text = "ค้นหา";
            this.bt_find.UseVisualStyleBackColor = true;
            this.bt_find.Click += new System.EventHandler(this.bt_find_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(8, 40);
            this.groupBox6.Controls.Add(this.r1);
            this.groupBox6.Controls.Add(this.r2);
            this.groupBox6.Controls.Add(this.r3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(432, 42);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.Text = "ส่ง Risk";
            // 
            // r1
            // 
            this.r1.AutoSize = true;
            this.r1.Location = new System.Drawing.Point(8, 17);
            this.r1.Name = "r1";
            this.r1.TabIndex = 0;
            this.r1.Text = "ส่งแล้ว";
            this.r1.UseVisualStyleBackColor = true;
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Location = new System.Drawing.Point(120, 17);
            this.r2.Name = "r2";
            this.r2.TabIndex = 1;
            this.r2.Text = "ยังไม่ส่ง";
            this.r2.UseVisualStyleBackColor = true;
            // 
            // r3
            // 
            this.r3.AutoSize = true;
            this.r3.Location = new System.Drawing.Point(240, 17);
            this.r3.Name = "r3";
            this.r3.TabIndex = 2;
            this.r3.Text = "ทั้งหมด";
            this.r3.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(450, 2);
            this.groupBox7.Controls.Add(this.r_byuser);
            this.groupBox7.Controls.Add(this.cbbyuser);
            this.groupBox7.Controls.Add(this.r_byhn);
            this.groupBox7.Controls.Add(this.txthnuser);
            this.groupBox7.Controls.Add(this.r_by_save);
            this.groupBox7.Controls.Add(this.cb_bydepart_save);
            this.groupBox7.Controls.Add(this.r_by_error);
            this.groupBox7.Controls.Add(this.cb_by_depart_error);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(620, 100);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.Text = "กรองรายการ";
            // 
            // r_byuser
            // 
            this.r_byuser.AutoSize = true;
            this.r_byuser.Location = new System.Drawing.Point(8, 20);
            this.r_byuser.Name = "r_byuser";
            this.r_byuser.TabIndex = 0;
            this.r_byuser.Text = "ผู้บันทึก";
            this.r_byuser.UseVisualStyleBackColor = true;
            // 
            // cbbyuser
            // 
            this.cbbyuser.FormattingEnabled = true;
            this.cbbyuser.Location = new System.Drawing.Point(120, 18);
            this.cbbyuser.Name = "cbbyuser";
            this.cbbyuser.Size = new System.Drawing.Size(180, 21);
            this.cbbyuser.TabIndex = 1;
            // 
            // r_byhn
            // 
            this.r_byhn.AutoSize = true;
            this.r_byhn.Location = new System.Drawing.Point(8, 48);
            this.r_byhn.Name = "r_byhn";
            this.r_byhn.TabIndex = 2;
            this.r_byhn.Text = "HN";
            this.r_byhn.UseVisualStyleBackColor = true;
            // 
            // txthnuser
            // 
            this.txthnuser.Location = new System.Drawing.Point(120, 46);
            this.txthnuser.Name = "txthnuser";
            this.txthnuser.Size = new System.Drawing.Size(180, 20);
            this.txthnuser.TabIndex = 3;
            // 
            // r_by_save
            // 
            this.r_by_save.AutoSize = true;
            this.r_by_save.Location = new System.Drawing.Point(310, 20);
            this.r_by_save.Name = "r_by_save";
            this.r_by_save.TabIndex = 4;
            this.r_by_save.Text = "หน่วยงานที่บันทึก";
            this.r_by_save.UseVisualStyleBackColor = true;
            // 
            // cb_bydepart_save
            // 
            this.cb_bydepart_save.FormattingEnabled = true;
            this.cb_bydepart_save.Location = new System.Drawing.Point(440, 18);
            this.cb_bydepart_save.Name = "cb_bydepart_save";
            this.cb_bydepart_save.Size = new System.Drawing.Size(170, 21);
            this.cb_bydepart_save.TabIndex = 5;
            // 
            // r_by_error
            // 
            this.r_by_error.AutoSize = true;
            this.r_by_error.Location = new System.Drawing.Point(310, 48);
            this.r_by_error.Name = "r_by_error";
            this.r_by_error.TabIndex = 6;
            this.r_by_error.Text = "หน่วยงานที่เกิดเหตุ";
            this.r_by_error.UseVisualStyleBackColor = true;
            // 
            // cb_by_depart_error
            // 
            this.cb_by_depart_error.FormattingEnabled = true;
            this.cb_by_depart_error.Location = new System.Drawing.Point(440, 46);
            this.cb_by_depart_error.Name = "cb_by_depart_error";
            this.cb_by_depart_error.Size = new System.Drawing.Size(170, 21);
            this.cb_by_depart_error.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1080, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 30);
            this.button1.TabIndex = 7;
            this.button1.Text = "ลบรายการ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bt_send_risk
            // 
            this.bt_send_risk.Location = new System.Drawing.Point(1080, 44);
            this.bt_send_risk.Name = "bt_send_risk";
            this.bt_send_risk.Size = new System.Drawing.Size(110, 30);
            this.bt_send_risk.TabIndex = 8;
            this.bt_send_risk.Text = "ส่งเข้า Risk รพ.";
            this.bt_send_risk.UseVisualStyleBackColor = true;
            this.bt_send_risk.Click += new System.EventHandler(this.bt_send_risk_Click);
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.n_datesave,
            this.n_depart_save,
            this.n_ot_save,
            this.n_date_error,
            this.n_depart_error,
            this.n_ot_error,
            this.severity_id,
            this.gv_errortype,
            this.gv_cause_error,
            this.gv_error,
            this.dg_textcontra,
            this.dg_textab,
            this.departsave_v,
            this.otsave_v,
            this.departerror_v,
            this.oterror_v,
            this.errortype_id,
            this.cuase_error_id,
            this.error_id,
            this.syncontra_id,
            this.hn_f_v,
            this.hn_t_v,
            this.had_v,
            this.case_type_v,
            this.qty_v,
            this.event_v,
            this.undoevent,
            this.user_v,
            this.lock_me,
            this.user_lock,
            this.me,
            this.edit,
            this.user_edit,
            this.text_ab,
            this.drugcode_f_v,
            this.drugcode_t_v,
            this.druguse_f_v,
            this.druguse_t_v,
            this.me_process_v,
            this.timeerror,
            this.g_riskid,
            this.g_incidentcode,
            this.g_risk_confirm,
            this.g_hn_false,
            this.g_hn_true,
            this.g_key,
            this.g_prepare,
            this.g_dispens,
            this.g_doctor});
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.ReadOnly = true;
            this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(1392, 286);
            this.dg.TabIndex = 0;
            this.dg.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellContentClick);
            this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
            // 
            // id
            // 
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // n_datesave
            // 
            this.n_datesave.HeaderText = "วันที่บันทึก";
            this.n_datesave.Name = "n_datesave";
            this.n_datesave.ReadOnly = true;
            // 
            // n_depart_save
            // 
            this.n_depart_save.HeaderText = "หน่วยงานที่บันทึก";
            this.n_depart_save.Name = "n_depart_save";
            this.n_depart_save.ReadOnly = true;
            // 
            // n_ot_save
            // 
            this.n_ot_save.HeaderText = "เวรที่บันทึก";
            this.n_ot_save.Name = "n_ot_save";
            this.n_ot_save.ReadOnly = true;
            // 
            // n_date_error
            // 
            this.n_date_error.HeaderText = "วันที่เกิดเหตุ";
            this.n_date_error.Name = "n_date_error";
            this.n_date_error.ReadOnly = true;
            // 
            // n_depart_error
            // 
            this.n_depart_error.HeaderText = "หน่วยงานที่เกิดเหตุ";
            this.n_depart_error.Name = "n_depart_error";
            this.n_depart_error.ReadOnly = true;
            // 
            // n_ot_error
            // 
            this.n_ot_error.HeaderText = "เวรที่เกิดเหตุ";
            this.n_ot_error.Name = "n_ot_error";
            this.n_ot_error.ReadOnly = true;
            // 
            // severity_id
            // 
            this.severity_id.HeaderText = "ระดับ";
            this.severity_id.Name = "severity_id";
            this.severity_id.ReadOnly = true;
            // 
            // gv_errortype
            // 
            this.gv_errortype.HeaderText = "ประเภท";
            this.gv_errortype.Name = "gv_errortype";
            this.gv_errortype.ReadOnly = true;
            // 
            // gv_cause_error
            // 
            this.gv_cause_error.HeaderText = "สาเหตุ";
            this.gv_cause_error.Name = "gv_cause_error";
            this.gv_cause_error.ReadOnly = true;
            // 
            // gv_error
            // 
            this.gv_error.HeaderText = "ความคลาดเคลื่อน";
            this.gv_error.Name = "gv_error";
            this.gv_error.ReadOnly = true;
            // 
            // dg_textcontra
            // 
            this.dg_textcontra.HeaderText = "ลักษณะเพิ่มเติม";
            this.dg_textcontra.Name = "dg_textcontra";
            this.dg_textcontra.ReadOnly = true;
            // 
            // dg_textab
            // 
            this.dg_textab.HeaderText = "ระบุเพิ่มเติม";
            this.dg_textab.Name = "dg_textab";
            this.dg_textab.ReadOnly = true;
            // 
            // departsave_v
            // 
            this.departsave_v.HeaderText = "depart_save";
            this.departsave_v.Name = "departsave_v";
            this.departsave_v.ReadOnly = true;
            this.departsave_v.Visible = false;
            // 
            // otsave_v
            // 
            this.otsave_v.HeaderText = "ot_save";
            this.otsave_v.Name = "otsave_v";
            this.otsave_v.ReadOnly = true;
            this.otsave_v.Visible = false;
            // 
            // departerror_v
            // 
            this.departerror_v.HeaderText = "depart_error";
            this.departerror_v.Name = "departerror_v";
            this.departerror_v.ReadOnly = true;
            this.departerror_v.Visible = false;
            // 
            // oterror_v
            // 
            this.oterror_v.HeaderText = "ot_error";
            this.oterror_v.Name = "oterror_v";
            this.oterror_v.ReadOnly = true;
            this.oterror_v.Visible = false;
            // 
            // errortype_id
            // 
            this.errortype_id.HeaderText = "iderrortype";
            this.errortype_id.Name = "errortype_id";
            this.errortype_id.ReadOnly = true;
            this.errortype_id.Visible = false;
            // 
            // cuase_error_id
            // 
            this.cuase_error_id.HeaderText = "idcuase_error";
            this.cuase_error_id.Name = "cuase_error_id";
            this.cuase_error_id.ReadOnly = true;
            this.cuase_error_id.Visible = false;
            // 
            // error_id
            // 
            this.error_id.HeaderText = "iderror";
            this.error_id.Name = "error_id";
            this.error_id.ReadOnly = true;
            this.error_id.Visible = false;
            // 
            // syncontra_id
            // 
            this.syncontra_id.HeaderText = "idsyncontra";
            this.syncontra_id.Name = "syncontra_id";
            this.syncontra_id.ReadOnly = true;
            this.syncontra_id.Visible = false;
            // 
            // hn_f_v
            // 
            this.hn_f_v.HeaderText = "hn_f";
            this.hn_f_v.Name = "hn_f_v";
            this.hn_f_v.ReadOnly = true;
            this.hn_f_v.Visible = false;
            // 
            // hn_t_v
            // 
            this.hn_t_v.HeaderText = "hn_t";
            this.hn_t_v.Name = "hn_t_v";
            this.hn_t_v.ReadOnly = true;
            this.hn_t_v.Visible = false;
            // 
            // had_v
            // 
            this.had_v.HeaderText = "HAD";
            this.had_v.Name = "had_v";
            this.had_v.ReadOnly = true;
            // 
            // case_type_v
            // 
            this.case_type_v.HeaderText = "casetype";
            this.case_type_v.Name = "case_type_v";
            this.case_type_v.ReadOnly = true;
            this.case_type_v.Visible = false;
            // 
            // qty_v
            // 
            this.qty_v.HeaderText = "จำนวน";
            this.qty_v.Name = "qty_v";
            this.qty_v.ReadOnly = true;
            // 
            // event_v
            // 
            this.event_v.HeaderText = "เหตุการณ์";
            this.event_v.Name = "event_v";
            this.event_v.ReadOnly = true;
            // 
            // undoevent
            // 
            this.undoevent.HeaderText = "การแก้ไข";
            this.undoevent.Name = "undoevent";
            this.undoevent.ReadOnly = true;
            // 
            // user_v
            // 
            this.user_v.HeaderText = "ผู้บันทึก";
            this.user_v.Name = "user_v";
            this.user_v.ReadOnly = true;
            // 
            // lock_me
            // 
            this.lock_me.HeaderText = "lock";
            this.lock_me.Name = "lock_me";
            this.lock_me.ReadOnly = true;
            this.lock_me.Visible = false;
            // 
            // user_lock
            // 
            this.user_lock.HeaderText = "user_lock";
            this.user_lock.Name = "user_lock";
            this.user_lock.ReadOnly = true;
            this.user_lock.Visible = false;
            // 
            // me
            // 
            this.me.HeaderText = "ME";
            this.me.Name = "me";
            this.me.ReadOnly = true;
            // 
            // edit
            // 
            this.edit.HeaderText = "edit";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Visible = false;
            // 
            // user_edit
            // 
            this.user_edit.HeaderText = "ผู้แก้ไข";
            this.user_edit.Name = "user_edit";
            this.user_edit.ReadOnly = true;
            // 
            // text_ab
            // 
            this.text_ab.HeaderText = "text_ab";
            this.text_ab.Name = "text_ab";
            this.text_ab.ReadOnly = true;
            this.text_ab.Visible = false;
            // 
            // drugcode_f_v
            // 
            this.drugcode_f_v.HeaderText = "ยาที่ผิด";
            this.drugcode_f_v.Name = "drugcode_f_v";
            this.drugcode_f_v.ReadOnly = true;
            // 
            // drugcode_t_v
            // 
            this.drugcode_t_v.HeaderText = "ยาที่ถูก";
            this.drugcode_t_v.Name = "drugcode_t_v";
            this.drugcode_t_v.ReadOnly = true;
            // 
            // druguse_f_v
            // 
            this.druguse_f_v.HeaderText = "วิธีใช้ที่ผิด";
            this.druguse_f_v.Name = "druguse_f_v";
            this.druguse_f_v.ReadOnly = true;
            // 
            // druguse_t_v
            // 
            this.druguse_t_v.HeaderText = "วิธีใช้ที่ถูก";
            this.druguse_t_v.Name = "druguse_t_v";
            this.druguse_t_v.ReadOnly = true;
            // 
            // me_process_v
            // 
            this.me_process_v.HeaderText = "me_process";
            this.me_process_v.Name = "me_process_v";
            this.me_process_v.ReadOnly = true;
            this.me_process_v.Visible = false;
            // 
            // timeerror
            // 
            this.timeerror.HeaderText = "เวลาเกิดเหตุ";
            this.timeerror.Name = "timeerror";
            this.timeerror.ReadOnly = true;
            // 
            // g_riskid
            // 
            this.g_riskid.HeaderText = "Risk ID";
            this.g_riskid.Name = "g_riskid";
            this.g_riskid.ReadOnly = true;
            // 
            // g_incidentcode
            // 
            this.g_incidentcode.HeaderText = "Incident";
            this.g_incidentcode.Name = "g_incidentcode";
            this.g_incidentcode.ReadOnly = true;
            // 
            // g_risk_confirm
            // 
            this.g_risk_confirm.HeaderText = "risk_confirm";
            this.g_risk_confirm.Name = "g_risk_confirm";
            this.g_risk_confirm.ReadOnly = true;
            this.g_risk_confirm.Visible = false;
            // 
            // g_hn_false
            // 
            this.g_hn_false.HeaderText = "HN ที่ผิด";
            this.g_hn_false.Name = "g_hn_false";
            this.g_hn_false.ReadOnly = true;
            // 
            // g_hn_true
            // 
            this.g_hn_true.HeaderText = "HN ที่ถูก";
            this.g_hn_true.Name = "g_hn_true";
            this.g_hn_true.ReadOnly = true;
            // 
            // g_key
            // 
            this.g_key.HeaderText = "ผู้คีย์";
            this.g_key.Name = "g_key";
            this.g_key.ReadOnly = true;
            // 
            // g_prepare
            // 
            this.g_prepare.HeaderText = "ผู้จัดยา";
            this.g_prepare.Name = "g_prepare";
            this.g_prepare.ReadOnly = true;
            // 
            // g_dispens
            // 
            this.g_dispens.HeaderText = "ผู้จ่ายยา";
            this.g_dispens.Name = "g_dispens";
            this.g_dispens.ReadOnly = true;
            // 
            // g_doctor
            // 
            this.g_doctor.HeaderText = "แพทย์";
            this.g_doctor.Name = "g_doctor";
            this.g_doctor.ReadOnly = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 13);
            this.label30.Name = "label30";
            this.label30.TabIndex = 0;
            this.label30.Text = "วันที่บันทึก";
            // 
            // dr1
            // 
            this.dr1.Location = new System.Drawing.Point(90, 10);
            this.dr1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dr1.Name = "dr1";
            this.dr1.Size = new System.Drawing.Size(110, 21);
            this.dr1.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(206, 13);
            this.label32.Name = "label32";
            this.label32.TabIndex = 2;
            this.label32.Text = "ถึง";
            // 
            // dr2
            // 
            this.dr2.Location = new System.Drawing.Point(232, 10);
            this.dr2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dr2.Name = "dr2";
            this.dr2.Size = new System.Drawing.Size(110, 21);
            this.dr2.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 43);
            this.label35.Name = "label35";
            this.label35.TabIndex = 4;
            this.label35.Text = "ประเภทผู้ป่วย";
            // 
            // casetype
            // 
            this.casetype.FormattingEnabled = true;
            this.casetype.Location = new System.Drawing.Point(90, 40);
            this.casetype.Items.AddRange(new object[] {
            "ALL",
            "OPD CASE",
            "IPD CASE"});
            this.casetype.Name = "casetype";
            this.casetype.Size = new System.Drawing.Size(110, 21);
            this.casetype.TabIndex = 5;
            this.casetype.SelectedIndexChanged += new System.EventHandler(this.casetype_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(8, 70);
            this.groupBox3.Controls.Add(this.r_all);
            this.groupBox3.Controls.Add(this.r_me);
            this.groupBox3.Controls.Add(this.r_not_me);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(334, 42);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.Text = "ME";
            // 
            // r_all
            // 
            this.r_all.AutoSize = true;
            this.r_all.Location = new System.Drawing.Point(8, 17);
            this.r_all.Name = "r_all";
            this.r_all.TabIndex = 0;
            this.r_all.Text = "ทั้งหมด";
            this.r_all.UseVisualStyleBackColor = true;
            // 
            // r_me
            // 
            this.r_me.AutoSize = true;
            this.r_me.Location = new System.Drawing.Point(110, 17);
            this.r_me.Name = "r_me";
            this.r_me.TabIndex = 1;
            this.r_me.Text = "ME";
            this.r_me.UseVisualStyleBackColor = true;
            // 
            // r_not_me
            // 
            this.r_not_me.AutoSize = true;
            this.r_not_me.Location = new System.Drawing.Point(210, 17);
            this.r_not_me.Name = "r_not_me";
            this.r_not_me.TabIndex = 2;
            this.r_not_me.Text = "ไม่ใช่ ME";
            this.r_not_me.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 123);
            this.label33.Name = "label33";
            this.label33.TabIndex = 7;
            this.label33.Text = "รายงาน";
            // 
            // cb_rp
            // 
            this.cb_rp.FormattingEnabled = true;
            this.cb_rp.Location = new System.Drawing.Point(90, 120);
            this.cb_rp.Items.AddRange(new object[] {
            "รายงานรายละเอียดการลงความคลาดเคลื่อน",
            "สรุปความคลาดเคลื่อน",
            "รายงานภาพรวมหน่วยงานกับความคลาดเคลื่อน",
            "รายงานภาพรวมหน่วยงานกับระดับความรุนแรง",
            "รายงานภาพรวมความคลาดเคลื่อนกับระดับความรุนแรง",
            "รายงานความถี่ความคลาดเคลื่อนตามรายการยา"});
            this.cb_rp.Name = "cb_rp";
            this.cb_rp.Size = new System.Drawing.Size(252, 21);
            this.cb_rp.TabIndex = 8;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(90, 150);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(150, 30);
            this.button5.TabIndex = 9;
            this.button5.Text = "แสดงรายงาน";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(250, 156);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "เฉพาะ HAD";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(360, 4);
            this.groupBox4.Controls.Add(this.r_save_all);
            this.groupBox4.Controls.Add(this.r_phar);
            this.groupBox4.Controls.Add(this.r_other);
            this.groupBox4.Controls.Add(this.chl_depart);
            this.groupBox4.Controls.Add(this.reset_save);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 180);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.Text = "หน่วยงานที่บันทึก";
            // 
            // r_save_all
            // 
            this.r_save_all.AutoSize = true;
            this.r_save_all.Location = new System.Drawing.Point(8, 17);
            this.r_save_all.Name = "r_save_all";
            this.r_save_all.TabIndex = 0;
            this.r_save_all.Text = "ทั้งหมด";
            this.r_save_all.UseVisualStyleBackColor = true;
            this.r_save_all.CheckedChanged += new System.EventHandler(this.r_save_all_CheckedChanged);
            // 
            // r_phar
            // 
            this.r_phar.AutoSize = true;
            this.r_phar.Location = new System.Drawing.Point(100, 17);
            this.r_phar.Name = "r_phar";
            this.r_phar.TabIndex = 1;
            this.r_phar.Text = "ห้องยา";
            this.r_phar.UseVisualStyleBackColor = true;
            this.r_phar.CheckedChanged += new System.EventHandler(this.r_phar_CheckedChanged);
            // 
            // r_other
            // 
            this.r_other.AutoSize = true;
            this.r_other.Location = new System.Drawing.Point(192, 17);
            this.r_other.Name = "r_other";
            this.r_other.TabIndex = 2;
            this.r_other.Text = "อื่นๆ";
            this.r_other.UseVisualStyleBackColor = true;
            this.r_other.CheckedChanged += new System.EventHandler(this.r_other_CheckedChanged);
            // 
            // chl_depart
            // 
            this.chl_depart.FormattingEnabled = true;
            this.chl_depart.Location = new System.Drawing.Point(8, 42);
            this.chl_depart.Name = "chl_depart";
            this.chl_depart.Size = new System.Drawing.Size(314, 109);
            this.chl_depart.TabIndex = 3;
            // 
            // reset_save
            // 
            this.reset_save.AutoSize = true;
            this.reset_save.Location = new System.Drawing.Point(8, 155);
            this.reset_save.Name = "reset_save";
            this.reset_save.TabIndex = 4;
            this.reset_save.Text = "ไม่เลือกทั้งหมด";
            this.reset_save.UseVisualStyleBackColor = true;
            this.reset_save.CheckedChanged += new System.EventHandler(this.reset_save_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(700, 4);
            this.groupBox5.Controls.Add(this.r_error_all);
            this.groupBox5.Controls.Add(this.r_phar_error);
            this.groupBox5.Controls.Add(this.r_other_error);
            this.groupBox5.Controls.Add(this.chl_depart_1);
            this.groupBox5.Controls.Add(this.reset_error);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(330, 180);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.Text = "หน่วยงานที่เกิดเหตุ";
            // 
            // r_error_all
            // 
            this.r_error_all.AutoSize = true;
            this.r_error_all.Location = new System.Drawing.Point(8, 17);
            this.r_error_all.Name = "r_error_all";
            this.r_error_all.TabIndex = 0;
            this.r_error_all.Text = "ทั้งหมด";
            this.r_error_all.UseVisualStyleBackColor = true;
            this.r_error_all.CheckedChanged += new System.EventHandler(this.r_error_all_CheckedChanged);
            // 
            // r_phar_error
            // 
            this.r_phar_error.AutoSize = true;
            this.r_phar_error.Location = new System.Drawing.Point(100, 17);
            this.r_phar_error.Name = "r_phar_error";
            this.r_phar_error.TabIndex = 1;
            this.r_phar_error.Text = "ห้องยา";
            this.r_phar_error.UseVisualStyleBackColor = true;
            this.r_phar_error.CheckedChanged += new System.EventHandler(this.r_phar_error_CheckedChanged);
            // 
            // r_other_error
            // 
            this.r_other_error.AutoSize = true;
            this.r_other_error.Location = new System.Drawing.Point(192, 17);
            this.r_other_error.Name = "r_other_error";
            this.r_other_error.TabIndex = 2;
            this.r_other_error.Text = "อื่นๆ";
            this.r_other_error.UseVisualStyleBackColor = true;
            this.r_other_error.CheckedChanged += new System.EventHandler(this.r_other_error_CheckedChanged);
            // 
            // chl_depart_1
            // 
            this.chl_depart_1.FormattingEnabled = true;
            this.chl_depart_1.Location = new System.Drawing.Point(8, 42);
            this.chl_depart_1.Name = "chl_depart_1";
            this.chl_depart_1.Size = new System.Drawing.Size(314, 109);
            this.chl_depart_1.TabIndex = 3;
            // 
            // reset_error
            // 
            this.reset_error.AutoSize = true;
            this.reset_error.Location = new System.Drawing.Point(8, 155);
            this.reset_error.Name = "reset_error";
            this.reset_error.TabIndex = 4;
            this.reset_error.Text = "ไม่เลือกทั้งหมด";
            this.reset_error.UseVisualStyleBackColor = true;
            this.reset_error.CheckedChanged += new System.EventHandler(this.reset_error_CheckedChanged);
            // 
            // dg_rp
            // 
            this.dg_rp.AllowUserToAddRows = false;
            this.dg_rp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_rp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_rp.Location = new System.Drawing.Point(8, 192);
            this.dg_rp.Name = "dg_rp";
            this.dg_rp.Size = new System.Drawing.Size(1376, 574);
            this.dg_rp.TabIndex = 13;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 13);
            this.label37.Name = "label37";
            this.label37.TabIndex = 0;
            this.label37.Text = "เครื่องมือ";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(8, 36);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(220, 30);
            this.button4.TabIndex = 1;
            this.button4.Text = "แปลงรหัสยาเป็นชื่อยา";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(8, 72);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(220, 30);
            this.button8.TabIndex = 2;
            this.button8.Text = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(8, 108);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(220, 30);
            this.button9.TabIndex = 3;
            this.button9.Text = "คัดลอกชื่อผู้ป่วย";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // f_mederror
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 800);
            this.Controls.Add(this.tabControl1);
            this.Name = "f_mederror";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกความคลาดเคลื่อนทางยา (Medication Error)";
            this.Load += new System.EventHandler(this.f_mederror_Load);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tab_report.ResumeLayout(false);
            this.tab_report.PerformLayout();
            this.tab_record.ResumeLayout(false);
            this.tab_record.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qty)).EndInit();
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
    }
}
