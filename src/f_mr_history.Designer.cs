namespace PharMS {
    partial class f_mr_history {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblpttype = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblage = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbladdress = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblward = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblan = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblptname = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblhn = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.gtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvstdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_main_dep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gdrugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gselect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grxdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_oapp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gicode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ghos_guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnselectall = new System.Windows.Forms.ToolStripMenuItem();
            this.mncancel = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.chk_prt = new System.Windows.Forms.CheckBox();
            this.chk_auto = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txthospname = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.lblrpch = new System.Windows.Forms.Label();
            this.lblout = new System.Windows.Forms.Label();
            this.lbloapp = new System.Windows.Forms.Label();
            this.check_rf = new System.Windows.Forms.CheckBox();
            this.lblrefer = new System.Windows.Forms.Label();
            this.prtmr = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1284, 611);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblpttype);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.lblage);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.lbladdress);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.lblward);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.lblan);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.lblptname);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.lblhn);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 611);
            this.splitContainer1.SplitterDistance = 108;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblpttype
            // 
            this.lblpttype.AutoSize = true;
            this.lblpttype.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblpttype.ForeColor = System.Drawing.Color.Purple;
            this.lblpttype.Location = new System.Drawing.Point(45, 74);
            this.lblpttype.Name = "lblpttype";
            this.lblpttype.Size = new System.Drawing.Size(30, 17);
            this.lblpttype.TabIndex = 14;
            this.lblpttype.Text = "HN";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.ForeColor = System.Drawing.Color.Purple;
            this.label10.Location = new System.Drawing.Point(12, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "สิทธิ";
            // 
            // lblage
            // 
            this.lblage.AutoSize = true;
            this.lblage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblage.ForeColor = System.Drawing.Color.Purple;
            this.lblage.Location = new System.Drawing.Point(886, 48);
            this.lblage.Name = "lblage";
            this.lblage.Size = new System.Drawing.Size(30, 17);
            this.lblage.TabIndex = 12;
            this.lblage.Text = "HN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.ForeColor = System.Drawing.Color.Purple;
            this.label9.Location = new System.Drawing.Point(852, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 17);
            this.label9.TabIndex = 11;
            this.label9.Text = "อายุ";
            // 
            // lbladdress
            // 
            this.lbladdress.AutoSize = true;
            this.lbladdress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbladdress.ForeColor = System.Drawing.Color.Purple;
            this.lbladdress.Location = new System.Drawing.Point(886, 74);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Size = new System.Drawing.Size(30, 17);
            this.lbladdress.TabIndex = 10;
            this.lbladdress.Text = "HN";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.ForeColor = System.Drawing.Color.Purple;
            this.label8.Location = new System.Drawing.Point(852, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "ที่อยู่";
            // 
            // lblward
            // 
            this.lblward.AutoSize = true;
            this.lblward.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblward.ForeColor = System.Drawing.Color.Purple;
            this.lblward.Location = new System.Drawing.Point(556, 48);
            this.lblward.Name = "lblward";
            this.lblward.Size = new System.Drawing.Size(30, 17);
            this.lblward.TabIndex = 8;
            this.lblward.Text = "HN";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.ForeColor = System.Drawing.Color.Purple;
            this.label7.Location = new System.Drawing.Point(506, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Ward";
            // 
            // lblan
            // 
            this.lblan.AutoSize = true;
            this.lblan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblan.ForeColor = System.Drawing.Color.Purple;
            this.lblan.Location = new System.Drawing.Point(183, 48);
            this.lblan.Name = "lblan";
            this.lblan.Size = new System.Drawing.Size(29, 17);
            this.lblan.TabIndex = 6;
            this.lblan.Text = "AN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.ForeColor = System.Drawing.Color.Purple;
            this.label4.Location = new System.Drawing.Point(153, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "AN";
            // 
            // lblptname
            // 
            this.lblptname.AutoSize = true;
            this.lblptname.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblptname.ForeColor = System.Drawing.Color.Purple;
            this.lblptname.Location = new System.Drawing.Point(315, 48);
            this.lblptname.Name = "lblptname";
            this.lblptname.Size = new System.Drawing.Size(30, 17);
            this.lblptname.TabIndex = 4;
            this.lblptname.Text = "HN";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.ForeColor = System.Drawing.Color.Purple;
            this.label5.Location = new System.Drawing.Point(284, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "ชื่อ";
            // 
            // lblhn
            // 
            this.lblhn.AutoSize = true;
            this.lblhn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblhn.ForeColor = System.Drawing.Color.Purple;
            this.lblhn.Location = new System.Drawing.Point(45, 48);
            this.lblhn.Name = "lblhn";
            this.lblhn.Size = new System.Drawing.Size(30, 17);
            this.lblhn.TabIndex = 2;
            this.lblhn.Text = "HN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.ForeColor = System.Drawing.Color.Purple;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "HN";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Purple;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1284, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "ประวัติยาในฐานข้อมูลโรงพยาบาล";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1284, 499);
            this.splitContainer2.SplitterDistance = 320;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gtype,
            this.gvstdate,
            this.gday,
            this.g_main_dep,
            this.gdrugname,
            this.guse,
            this.gqty,
            this.gselect,
            this.grxdate,
            this.g_oapp,
            this.gicode,
            this.ghos_guid,
            this.gvn,
            this.Column1});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1284, 320);
            this.dataGridView1.TabIndex = 0;
            // 
            // gtype
            // 
            this.gtype.HeaderText = "Type";
            this.gtype.Name = "gtype";
            this.gtype.ReadOnly = true;
            this.gtype.Width = 50;
            // 
            // gvstdate
            // 
            this.gvstdate.HeaderText = "วันที่";
            this.gvstdate.Name = "gvstdate";
            this.gvstdate.ReadOnly = true;
            this.gvstdate.Width = 70;
            // 
            // gday
            // 
            this.gday.HeaderText = "day";
            this.gday.Name = "gday";
            this.gday.ReadOnly = true;
            this.gday.Width = 40;
            // 
            // g_main_dep
            // 
            this.g_main_dep.HeaderText = "แผนก";
            this.g_main_dep.Name = "g_main_dep";
            this.g_main_dep.ReadOnly = true;
            this.g_main_dep.Width = 160;
            // 
            // gdrugname
            // 
            this.gdrugname.HeaderText = "รายการยา";
            this.gdrugname.Name = "gdrugname";
            this.gdrugname.ReadOnly = true;
            this.gdrugname.Width = 300;
            // 
            // guse
            // 
            this.guse.HeaderText = "วิธีใช้";
            this.guse.Name = "guse";
            this.guse.ReadOnly = true;
            this.guse.Width = 200;
            // 
            // gqty
            // 
            this.gqty.HeaderText = "qty";
            this.gqty.Name = "gqty";
            this.gqty.ReadOnly = true;
            this.gqty.Width = 60;
            // 
            // gselect
            // 
            this.gselect.HeaderText = "เลือก";
            this.gselect.Name = "gselect";
            this.gselect.ReadOnly = true;
            this.gselect.Width = 60;
            // 
            // grxdate
            // 
            this.grxdate.HeaderText = "rx_date";
            this.grxdate.Name = "grxdate";
            this.grxdate.ReadOnly = true;
            // 
            // g_oapp
            // 
            this.g_oapp.HeaderText = "นัดถัดไป";
            this.g_oapp.Name = "g_oapp";
            this.g_oapp.ReadOnly = true;
            // 
            // gicode
            // 
            this.gicode.HeaderText = "icode";
            this.gicode.Name = "gicode";
            this.gicode.ReadOnly = true;
            // 
            // ghos_guid
            // 
            this.ghos_guid.HeaderText = "hos_guid";
            this.ghos_guid.Name = "ghos_guid";
            this.ghos_guid.ReadOnly = true;
            // 
            // gvn
            // 
            this.gvn.HeaderText = "vn";
            this.gvn.Name = "gvn";
            this.gvn.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "g_drugusage";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnselectall,
            this.mncancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(188, 48);
            // 
            // mnselectall
            // 
            this.mnselectall.Name = "mnselectall";
            this.mnselectall.Size = new System.Drawing.Size(187, 22);
            this.mnselectall.Text = "เลือกทุกรายการใน visit นี้";
            this.mnselectall.Click += new System.EventHandler(this.mnselectall_Click);
            // 
            // mncancel
            // 
            this.mncancel.Name = "mncancel";
            this.mncancel.Size = new System.Drawing.Size(187, 22);
            this.mncancel.Text = "ยกเลิกการเลือก";
            this.mncancel.Click += new System.EventHandler(this.mncancel_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.richTextBox1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.chk_prt);
            this.splitContainer3.Panel2.Controls.Add(this.chk_auto);
            this.splitContainer3.Panel2.Controls.Add(this.label3);
            this.splitContainer3.Panel2.Controls.Add(this.txthospname);
            this.splitContainer3.Panel2.Controls.Add(this.button2);
            this.splitContainer3.Panel2.Controls.Add(this.lblrpch);
            this.splitContainer3.Panel2.Controls.Add(this.lblout);
            this.splitContainer3.Panel2.Controls.Add(this.lbloapp);
            this.splitContainer3.Panel2.Controls.Add(this.check_rf);
            this.splitContainer3.Panel2.Controls.Add(this.lblrefer);
            this.splitContainer3.Panel2.Controls.Add(this.prtmr);
            this.splitContainer3.Panel2.Controls.Add(this.button1);
            this.splitContainer3.Size = new System.Drawing.Size(1284, 175);
            this.splitContainer3.SplitterDistance = 405;
            this.splitContainer3.TabIndex = 0;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.richTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(405, 175);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // chk_prt
            // 
            this.chk_prt.AutoSize = true;
            this.chk_prt.Location = new System.Drawing.Point(31, 125);
            this.chk_prt.Name = "chk_prt";
            this.chk_prt.Size = new System.Drawing.Size(15, 14);
            this.chk_prt.TabIndex = 19;
            this.chk_prt.UseVisualStyleBackColor = true;
            // 
            // chk_auto
            // 
            this.chk_auto.AutoSize = true;
            this.chk_auto.Location = new System.Drawing.Point(31, 90);
            this.chk_auto.Name = "chk_auto";
            this.chk_auto.Size = new System.Drawing.Size(104, 17);
            this.chk_auto.TabIndex = 18;
            this.chk_auto.Text = "ไม่มียาโรคเรื้อรัง";
            this.chk_auto.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(505, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 17;
            this.label3.Tag = "0";
            this.label3.Text = "*** ระบุแหล่งที่มาหากทราบ";
            // 
            // txthospname
            // 
            this.txthospname.Location = new System.Drawing.Point(503, 126);
            this.txthospname.Name = "txthospname";
            this.txthospname.Size = new System.Drawing.Size(204, 20);
            this.txthospname.TabIndex = 16;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button2.Location = new System.Drawing.Point(352, 89);
            this.button2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(124, 30);
            this.button2.TabIndex = 15;
            this.button2.Text = "ดูประวัติทั้งหมด";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblrpch
            // 
            this.lblrpch.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblrpch.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblrpch.ForeColor = System.Drawing.Color.White;
            this.lblrpch.Location = new System.Drawing.Point(650, 12);
            this.lblrpch.Name = "lblrpch";
            this.lblrpch.Size = new System.Drawing.Size(212, 54);
            this.lblrpch.TabIndex = 14;
            this.lblrpch.Text = "มีแพ้ยาจาก รพช.";
            this.lblrpch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblrpch.Visible = false;
            // 
            // lblout
            // 
            this.lblout.BackColor = System.Drawing.Color.OrangeRed;
            this.lblout.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblout.ForeColor = System.Drawing.Color.White;
            this.lblout.Location = new System.Drawing.Point(427, 12);
            this.lblout.Name = "lblout";
            this.lblout.Size = new System.Drawing.Size(200, 54);
            this.lblout.TabIndex = 13;
            this.lblout.Text = "อยู่นอกเขต";
            this.lblout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblout.Visible = false;
            // 
            // lbloapp
            // 
            this.lbloapp.BackColor = System.Drawing.Color.Crimson;
            this.lbloapp.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbloapp.ForeColor = System.Drawing.Color.White;
            this.lbloapp.Location = new System.Drawing.Point(29, 12);
            this.lbloapp.Name = "lbloapp";
            this.lbloapp.Size = new System.Drawing.Size(181, 54);
            this.lbloapp.TabIndex = 12;
            this.lbloapp.Text = "มาตามนัด";
            this.lbloapp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbloapp.Visible = false;
            // 
            // check_rf
            // 
            this.check_rf.BackColor = System.Drawing.Color.OrangeRed;
            this.check_rf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.check_rf.ForeColor = System.Drawing.Color.White;
            this.check_rf.Location = new System.Drawing.Point(503, 90);
            this.check_rf.Name = "check_rf";
            this.check_rf.Size = new System.Drawing.Size(204, 30);
            this.check_rf.TabIndex = 3;
            this.check_rf.Text = "ติดตามยาเรื้อรังจากที่อื่น";
            this.check_rf.UseVisualStyleBackColor = false;
            // 
            // lblrefer
            // 
            this.lblrefer.BackColor = System.Drawing.Color.Yellow;
            this.lblrefer.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblrefer.ForeColor = System.Drawing.Color.Blue;
            this.lblrefer.Location = new System.Drawing.Point(247, 12);
            this.lblrefer.Name = "lblrefer";
            this.lblrefer.Size = new System.Drawing.Size(164, 54);
            this.lblrefer.TabIndex = 11;
            this.lblrefer.Text = "REFER";
            this.lblrefer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblrefer.Visible = false;
            this.lblrefer.Click += new System.EventHandler(this.label3_Click);
            // 
            // prtmr
            // 
            this.prtmr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prtmr.FormattingEnabled = true;
            this.prtmr.Location = new System.Drawing.Point(62, 125);
            this.prtmr.Name = "prtmr";
            this.prtmr.Size = new System.Drawing.Size(287, 21);
            this.prtmr.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Purple;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(719, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(144, 45);
            this.button1.TabIndex = 1;
            this.button1.Text = "บันทึก";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 20000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // f_mr_history
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 611);
            this.Controls.Add(this.panel1);
            this.Name = "f_mr_history";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.f_mr_history_FormClosing);
            this.Load += new System.EventHandler(this.f_mr_history_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ComboBox prtmr;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label lblhn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnselectall;
        private System.Windows.Forms.ToolStripMenuItem mncancel;
        public System.Windows.Forms.Label lblptname;
        public System.Windows.Forms.Label lblan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox check_rf;
        public System.Windows.Forms.Label lbladdress;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lblward;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblrefer;
        private System.Windows.Forms.Label lbloapp;
        private System.Windows.Forms.Label lblrpch;
        private System.Windows.Forms.Label lblout;
        public System.Windows.Forms.Label lblage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txthospname;
        private System.Windows.Forms.CheckBox chk_auto;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.CheckBox chk_prt;
        public System.Windows.Forms.Label lblpttype;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn gtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvstdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gday;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_main_dep;
        private System.Windows.Forms.DataGridViewTextBoxColumn gdrugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn guse;
        private System.Windows.Forms.DataGridViewTextBoxColumn gqty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gselect;
        private System.Windows.Forms.DataGridViewTextBoxColumn grxdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_oapp;
        private System.Windows.Forms.DataGridViewTextBoxColumn gicode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ghos_guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
