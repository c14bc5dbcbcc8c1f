namespace PharMS
{
    partial class f_drugstroe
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f_drugstroe));
            this.drugstroe = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.hn = new System.Windows.Forms.TextBox();
            this.ptname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.age = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_prepare = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.vn = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pttype = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.refill = new System.Windows.Forms.RadioButton();
            this.fill = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.day_interval = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.amount = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugstroeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_hospname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.format_send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oapp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_day_interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateprepare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datesend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daterecieve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usersave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblallergy = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pttel = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.bt_prt_sum = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.label13 = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.TextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label14 = new System.Windows.Forms.Label();
            this.dtp_datesend = new System.Windows.Forms.DateTimePicker();
            this.button3 = new System.Windows.Forms.Button();
            this.oapp_ = new System.Windows.Forms.Label();
            this.c_oapp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.p = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.drug_send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drug_use = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty_send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drug_old = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drug_use_old = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty_old = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.button4 = new System.Windows.Forms.Button();
            this.bt_line = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.prt_1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.prt_2 = new System.Windows.Forms.ComboBox();
            this.button7 = new System.Windows.Forms.Button();
            this.dtp_pt_recieve = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.btdel = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.teldrugstroe = new System.Windows.Forms.TextBox();
            this.bt_send_uc = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // drugstroe
            // 
            this.drugstroe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.drugstroe.FormattingEnabled = true;
            this.drugstroe.Location = new System.Drawing.Point(712, 41);
            this.drugstroe.Name = "drugstroe";
            this.drugstroe.Size = new System.Drawing.Size(285, 24);
            this.drugstroe.TabIndex = 0;
            this.drugstroe.SelectedIndexChanged += new System.EventHandler(this.drugstroe_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(637, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "เลือกร้านยา";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(13, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "HN";
            // 
            // hn
            // 
            this.hn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.hn.Location = new System.Drawing.Point(47, 11);
            this.hn.Name = "hn";
            this.hn.Size = new System.Drawing.Size(122, 23);
            this.hn.TabIndex = 3;
            // 
            // ptname
            // 
            this.ptname.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ptname.Location = new System.Drawing.Point(402, 13);
            this.ptname.Name = "ptname";
            this.ptname.Size = new System.Drawing.Size(254, 23);
            this.ptname.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(338, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "ชื่อ - สกุล";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(658, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "อายุ";
            // 
            // age
            // 
            this.age.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.age.Location = new System.Drawing.Point(692, 13);
            this.age.Name = "age";
            this.age.Size = new System.Drawing.Size(68, 23);
            this.age.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(766, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "ปี";
            // 
            // dtp_prepare
            // 
            this.dtp_prepare.CustomFormat = "dd/MM/yyyy";
            this.dtp_prepare.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_prepare.Location = new System.Drawing.Point(94, 73);
            this.dtp_prepare.Name = "dtp_prepare";
            this.dtp_prepare.Size = new System.Drawing.Size(88, 20);
            this.dtp_prepare.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(7, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "วันที่เริ่มเตรียม";
            // 
            // vn
            // 
            this.vn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vn.Location = new System.Drawing.Point(210, 12);
            this.vn.Name = "vn";
            this.vn.Size = new System.Drawing.Size(122, 23);
            this.vn.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(176, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 17);
            this.label7.TabIndex = 11;
            this.label7.Text = "VN";
            // 
            // pttype
            // 
            this.pttype.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pttype.Location = new System.Drawing.Point(94, 41);
            this.pttype.Name = "pttype";
            this.pttype.Size = new System.Drawing.Size(285, 23);
            this.pttype.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(7, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "สิทธิการรักษา";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.OrangeRed;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(9, 571);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(166, 45);
            this.button1.TabIndex = 15;
            this.button1.Text = "บันทึกใบสั่งยา(1)";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.refill);
            this.groupBox1.Controls.Add(this.fill);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox1.Location = new System.Drawing.Point(407, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(249, 49);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รูปแบบการรับยา";
            // 
            // refill
            // 
            this.refill.AutoSize = true;
            this.refill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.refill.ForeColor = System.Drawing.Color.OrangeRed;
            this.refill.Location = new System.Drawing.Point(111, 19);
            this.refill.Name = "refill";
            this.refill.Size = new System.Drawing.Size(134, 21);
            this.refill.TabIndex = 1;
            this.refill.TabStop = true;
            this.refill.Text = "รับที่ร้านขายยาทุก";
            this.refill.UseVisualStyleBackColor = true;
            // 
            // fill
            // 
            this.fill.AutoSize = true;
            this.fill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.fill.ForeColor = System.Drawing.Color.OrangeRed;
            this.fill.Location = new System.Drawing.Point(6, 19);
            this.fill.Name = "fill";
            this.fill.Size = new System.Drawing.Size(97, 21);
            this.fill.TabIndex = 0;
            this.fill.TabStop = true;
            this.fill.Text = "รับครั้งเดียว";
            this.fill.UseVisualStyleBackColor = true;
            this.fill.CheckedChanged += new System.EventHandler(this.fill_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.Location = new System.Drawing.Point(906, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 17);
            this.label10.TabIndex = 20;
            this.label10.Text = "วัน";
            // 
            // day_interval
            // 
            this.day_interval.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.day_interval.FormattingEnabled = true;
            this.day_interval.Items.AddRange(new object[] {
            "28",
            "56",
            "84",
            "1"});
            this.day_interval.Location = new System.Drawing.Point(860, 100);
            this.day_interval.Name = "day_interval";
            this.day_interval.Size = new System.Drawing.Size(40, 24);
            this.day_interval.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(960, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 17);
            this.label11.TabIndex = 22;
            this.label11.Text = "จำนวน";
            // 
            // amount
            // 
            this.amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.amount.FormattingEnabled = true;
            this.amount.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.amount.Location = new System.Drawing.Point(1012, 98);
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(59, 24);
            this.amount.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(1077, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 17);
            this.label12.TabIndex = 23;
            this.label12.Text = "ครั้ง";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.dg_hn,
            this.dg_vn,
            this.dg_ptname,
            this.tel1,
            this.drugstroeid,
            this.dg_hospname,
            this.format_send,
            this.oapp,
            this.dg_day_interval,
            this.dg_amount,
            this.seq,
            this.dateprepare,
            this.datesend,
            this.daterecieve,
            this.usersave,
            this.Tel2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1200, 132);
            this.dataGridView1.TabIndex = 24;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 50;
            // 
            // dg_hn
            // 
            this.dg_hn.HeaderText = "HN";
            this.dg_hn.Name = "dg_hn";
            this.dg_hn.ReadOnly = true;
            // 
            // dg_vn
            // 
            this.dg_vn.HeaderText = "VN(เลขที่ใบสั่งยา)";
            this.dg_vn.Name = "dg_vn";
            this.dg_vn.ReadOnly = true;
            // 
            // dg_ptname
            // 
            this.dg_ptname.HeaderText = "ชื่อผู้ป่วย";
            this.dg_ptname.Name = "dg_ptname";
            this.dg_ptname.ReadOnly = true;
            // 
            // tel1
            // 
            this.tel1.HeaderText = "เบอร์ผู้ป่วย";
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            // 
            // drugstroeid
            // 
            this.drugstroeid.HeaderText = "รหัสร้านขายยา";
            this.drugstroeid.Name = "drugstroeid";
            this.drugstroeid.ReadOnly = true;
            // 
            // dg_hospname
            // 
            this.dg_hospname.HeaderText = "ร้านขายยา";
            this.dg_hospname.Name = "dg_hospname";
            this.dg_hospname.ReadOnly = true;
            // 
            // format_send
            // 
            this.format_send.HeaderText = "รูปแบบ";
            this.format_send.Name = "format_send";
            this.format_send.ReadOnly = true;
            this.format_send.Width = 50;
            // 
            // oapp
            // 
            this.oapp.HeaderText = "นัด(กี่เดือน)";
            this.oapp.Name = "oapp";
            this.oapp.ReadOnly = true;
            this.oapp.Width = 50;
            // 
            // dg_day_interval
            // 
            this.dg_day_interval.HeaderText = "แบ่งทุก(วัน)";
            this.dg_day_interval.Name = "dg_day_interval";
            this.dg_day_interval.ReadOnly = true;
            this.dg_day_interval.Width = 50;
            // 
            // dg_amount
            // 
            this.dg_amount.HeaderText = "จำนวนครั้ง";
            this.dg_amount.Name = "dg_amount";
            this.dg_amount.ReadOnly = true;
            this.dg_amount.Width = 50;
            // 
            // seq
            // 
            this.seq.HeaderText = "ครั้งที่";
            this.seq.Name = "seq";
            this.seq.ReadOnly = true;
            this.seq.Width = 50;
            // 
            // dateprepare
            // 
            this.dateprepare.HeaderText = "วันที่จัดเตรียม";
            this.dateprepare.Name = "dateprepare";
            this.dateprepare.ReadOnly = true;
            this.dateprepare.Width = 70;
            // 
            // datesend
            // 
            this.datesend.HeaderText = "วันที่ส่ง";
            this.datesend.Name = "datesend";
            this.datesend.ReadOnly = true;
            this.datesend.Width = 70;
            // 
            // daterecieve
            // 
            this.daterecieve.HeaderText = "วันเริ่มรับยา";
            this.daterecieve.Name = "daterecieve";
            this.daterecieve.Width = 70;
            // 
            // usersave
            // 
            this.usersave.HeaderText = "ผู้บันทึกข้อมูล";
            this.usersave.Name = "usersave";
            this.usersave.ReadOnly = true;
            // 
            // Tel2
            // 
            this.Tel2.HeaderText = "เบอร์ร้านขายยา";
            this.Tel2.Name = "Tel2";
            this.Tel2.ReadOnly = true;
            // 
            // lblallergy
            // 
            this.lblallergy.AutoSize = true;
            this.lblallergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblallergy.Location = new System.Drawing.Point(23, 107);
            this.lblallergy.Name = "lblallergy";
            this.lblallergy.Size = new System.Drawing.Size(0, 17);
            this.lblallergy.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(394, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 17);
            this.label9.TabIndex = 27;
            this.label9.Text = "เบอร์โทรผู้ป่วย";
            // 
            // pttel
            // 
            this.pttel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pttel.Location = new System.Drawing.Point(485, 42);
            this.pttel.Name = "pttel";
            this.pttel.Size = new System.Drawing.Size(145, 23);
            this.pttel.TabIndex = 26;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1218, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(25, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "testline";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // bt_prt_sum
            // 
            this.bt_prt_sum.BackColor = System.Drawing.Color.CadetBlue;
            this.bt_prt_sum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_prt_sum.Location = new System.Drawing.Point(611, 607);
            this.bt_prt_sum.Name = "bt_prt_sum";
            this.bt_prt_sum.Size = new System.Drawing.Size(116, 43);
            this.bt_prt_sum.TabIndex = 29;
            this.bt_prt_sum.Text = "พิมพ์ใบส่งต่อ(4)";
            this.bt_prt_sum.UseVisualStyleBackColor = false;
            this.bt_prt_sum.Click += new System.EventHandler(this.bt_prt_sum_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(808, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 17);
            this.label13.TabIndex = 31;
            this.label13.Text = "ที่อยู่";
            // 
            // address
            // 
            this.address.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.address.Location = new System.Drawing.Point(844, 13);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(368, 23);
            this.address.TabIndex = 30;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(183, 597);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 17);
            this.label14.TabIndex = 33;
            this.label14.Text = "วันที่ส่งยา";
            // 
            // dtp_datesend
            // 
            this.dtp_datesend.CustomFormat = "dd/MM/yyyy";
            this.dtp_datesend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_datesend.Location = new System.Drawing.Point(247, 597);
            this.dtp_datesend.Name = "dtp_datesend";
            this.dtp_datesend.Size = new System.Drawing.Size(88, 20);
            this.dtp_datesend.TabIndex = 32;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.OrangeRed;
            this.button3.Location = new System.Drawing.Point(341, 589);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 29);
            this.button3.TabIndex = 34;
            this.button3.Text = "บันทึกส่งยาวันที่(2)";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // oapp_
            // 
            this.oapp_.AutoSize = true;
            this.oapp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.oapp_.Location = new System.Drawing.Point(661, 102);
            this.oapp_.Name = "oapp_";
            this.oapp_.Size = new System.Drawing.Size(25, 17);
            this.oapp_.TabIndex = 36;
            this.oapp_.Text = "นัด";
            // 
            // c_oapp
            // 
            this.c_oapp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.c_oapp.FormattingEnabled = true;
            this.c_oapp.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.c_oapp.Location = new System.Drawing.Point(692, 99);
            this.c_oapp.Name = "c_oapp";
            this.c_oapp.Size = new System.Drawing.Size(40, 24);
            this.c_oapp.TabIndex = 35;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label15.Location = new System.Drawing.Point(738, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 17);
            this.label15.TabIndex = 37;
            this.label15.Text = "เดือน";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label16.Location = new System.Drawing.Point(788, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 17);
            this.label16.TabIndex = 38;
            this.label16.Text = "แบ่งจ่ายทุก";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.p,
            this.drug_send,
            this.drug_use,
            this.qty_send,
            this.drug_old,
            this.drug_use_old,
            this.qty_old,
            this.icode});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(1200, 273);
            this.dataGridView2.TabIndex = 25;
            // 
            // p
            // 
            this.p.HeaderText = "ส่ง";
            this.p.Name = "p";
            this.p.ReadOnly = true;
            this.p.Width = 50;
            // 
            // drug_send
            // 
            this.drug_send.HeaderText = "รายการยาที่ส่ง";
            this.drug_send.Name = "drug_send";
            this.drug_send.ReadOnly = true;
            this.drug_send.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.drug_send.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.drug_send.Width = 290;
            // 
            // drug_use
            // 
            this.drug_use.HeaderText = "วิธีใช้";
            this.drug_use.Name = "drug_use";
            this.drug_use.ReadOnly = true;
            this.drug_use.Width = 200;
            // 
            // qty_send
            // 
            this.qty_send.HeaderText = "จำนวน";
            this.qty_send.Name = "qty_send";
            this.qty_send.ReadOnly = true;
            this.qty_send.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qty_send.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qty_send.Width = 50;
            // 
            // drug_old
            // 
            this.drug_old.HeaderText = "รายการยาเดิม";
            this.drug_old.Name = "drug_old";
            this.drug_old.ReadOnly = true;
            this.drug_old.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.drug_old.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.drug_old.Width = 290;
            // 
            // drug_use_old
            // 
            this.drug_use_old.HeaderText = "วิธีใช้";
            this.drug_use_old.Name = "drug_use_old";
            this.drug_use_old.ReadOnly = true;
            this.drug_use_old.Width = 200;
            // 
            // qty_old
            // 
            this.qty_old.HeaderText = "จำนวน";
            this.qty_old.Name = "qty_old";
            this.qty_old.ReadOnly = true;
            this.qty_old.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qty_old.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qty_old.Width = 50;
            // 
            // icode
            // 
            this.icode.HeaderText = "icode";
            this.icode.Name = "icode";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 661);
            this.splitter1.TabIndex = 40;
            this.splitter1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Location = new System.Drawing.Point(12, 137);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer2.Size = new System.Drawing.Size(1200, 409);
            this.splitContainer2.SplitterDistance = 132;
            this.splitContainer2.TabIndex = 41;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.OrangeRed;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button4.Location = new System.Drawing.Point(466, 606);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(139, 43);
            this.button4.TabIndex = 42;
            this.button4.Text = "บันทึกรายการยา(3)";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // bt_line
            // 
            this.bt_line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bt_line.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_line.ForeColor = System.Drawing.Color.White;
            this.bt_line.Location = new System.Drawing.Point(972, 558);
            this.bt_line.Name = "bt_line";
            this.bt_line.Size = new System.Drawing.Size(15, 43);
            this.bt_line.TabIndex = 43;
            this.bt_line.Text = "LINE+ส่งสปสช";
            this.bt_line.UseVisualStyleBackColor = false;
            this.bt_line.Visible = false;
            this.bt_line.Click += new System.EventHandler(this.bt_line_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.CadetBlue;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button5.Location = new System.Drawing.Point(736, 607);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(140, 43);
            this.button5.TabIndex = 44;
            this.button5.Text = "พิมพ์รับยาผู้ป่วย(5)";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.CadetBlue;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button6.Location = new System.Drawing.Point(880, 607);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(140, 43);
            this.button6.TabIndex = 45;
            this.button6.Text = "พิมพ์ใบปะถุงยา(6)";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // printDocument3
            // 
            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // prt_1
            // 
            this.prt_1.FormattingEnabled = true;
            this.prt_1.Location = new System.Drawing.Point(858, 555);
            this.prt_1.Name = "prt_1";
            this.prt_1.Size = new System.Drawing.Size(354, 21);
            this.prt_1.TabIndex = 46;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(709, 555);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 13);
            this.label17.TabIndex = 47;
            this.label17.Text = "เลือกเครื่องพิมพ์ใบส่งต่อ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 555);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(168, 13);
            this.label18.TabIndex = 49;
            this.label18.Text = "เลือกเครื่องพิมพ์ใบนัด/แปะหน้าถุง";
            // 
            // prt_2
            // 
            this.prt_2.FormattingEnabled = true;
            this.prt_2.Location = new System.Drawing.Point(186, 555);
            this.prt_2.Name = "prt_2";
            this.prt_2.Size = new System.Drawing.Size(405, 21);
            this.prt_2.TabIndex = 48;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.OrangeRed;
            this.button7.Location = new System.Drawing.Point(341, 622);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 28);
            this.button7.TabIndex = 52;
            this.button7.Text = "บันทึกเริ่มรับยา";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // dtp_pt_recieve
            // 
            this.dtp_pt_recieve.CustomFormat = "dd/MM/yyyy";
            this.dtp_pt_recieve.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_pt_recieve.Location = new System.Drawing.Point(247, 630);
            this.dtp_pt_recieve.Name = "dtp_pt_recieve";
            this.dtp_pt_recieve.Size = new System.Drawing.Size(88, 20);
            this.dtp_pt_recieve.TabIndex = 50;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label19.Location = new System.Drawing.Point(183, 630);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 17);
            this.label19.TabIndex = 51;
            this.label19.Text = "เริ่มรับยา";
            // 
            // btdel
            // 
            this.btdel.BackColor = System.Drawing.Color.Orange;
            this.btdel.Location = new System.Drawing.Point(9, 622);
            this.btdel.Name = "btdel";
            this.btdel.Size = new System.Drawing.Size(166, 25);
            this.btdel.TabIndex = 53;
            this.btdel.Text = "ลบใบสั่งยา";
            this.btdel.UseVisualStyleBackColor = false;
            this.btdel.Click += new System.EventHandler(this.btdel_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.Location = new System.Drawing.Point(1009, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 17);
            this.label20.TabIndex = 55;
            this.label20.Text = "Tel.";
            // 
            // teldrugstroe
            // 
            this.teldrugstroe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.teldrugstroe.Location = new System.Drawing.Point(1043, 42);
            this.teldrugstroe.Name = "teldrugstroe";
            this.teldrugstroe.Size = new System.Drawing.Size(169, 23);
            this.teldrugstroe.TabIndex = 54;
            // 
            // bt_send_uc
            // 
            this.bt_send_uc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bt_send_uc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_send_uc.ForeColor = System.Drawing.Color.White;
            this.bt_send_uc.Location = new System.Drawing.Point(1043, 604);
            this.bt_send_uc.Name = "bt_send_uc";
            this.bt_send_uc.Size = new System.Drawing.Size(169, 43);
            this.bt_send_uc.TabIndex = 56;
            this.bt_send_uc.Text = "ส่ง สปสช + Line";
            this.bt_send_uc.UseVisualStyleBackColor = false;
            this.bt_send_uc.Click += new System.EventHandler(this.bt_send_uc_Click);
            // 
            // f_drugstroe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.bt_send_uc);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.teldrugstroe);
            this.Controls.Add(this.btdel);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.dtp_pt_recieve);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.prt_2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.prt_1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.bt_line);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.lblallergy);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dtp_datesend);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.oapp_);
            this.Controls.Add(this.c_oapp);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.address);
            this.Controls.Add(this.bt_prt_sum);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pttel);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.amount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.day_interval);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pttype);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.vn);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp_prepare);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.age);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ptname);
            this.Controls.Add(this.hn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.drugstroe);
            this.Name = "f_drugstroe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.f_drugstroe_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox drugstroe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtp_prepare;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton refill;
        private System.Windows.Forms.RadioButton fill;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox day_interval;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox amount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.TextBox hn;
        public System.Windows.Forms.TextBox ptname;
        public System.Windows.Forms.TextBox age;
        public System.Windows.Forms.TextBox vn;
        public System.Windows.Forms.TextBox pttype;
        public System.Windows.Forms.Label lblallergy;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox pttel;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button bt_prt_sum;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox address;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dtp_datesend;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label oapp_;
        private System.Windows.Forms.ComboBox c_oapp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button bt_line;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private System.Windows.Forms.ComboBox prt_1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox prt_2;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.DateTimePicker dtp_pt_recieve;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_vn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugstroeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_hospname;
        private System.Windows.Forms.DataGridViewTextBoxColumn format_send;
        private System.Windows.Forms.DataGridViewTextBoxColumn oapp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_day_interval;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateprepare;
        private System.Windows.Forms.DataGridViewTextBoxColumn datesend;
        private System.Windows.Forms.DataGridViewTextBoxColumn daterecieve;
        private System.Windows.Forms.DataGridViewTextBoxColumn usersave;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel2;
        private System.Windows.Forms.Button btdel;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox teldrugstroe;
        private System.Windows.Forms.Button bt_send_uc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn p;
        private System.Windows.Forms.DataGridViewTextBoxColumn drug_send;
        private System.Windows.Forms.DataGridViewTextBoxColumn drug_use;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty_send;
        private System.Windows.Forms.DataGridViewTextBoxColumn drug_old;
        private System.Windows.Forms.DataGridViewTextBoxColumn drug_use_old;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty_old;
        private System.Windows.Forms.DataGridViewTextBoxColumn icode;
    }
}
