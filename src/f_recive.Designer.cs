namespace PharMS
{
    partial class f_recive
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
            this.components = new System.ComponentModel.Container();
            this.bt_q1 = new System.Windows.Forms.Button();
            this.bt_q2 = new System.Windows.Forms.Button();
            this.bt_q4 = new System.Windows.Forms.Button();
            this.bt_q3 = new System.Windows.Forms.Button();
            this.hn = new System.Windows.Forms.TextBox();
            this.txtq = new System.Windows.Forms.TextBox();
            this.ptname = new System.Windows.Forms.TextBox();
            this.sex_age = new System.Windows.Forms.TextBox();
            this.clinic = new System.Windows.Forms.TextBox();
            this.items = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vn = new System.Windows.Forms.TextBox();
            this.pttype_name = new System.Windows.Forms.TextBox();
            this.bt_non = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this._hn = new System.Windows.Forms.TextBox();
            this.dttime_rub = new System.Windows.Forms.TextBox();
            this.jaiya = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.prt_name = new System.Windows.Forms.ComboBox();
            this.lp = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.chk_hn = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.chk_print_q = new System.Windows.Forms.CheckBox();
            this.depcode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.bt_q5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.bt_repeat = new System.Windows.Forms.Button();
            this.txt_paid = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.chk_rp_design = new System.Windows.Forms.CheckBox();
            this.bt_del_q = new System.Windows.Forms.Button();
            this.txt_q_del = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.announce = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ann_auto = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cb_sound = new System.Windows.Forms.ComboBox();
            this.chkeasy = new System.Windows.Forms.CheckBox();
            this.cb_qn = new System.Windows.Forms.CheckBox();
            this.button7 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.resetLine6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label20 = new System.Windows.Forms.Label();
            this.bt_q6 = new System.Windows.Forms.Button();
            this.print58 = new System.Drawing.Printing.PrintDocument();
            this.bt_printstk = new System.Windows.Forms.Button();
            this.printstk = new System.Drawing.Printing.PrintDocument();
            this.button8 = new System.Windows.Forms.Button();
            this.chk_auto = new System.Windows.Forms.CheckBox();
            this.printDocument_q2 = new System.Drawing.Printing.PrintDocument();
            this.n_copy = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_copy)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_q1
            // 
            this.bt_q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_q1.ForeColor = System.Drawing.Color.Black;
            this.bt_q1.Location = new System.Drawing.Point(850, 58);
            this.bt_q1.Name = "bt_q1";
            this.bt_q1.Size = new System.Drawing.Size(220, 80);
            this.bt_q1.TabIndex = 0;
            this.bt_q1.Text = "button1";
            this.bt_q1.UseVisualStyleBackColor = true;
            this.bt_q1.Click += new System.EventHandler(this.bt_q1_Click);
            // 
            // bt_q2
            // 
            this.bt_q2.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_q2.ForeColor = System.Drawing.Color.Red;
            this.bt_q2.Location = new System.Drawing.Point(850, 143);
            this.bt_q2.Name = "bt_q2";
            this.bt_q2.Size = new System.Drawing.Size(220, 80);
            this.bt_q2.TabIndex = 1;
            this.bt_q2.Text = "button2";
            this.bt_q2.UseVisualStyleBackColor = true;
            this.bt_q2.Click += new System.EventHandler(this.bt_q2_Click);
            // 
            // bt_q4
            // 
            this.bt_q4.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_q4.ForeColor = System.Drawing.Color.Blue;
            this.bt_q4.Location = new System.Drawing.Point(850, 313);
            this.bt_q4.Name = "bt_q4";
            this.bt_q4.Size = new System.Drawing.Size(220, 80);
            this.bt_q4.TabIndex = 3;
            this.bt_q4.Text = "button4";
            this.bt_q4.UseVisualStyleBackColor = true;
            this.bt_q4.Click += new System.EventHandler(this.bt_q4_Click);
            // 
            // bt_q3
            // 
            this.bt_q3.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_q3.ForeColor = System.Drawing.Color.Green;
            this.bt_q3.Location = new System.Drawing.Point(850, 229);
            this.bt_q3.Name = "bt_q3";
            this.bt_q3.Size = new System.Drawing.Size(220, 80);
            this.bt_q3.TabIndex = 2;
            this.bt_q3.Text = "button3";
            this.bt_q3.UseVisualStyleBackColor = true;
            this.bt_q3.Click += new System.EventHandler(this.bt_q3_Click);
            // 
            // hn
            // 
            this.hn.BackColor = System.Drawing.Color.Yellow;
            this.hn.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.hn.Location = new System.Drawing.Point(20, 76);
            this.hn.Name = "hn";
            this.hn.Size = new System.Drawing.Size(197, 31);
            this.hn.TabIndex = 4;
            this.hn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hn_KeyDown);
            // 
            // txtq
            // 
            this.txtq.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtq.Location = new System.Drawing.Point(20, 124);
            this.txtq.Name = "txtq";
            this.txtq.Size = new System.Drawing.Size(197, 80);
            this.txtq.TabIndex = 5;
            this.txtq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ptname
            // 
            this.ptname.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ptname.Location = new System.Drawing.Point(316, 146);
            this.ptname.Name = "ptname";
            this.ptname.Size = new System.Drawing.Size(321, 31);
            this.ptname.TabIndex = 6;
            // 
            // sex_age
            // 
            this.sex_age.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sex_age.Location = new System.Drawing.Point(316, 183);
            this.sex_age.Name = "sex_age";
            this.sex_age.Size = new System.Drawing.Size(321, 31);
            this.sex_age.TabIndex = 7;
            // 
            // clinic
            // 
            this.clinic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.clinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.clinic.ForeColor = System.Drawing.Color.Red;
            this.clinic.Location = new System.Drawing.Point(0, 0);
            this.clinic.Multiline = true;
            this.clinic.Name = "clinic";
            this.clinic.Size = new System.Drawing.Size(609, 121);
            this.clinic.TabIndex = 8;
            this.clinic.TextChanged += new System.EventHandler(this.pttype_name_TextChanged);
            // 
            // items
            // 
            this.items.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.items.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.items.ForeColor = System.Drawing.Color.Red;
            this.items.Location = new System.Drawing.Point(189, 126);
            this.items.Multiline = true;
            this.items.Name = "items";
            this.items.Size = new System.Drawing.Size(197, 85);
            this.items.TabIndex = 9;
            this.items.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(223, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 25);
            this.label1.TabIndex = 11;
            this.label1.Text = "ชื่อ-สกุล";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(223, 183);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 25);
            this.label2.TabIndex = 12;
            this.label2.Text = "อายุ เพศ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(223, 220);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 25);
            this.label3.TabIndex = 13;
            this.label3.Text = "สิทธิ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(88, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 25);
            this.label5.TabIndex = 15;
            this.label5.Text = "จำนวนยา";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(16, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 25);
            this.label4.TabIndex = 16;
            this.label4.Text = "แผนก";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(223, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 25);
            this.label6.TabIndex = 18;
            this.label6.Text = "VN";
            // 
            // vn
            // 
            this.vn.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vn.Location = new System.Drawing.Point(316, 108);
            this.vn.Name = "vn";
            this.vn.Size = new System.Drawing.Size(321, 31);
            this.vn.TabIndex = 17;
            // 
            // pttype_name
            // 
            this.pttype_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pttype_name.Location = new System.Drawing.Point(316, 220);
            this.pttype_name.Name = "pttype_name";
            this.pttype_name.Size = new System.Drawing.Size(321, 31);
            this.pttype_name.TabIndex = 19;
            // 
            // bt_non
            // 
            this.bt_non.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_non.Location = new System.Drawing.Point(850, 575);
            this.bt_non.Name = "bt_non";
            this.bt_non.Size = new System.Drawing.Size(220, 80);
            this.bt_non.TabIndex = 20;
            this.bt_non.Text = "ไม่แจกคิว";
            this.bt_non.UseVisualStyleBackColor = true;
            this.bt_non.Click += new System.EventHandler(this.bt_non_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(223, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 25);
            this.label7.TabIndex = 22;
            this.label7.Text = "HN";
            // 
            // _hn
            // 
            this._hn.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this._hn.Location = new System.Drawing.Point(316, 71);
            this._hn.Name = "_hn";
            this._hn.Size = new System.Drawing.Size(321, 31);
            this._hn.TabIndex = 21;
            // 
            // dttime_rub
            // 
            this.dttime_rub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dttime_rub.Location = new System.Drawing.Point(117, 259);
            this.dttime_rub.Name = "dttime_rub";
            this.dttime_rub.Size = new System.Drawing.Size(520, 26);
            this.dttime_rub.TabIndex = 23;
            // 
            // jaiya
            // 
            this.jaiya.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.jaiya.Location = new System.Drawing.Point(117, 296);
            this.jaiya.Name = "jaiya";
            this.jaiya.Size = new System.Drawing.Size(520, 26);
            this.jaiya.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(16, 259);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 20);
            this.label8.TabIndex = 25;
            this.label8.Text = "รับใบสั่งยา";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(16, 299);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 20);
            this.label9.TabIndex = 26;
            this.label9.Text = "จ่ายยา";
            // 
            // prt_name
            // 
            this.prt_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.prt_name.FormattingEnabled = true;
            this.prt_name.Location = new System.Drawing.Point(556, 6);
            this.prt_name.Name = "prt_name";
            this.prt_name.Size = new System.Drawing.Size(514, 28);
            this.prt_name.TabIndex = 27;
            this.prt_name.SelectedIndexChanged += new System.EventHandler(this.prt_name_SelectedIndexChanged);
            // 
            // lp
            // 
            this.lp.AutoSize = true;
            this.lp.BackColor = System.Drawing.Color.SandyBrown;
            this.lp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lp.Location = new System.Drawing.Point(443, 6);
            this.lp.Name = "lp";
            this.lp.Size = new System.Drawing.Size(107, 20);
            this.lp.TabIndex = 28;
            this.lp.Text = "เลือกเครื่องพิมพ์";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // chk_hn
            // 
            this.chk_hn.AutoSize = true;
            this.chk_hn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chk_hn.Location = new System.Drawing.Point(176, 44);
            this.chk_hn.Name = "chk_hn";
            this.chk_hn.Size = new System.Drawing.Size(167, 21);
            this.chk_hn.TabIndex = 29;
            this.chk_hn.Text = "ค้นหาผู้ป่วยจากเลขบัตรคิว";
            this.chk_hn.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(734, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 55);
            this.label10.TabIndex = 30;
            this.label10.Text = "[F1]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(734, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 55);
            this.label11.TabIndex = 31;
            this.label11.Text = "[F2]";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.ForeColor = System.Drawing.Color.Green;
            this.label12.Location = new System.Drawing.Point(734, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 55);
            this.label12.TabIndex = 32;
            this.label12.Text = "[F3]";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(734, 313);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 55);
            this.label13.TabIndex = 33;
            this.label13.Text = "[F4]";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(734, 575);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 55);
            this.label14.TabIndex = 34;
            this.label14.Text = "[F7]";
            // 
            // chk_print_q
            // 
            this.chk_print_q.AutoSize = true;
            this.chk_print_q.Location = new System.Drawing.Point(378, 6);
            this.chk_print_q.Name = "chk_print_q";
            this.chk_print_q.Size = new System.Drawing.Size(59, 17);
            this.chk_print_q.TabIndex = 35;
            this.chk_print_q.Text = "Print_q";
            this.chk_print_q.UseVisualStyleBackColor = true;
            // 
            // depcode
            // 
            this.depcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.depcode.FormattingEnabled = true;
            this.depcode.Location = new System.Drawing.Point(82, 9);
            this.depcode.Name = "depcode";
            this.depcode.Size = new System.Drawing.Size(290, 33);
            this.depcode.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(30, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(187, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "รองรับ VN, HN,QN, เลขบัตรประชาชน ";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(20, 632);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 38;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button3.ForeColor = System.Drawing.Color.Blue;
            this.button3.Location = new System.Drawing.Point(1076, 416);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(150, 60);
            this.button3.TabIndex = 42;
            this.button3.Text = "ชำระเงิน";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button4.ForeColor = System.Drawing.Color.Green;
            this.button4.Location = new System.Drawing.Point(1076, 308);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(150, 60);
            this.button4.TabIndex = 41;
            this.button4.Text = "ชำระเงิน";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button5.ForeColor = System.Drawing.Color.Red;
            this.button5.Location = new System.Drawing.Point(1076, 202);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(150, 60);
            this.button5.TabIndex = 40;
            this.button5.Text = "ชำระเงิน";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(1076, 98);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(150, 60);
            this.button6.TabIndex = 39;
            this.button6.Text = "ชำระเงิน";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label16.ForeColor = System.Drawing.Color.Fuchsia;
            this.label16.Location = new System.Drawing.Point(734, 399);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 55);
            this.label16.TabIndex = 44;
            this.label16.Text = "[F5]";
            // 
            // bt_q5
            // 
            this.bt_q5.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_q5.ForeColor = System.Drawing.Color.Fuchsia;
            this.bt_q5.Location = new System.Drawing.Point(850, 399);
            this.bt_q5.Name = "bt_q5";
            this.bt_q5.Size = new System.Drawing.Size(220, 80);
            this.bt_q5.TabIndex = 43;
            this.bt_q5.Text = "bt_q6";
            this.bt_q5.UseVisualStyleBackColor = true;
            this.bt_q5.Click += new System.EventHandler(this.bt_q5_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.ForeColor = System.Drawing.Color.Blue;
            this.button2.Location = new System.Drawing.Point(1076, 522);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 60);
            this.button2.TabIndex = 45;
            this.button2.Text = "ชำระเงิน";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // bt_repeat
            // 
            this.bt_repeat.BackColor = System.Drawing.Color.Plum;
            this.bt_repeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_repeat.Location = new System.Drawing.Point(20, 210);
            this.bt_repeat.Name = "bt_repeat";
            this.bt_repeat.Size = new System.Drawing.Size(197, 37);
            this.bt_repeat.TabIndex = 46;
            this.bt_repeat.Text = "พิมพ์บัตรคิวใหม่";
            this.bt_repeat.UseVisualStyleBackColor = false;
            this.bt_repeat.Click += new System.EventHandler(this.bt_repeat_Click);
            // 
            // txt_paid
            // 
            this.txt_paid.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_paid.ForeColor = System.Drawing.Color.Red;
            this.txt_paid.Location = new System.Drawing.Point(215, 232);
            this.txt_paid.Name = "txt_paid";
            this.txt_paid.Size = new System.Drawing.Size(158, 31);
            this.txt_paid.TabIndex = 47;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label18.Location = new System.Drawing.Point(69, 232);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 31);
            this.label18.TabIndex = 48;
            this.label18.Text = "มียอดชำระ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label19.Location = new System.Drawing.Point(403, 232);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 31);
            this.label19.TabIndex = 49;
            this.label19.Text = "บาท";
            // 
            // chk_rp_design
            // 
            this.chk_rp_design.AutoSize = true;
            this.chk_rp_design.Location = new System.Drawing.Point(378, 29);
            this.chk_rp_design.Name = "chk_rp_design";
            this.chk_rp_design.Size = new System.Drawing.Size(128, 17);
            this.chk_rp_design.TabIndex = 50;
            this.chk_rp_design.Text = "ใช้กระดาษมากับระบบ";
            this.chk_rp_design.UseVisualStyleBackColor = true;
            // 
            // bt_del_q
            // 
            this.bt_del_q.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.bt_del_q.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_del_q.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.bt_del_q.Location = new System.Drawing.Point(637, 629);
            this.bt_del_q.Name = "bt_del_q";
            this.bt_del_q.Size = new System.Drawing.Size(91, 37);
            this.bt_del_q.TabIndex = 51;
            this.bt_del_q.Text = "ลบคิว";
            this.bt_del_q.UseVisualStyleBackColor = false;
            this.bt_del_q.Click += new System.EventHandler(this.bt_del_q_Click);
            // 
            // txt_q_del
            // 
            this.txt_q_del.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_q_del.Location = new System.Drawing.Point(536, 629);
            this.txt_q_del.Name = "txt_q_del";
            this.txt_q_del.Size = new System.Drawing.Size(95, 38);
            this.txt_q_del.TabIndex = 52;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label17.Location = new System.Drawing.Point(452, 632);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 31);
            this.label17.TabIndex = 53;
            this.label17.Text = "เลขคิว";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(20, 333);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(617, 292);
            this.tabControl1.TabIndex = 54;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.clinic);
            this.tabPage1.Controls.Add(this.items);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txt_paid);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(609, 266);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "หน้าหลัก";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(609, 266);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "   รายการยา   ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.icode});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(603, 260);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Drug";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 250;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "จำนวน";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 50;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "มูลค่า";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 50;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "วิธีใช้";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 200;
            // 
            // icode
            // 
            this.icode.HeaderText = "icode";
            this.icode.Name = "icode";
            this.icode.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(609, 266);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "   ประวัติวันนัด   ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6,
            this.Column9,
            this.Column10,
            this.Column7,
            this.Column8});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(603, 260);
            this.dataGridView2.TabIndex = 0;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "วันที่มา";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 80;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "วันที่นัด";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 80;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "วัน";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 50;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "อีก(วันถึงนัด)";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "แผนก";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 150;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "แพทย์";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // announce
            // 
            this.announce.BackColor = System.Drawing.Color.Cornsilk;
            this.announce.Image = global::PharMS.Properties.Resources.Sound_on_icon;
            this.announce.Location = new System.Drawing.Point(395, 628);
            this.announce.Name = "announce";
            this.announce.Size = new System.Drawing.Size(61, 41);
            this.announce.TabIndex = 55;
            this.announce.UseVisualStyleBackColor = false;
            this.announce.Click += new System.EventHandler(this.announce_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(354, 628);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(35, 20);
            this.numericUpDown1.TabIndex = 56;
            this.numericUpDown1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // ann_auto
            // 
            this.ann_auto.AutoSize = true;
            this.ann_auto.Location = new System.Drawing.Point(374, 653);
            this.ann_auto.Name = "ann_auto";
            this.ann_auto.Size = new System.Drawing.Size(15, 14);
            this.ann_auto.TabIndex = 57;
            this.ann_auto.UseVisualStyleBackColor = true;
            this.ann_auto.CheckedChanged += new System.EventHandler(this.ann_auto_CheckedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // cb_sound
            // 
            this.cb_sound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sound.FormattingEnabled = true;
            this.cb_sound.Location = new System.Drawing.Point(227, 629);
            this.cb_sound.Name = "cb_sound";
            this.cb_sound.Size = new System.Drawing.Size(121, 21);
            this.cb_sound.TabIndex = 58;
            // 
            // chkeasy
            // 
            this.chkeasy.AutoSize = true;
            this.chkeasy.Location = new System.Drawing.Point(378, 48);
            this.chkeasy.Name = "chkeasy";
            this.chkeasy.Size = new System.Drawing.Size(98, 17);
            this.chkeasy.TabIndex = 59;
            this.chkeasy.Text = "บัตรคิวแบบง่าย";
            this.chkeasy.UseVisualStyleBackColor = true;
            this.chkeasy.CheckedChanged += new System.EventHandler(this.chkeasy_CheckedChanged);
            // 
            // cb_qn
            // 
            this.cb_qn.AutoSize = true;
            this.cb_qn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cb_qn.Location = new System.Drawing.Point(20, 44);
            this.cb_qn.Name = "cb_qn";
            this.cb_qn.Size = new System.Drawing.Size(48, 21);
            this.cb_qn.TabIndex = 60;
            this.cb_qn.Text = "QN";
            this.cb_qn.UseVisualStyleBackColor = true;
            this.cb_qn.CheckedChanged += new System.EventHandler(this.cb_qn_CheckedChanged);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button7.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.button7.Location = new System.Drawing.Point(117, 628);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(91, 37);
            this.button7.TabIndex = 61;
            this.button7.Text = "Reset";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.resetLine6ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 136);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem1.Text = "Reset Line 1";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem2.Text = "Reset Line 2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem3.Text = "Reset Line 3";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem4.Text = "Reset Line 4";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem5.Text = "Reset Line 5";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // resetLine6ToolStripMenuItem
            // 
            this.resetLine6ToolStripMenuItem.Name = "resetLine6ToolStripMenuItem";
            this.resetLine6ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.resetLine6ToolStripMenuItem.Text = "Reset Line 6";
            this.resetLine6ToolStripMenuItem.Click += new System.EventHandler(this.resetLine6ToolStripMenuItem_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.Location = new System.Drawing.Point(734, 486);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 55);
            this.label20.TabIndex = 63;
            this.label20.Text = "[F6]";
            // 
            // bt_q6
            // 
            this.bt_q6.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_q6.ForeColor = System.Drawing.Color.Purple;
            this.bt_q6.Location = new System.Drawing.Point(850, 486);
            this.bt_q6.Name = "bt_q6";
            this.bt_q6.Size = new System.Drawing.Size(220, 80);
            this.bt_q6.TabIndex = 62;
            this.bt_q6.UseVisualStyleBackColor = true;
            this.bt_q6.Click += new System.EventHandler(this.bt_q6_Click);
            // 
            // print58
            // 
            this.print58.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print58_PrintPage);
            // 
            // bt_printstk
            // 
            this.bt_printstk.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.bt_printstk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_printstk.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.bt_printstk.Location = new System.Drawing.Point(228, 627);
            this.bt_printstk.Name = "bt_printstk";
            this.bt_printstk.Size = new System.Drawing.Size(91, 37);
            this.bt_printstk.TabIndex = 64;
            this.bt_printstk.Text = "พิมพ์ STK";
            this.bt_printstk.UseVisualStyleBackColor = false;
            this.bt_printstk.Visible = false;
            this.bt_printstk.Click += new System.EventHandler(this.bt_printstk_Click);
            this.bt_printstk.Paint += new System.Windows.Forms.PaintEventHandler(this.bt_printstk_Paint);
            // 
            // printstk
            // 
            this.printstk.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printstk_PrintPage);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button8.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.button8.Location = new System.Drawing.Point(734, 630);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(101, 37);
            this.button8.TabIndex = 65;
            this.button8.Text = "Set คิว Auto";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // chk_auto
            // 
            this.chk_auto.AutoSize = true;
            this.chk_auto.Location = new System.Drawing.Point(482, 48);
            this.chk_auto.Name = "chk_auto";
            this.chk_auto.Size = new System.Drawing.Size(98, 17);
            this.chk_auto.TabIndex = 66;
            this.chk_auto.Text = "ออกคิวอัตโนมัติ";
            this.chk_auto.UseVisualStyleBackColor = true;
            // 
            // printDocument_q2
            // 
            this.printDocument_q2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_q2_PrintPage);
            // 
            // n_copy
            // 
            this.n_copy.Location = new System.Drawing.Point(633, 45);
            this.n_copy.Name = "n_copy";
            this.n_copy.Size = new System.Drawing.Size(39, 20);
            this.n_copy.TabIndex = 67;
            this.n_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.n_copy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(596, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 68;
            this.label21.Text = "Copy";
            // 
            // f_recive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1284, 712);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.label21);
            this.Controls.Add(this.n_copy);
            this.Controls.Add(this.chk_auto);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.bt_printstk);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.bt_q6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.cb_qn);
            this.Controls.Add(this.chkeasy);
            this.Controls.Add(this.cb_sound);
            this.Controls.Add(this.ann_auto);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.announce);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_q_del);
            this.Controls.Add(this.bt_del_q);
            this.Controls.Add(this.chk_rp_design);
            this.Controls.Add(this.bt_repeat);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.bt_q5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.depcode);
            this.Controls.Add(this.chk_print_q);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chk_hn);
            this.Controls.Add(this.lp);
            this.Controls.Add(this.prt_name);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.jaiya);
            this.Controls.Add(this.dttime_rub);
            this.Controls.Add(this.label7);
            this.Controls.Add(this._hn);
            this.Controls.Add(this.bt_non);
            this.Controls.Add(this.pttype_name);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.vn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sex_age);
            this.Controls.Add(this.ptname);
            this.Controls.Add(this.txtq);
            this.Controls.Add(this.hn);
            this.Controls.Add(this.bt_q4);
            this.Controls.Add(this.bt_q3);
            this.Controls.Add(this.bt_q2);
            this.Controls.Add(this.bt_q1);
            this.Name = "f_recive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รับใบสั่งยา";
            this.Load += new System.EventHandler(this.f_recive_Load);
            this.Shown += new System.EventHandler(this.f_recive_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.n_copy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bt_q1;
        private System.Windows.Forms.Button bt_q2;
        private System.Windows.Forms.Button bt_q4;
        private System.Windows.Forms.Button bt_q3;
        private System.Windows.Forms.TextBox txtq;
        private System.Windows.Forms.TextBox clinic;
        private System.Windows.Forms.TextBox items;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button bt_non;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox prt_name;
        private System.Windows.Forms.Label lp;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.CheckBox chk_hn;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox ptname;
        public System.Windows.Forms.TextBox sex_age;
        public System.Windows.Forms.TextBox vn;
        public System.Windows.Forms.TextBox pttype_name;
        public System.Windows.Forms.TextBox _hn;
        public System.Windows.Forms.TextBox dttime_rub;
        public System.Windows.Forms.TextBox jaiya;
        public System.Windows.Forms.TextBox hn;
        private System.Windows.Forms.CheckBox chk_print_q;
        private System.Windows.Forms.ComboBox depcode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button bt_q5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button bt_repeat;
        private System.Windows.Forms.Label txt_paid;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chk_rp_design;
        private System.Windows.Forms.Button bt_del_q;
        private System.Windows.Forms.TextBox txt_q_del;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button announce;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox ann_auto;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox cb_sound;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn icode;
        private System.Windows.Forms.CheckBox chkeasy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.CheckBox cb_qn;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button bt_q6;
        private System.Drawing.Printing.PrintDocument print58;
        private System.Windows.Forms.ToolStripMenuItem resetLine6ToolStripMenuItem;
        private System.Windows.Forms.Button bt_printstk;
        private System.Drawing.Printing.PrintDocument printstk;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.CheckBox chk_auto;
        private System.Drawing.Printing.PrintDocument printDocument_q2;
        private System.Windows.Forms.NumericUpDown n_copy;
        private System.Windows.Forms.Label label21;
    }
}
