namespace PharMS
{
    partial class f_manage_lab_drug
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button17 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user_alert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_wardname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_lab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_result_lab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drugusage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_datetime_alert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user_follow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_a1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_a2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_a3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_manage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_trigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user_send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_manage_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_an = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mndis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnan = new System.Windows.Forms.ToolStripMenuItem();
            this.mndruglab = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.r_consult_n = new System.Windows.Forms.RadioButton();
            this.r_consult_y = new System.Windows.Forms.RadioButton();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.button18 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.button26 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.dgv_manage = new System.Windows.Forms.DataGridView();
            this.g_id_alert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_alertdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g2_drug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g2_lab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_appropriate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_assessment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button19 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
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
            this.groupBox2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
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
            this.tabControl4.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_manage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.button17);
            this.splitContainer1.Panel1.Controls.Add(this.button15);
            this.splitContainer1.Panel1.Controls.Add(this.button11);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1280, 649);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 0;
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.Khaki;
            this.button17.Location = new System.Drawing.Point(1013, 4);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(100, 33);
            this.button17.TabIndex = 3;
            this.button17.Text = "ยังไม่จัดการเคส";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.button15.Location = new System.Drawing.Point(1119, 4);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(71, 33);
            this.button15.TabIndex = 2;
            this.button15.Text = "Report";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.button11.Location = new System.Drawing.Point(1196, 4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(77, 33);
            this.button11.TabIndex = 1;
            this.button11.Text = "Excel";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Crimson;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1280, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "การจัดการ Advers Drug Event/ Trigger / LAB-Drug Alert";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer2.Size = new System.Drawing.Size(1280, 605);
            this.splitContainer2.SplitterDistance = 126;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.g_user_alert,
            this.g_hn,
            this.g_ptname,
            this.g_wardname,
            this.g_drug,
            this.g_lab,
            this.g_result_lab,
            this.g_drugusage,
            this.g_id,
            this.Column3,
            this.g_datetime_alert,
            this.g_user_follow,
            this.g_a1,
            this.g_a2,
            this.g_a3,
            this.g_manage,
            this.Column11,
            this.Column12,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column14,
            this.Column18,
            this.g_trigger,
            this.g_user_send,
            this.Column24,
            this.g_manage_user,
            this.Column25,
            this.g_an});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1280, 126);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "No";
            this.Column4.Name = "Column4";
            this.Column4.Width = 40;
            // 
            // g_user_alert
            // 
            this.g_user_alert.HeaderText = "Alert";
            this.g_user_alert.Name = "g_user_alert";
            // 
            // g_hn
            // 
            this.g_hn.HeaderText = "HN";
            this.g_hn.Name = "g_hn";
            this.g_hn.Width = 80;
            // 
            // g_ptname
            // 
            this.g_ptname.HeaderText = "ชื่อผู้ป่วย";
            this.g_ptname.Name = "g_ptname";
            this.g_ptname.Width = 150;
            // 
            // g_wardname
            // 
            this.g_wardname.HeaderText = "ward";
            this.g_wardname.Name = "g_wardname";
            // 
            // g_drug
            // 
            this.g_drug.HeaderText = "Drug";
            this.g_drug.Name = "g_drug";
            this.g_drug.Width = 150;
            // 
            // g_lab
            // 
            this.g_lab.HeaderText = "lab";
            this.g_lab.Name = "g_lab";
            this.g_lab.Width = 80;
            // 
            // g_result_lab
            // 
            this.g_result_lab.HeaderText = "ค่า LAB";
            this.g_result_lab.Name = "g_result_lab";
            this.g_result_lab.Width = 70;
            // 
            // g_drugusage
            // 
            this.g_drugusage.HeaderText = "วิธีใช้ยา";
            this.g_drugusage.Name = "g_drugusage";
            this.g_drugusage.Width = 400;
            // 
            // g_id
            // 
            this.g_id.HeaderText = "ID";
            this.g_id.Name = "g_id";
            this.g_id.Width = 50;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "เหตุการณ์";
            this.Column3.Name = "Column3";
            this.Column3.Width = 80;
            // 
            // g_datetime_alert
            // 
            this.g_datetime_alert.HeaderText = "เวลา Alert";
            this.g_datetime_alert.Name = "g_datetime_alert";
            this.g_datetime_alert.Width = 120;
            // 
            // g_user_follow
            // 
            this.g_user_follow.HeaderText = "ผู้รับผิดชอบ";
            this.g_user_follow.Name = "g_user_follow";
            // 
            // g_a1
            // 
            this.g_a1.HeaderText = "การประเมิน";
            this.g_a1.Name = "g_a1";
            // 
            // g_a2
            // 
            this.g_a2.HeaderText = "การดำเนินการ";
            this.g_a2.Name = "g_a2";
            // 
            // g_a3
            // 
            this.g_a3.HeaderText = "หมายเหตุ";
            this.g_a3.Name = "g_a3";
            // 
            // g_manage
            // 
            this.g_manage.HeaderText = "การติดตาม/ตรวจสอบ";
            this.g_manage.Name = "g_manage";
            // 
            // Column11
            // 
            this.Column11.HeaderText = "ผล consult";
            this.Column11.Name = "Column11";
            // 
            // Column12
            // 
            this.Column12.HeaderText = "การแก้ไข";
            this.Column12.Name = "Column12";
            // 
            // Column15
            // 
            this.Column15.HeaderText = "ADR";
            this.Column15.Name = "Column15";
            // 
            // Column16
            // 
            this.Column16.HeaderText = "DRRs";
            this.Column16.Name = "Column16";
            // 
            // Column17
            // 
            this.Column17.HeaderText = "ME";
            this.Column17.Name = "Column17";
            // 
            // Column14
            // 
            this.Column14.HeaderText = "ติดตาม";
            this.Column14.Name = "Column14";
            // 
            // Column18
            // 
            this.Column18.HeaderText = "false Alert";
            this.Column18.Name = "Column18";
            // 
            // g_trigger
            // 
            this.g_trigger.HeaderText = "Trigger";
            this.g_trigger.Name = "g_trigger";
            // 
            // g_user_send
            // 
            this.g_user_send.HeaderText = "ผู้ส่ง";
            this.g_user_send.Name = "g_user_send";
            // 
            // Column24
            // 
            this.Column24.HeaderText = "เวลาส่ง";
            this.Column24.Name = "Column24";
            // 
            // g_manage_user
            // 
            this.g_manage_user.HeaderText = "ผู้บันทึกติดตาม";
            this.g_manage_user.Name = "g_manage_user";
            // 
            // Column25
            // 
            this.Column25.HeaderText = "เวลาติดตาม";
            this.Column25.Name = "Column25";
            // 
            // g_an
            // 
            this.g_an.HeaderText = "AN";
            this.g_an.Name = "g_an";
            this.g_an.Width = 80;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mndis,
            this.mnan,
            this.mndruglab,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(224, 108);
            // 
            // mndis
            // 
            this.mndis.Name = "mndis";
            this.mndis.Size = new System.Drawing.Size(223, 26);
            this.mndis.Text = "ไปหน้าจ่ายยา";
            this.mndis.Click += new System.EventHandler(this.mndis_Click);
            // 
            // mnan
            // 
            this.mnan.Name = "mnan";
            this.mnan.Size = new System.Drawing.Size(223, 26);
            this.mnan.Text = "ดูเฉพาะ AN นี้";
            this.mnan.Click += new System.EventHandler(this.mnan_Click);
            // 
            // mndruglab
            // 
            this.mndruglab.Name = "mndruglab";
            this.mndruglab.Size = new System.Drawing.Size(223, 26);
            this.mndruglab.Text = "ดูเฉพาะ คู่ Drug-Lab นี้";
            this.mndruglab.Click += new System.EventHandler(this.mndruglab_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.r_consult_n);
            this.groupBox2.Controls.Add(this.r_consult_y);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox2.Location = new System.Drawing.Point(491, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(103, 99);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Consult";
            // 
            // r_consult_n
            // 
            this.r_consult_n.AutoSize = true;
            this.r_consult_n.Location = new System.Drawing.Point(18, 42);
            this.r_consult_n.Name = "r_consult_n";
            this.r_consult_n.Size = new System.Drawing.Size(85, 20);
            this.r_consult_n.TabIndex = 1;
            this.r_consult_n.TabStop = true;
            this.r_consult_n.Text = "ไม่ Consult";
            this.r_consult_n.UseVisualStyleBackColor = true;
            // 
            // r_consult_y
            // 
            this.r_consult_y.AutoSize = true;
            this.r_consult_y.Location = new System.Drawing.Point(18, 19);
            this.r_consult_y.Name = "r_consult_y";
            this.r_consult_y.Size = new System.Drawing.Size(70, 20);
            this.r_consult_y.TabIndex = 0;
            this.r_consult_y.TabStop = true;
            this.r_consult_y.Text = "Consult";
            this.r_consult_y.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1280, 475);
            this.tabControl2.TabIndex = 25;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1272, 449);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "หน้าหลัก";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.tabControl3);
            this.splitContainer3.Size = new System.Drawing.Size(1266, 443);
            this.splitContainer3.SplitterDistance = 580;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer4.Size = new System.Drawing.Size(580, 443);
            this.splitContainer4.SplitterDistance = 320;
            this.splitContainer4.TabIndex = 8;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.splitContainer6);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.button19);
            this.splitContainer5.Panel2.Controls.Add(this.button21);
            this.splitContainer5.Size = new System.Drawing.Size(580, 320);
            this.splitContainer5.SplitterDistance = 287;
            this.splitContainer5.TabIndex = 0;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.tabControl4);
            this.splitContainer6.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer6_Panel1_Paint);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.dgv_manage);
            this.splitContainer6.Size = new System.Drawing.Size(580, 287);
            this.splitContainer6.SplitterDistance = 86;
            this.splitContainer6.TabIndex = 0;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage8);
            this.tabControl4.Controls.Add(this.tabPage9);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(580, 86);
            this.tabControl4.TabIndex = 8;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.button18);
            this.tabPage8.Controls.Add(this.button25);
            this.tabPage8.Controls.Add(this.button24);
            this.tabPage8.Controls.Add(this.button22);
            this.tabPage8.Controls.Add(this.button23);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(572, 60);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Drug-Trigger";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.Transparent;
            this.button18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.button18.Location = new System.Drawing.Point(6, 8);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(148, 37);
            this.button18.TabIndex = 0;
            this.button18.Text = "การจัดการเบื้องต้น";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.Transparent;
            this.button25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button25.ForeColor = System.Drawing.Color.Red;
            this.button25.Location = new System.Drawing.Point(160, 8);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(181, 37);
            this.button25.TabIndex = 1;
            this.button25.Text = "การจัดการก่อนหน้าเหมาะสม";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.Transparent;
            this.button24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button24.ForeColor = System.Drawing.Color.Black;
            this.button24.Location = new System.Drawing.Point(517, 8);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(46, 37);
            this.button24.TabIndex = 6;
            this.button24.Text = "ปิด";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.Transparent;
            this.button22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button22.ForeColor = System.Drawing.Color.Black;
            this.button22.Location = new System.Drawing.Point(364, 8);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(98, 37);
            this.button22.TabIndex = 4;
            this.button22.Text = "Non-Trigger";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.Transparent;
            this.button23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button23.ForeColor = System.Drawing.Color.Black;
            this.button23.Location = new System.Drawing.Point(468, 8);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(45, 37);
            this.button23.TabIndex = 5;
            this.button23.Text = "ลบ";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.button26);
            this.tabPage9.Controls.Add(this.button20);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(572, 60);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Drug-Lab";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.Transparent;
            this.button26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button26.ForeColor = System.Drawing.Color.Tomato;
            this.button26.Location = new System.Drawing.Point(6, 7);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(129, 37);
            this.button26.TabIndex = 8;
            this.button26.Text = "การสั่งใช้เหมาะสม";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.Transparent;
            this.button20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button20.ForeColor = System.Drawing.Color.Tomato;
            this.button20.Location = new System.Drawing.Point(141, 7);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(195, 37);
            this.button20.TabIndex = 7;
            this.button20.Text = "การสั่งใช้ไม่เหมาะสม[Consult]";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.button20_Click_1);
            // 
            // dgv_manage
            // 
            this.dgv_manage.AllowUserToAddRows = false;
            this.dgv_manage.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_manage.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_manage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_manage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_id_alert,
            this.g_alertdate,
            this.g2_drug,
            this.g2_lab,
            this.Column7,
            this.g_appropriate,
            this.Column5,
            this.g_assessment,
            this.Column1,
            this.g_user,
            this.Column10});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_manage.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_manage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_manage.Location = new System.Drawing.Point(0, 0);
            this.dgv_manage.Name = "dgv_manage";
            this.dgv_manage.RowHeadersWidth = 10;
            this.dgv_manage.Size = new System.Drawing.Size(580, 197);
            this.dgv_manage.TabIndex = 0;
            this.dgv_manage.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_manage_CellClick);
            // 
            // g_id_alert
            // 
            this.g_id_alert.HeaderText = "ID";
            this.g_id_alert.Name = "g_id_alert";
            this.g_id_alert.Visible = false;
            this.g_id_alert.Width = 50;
            // 
            // g_alertdate
            // 
            this.g_alertdate.HeaderText = "วันที่";
            this.g_alertdate.Name = "g_alertdate";
            this.g_alertdate.Width = 90;
            // 
            // g2_drug
            // 
            this.g2_drug.HeaderText = "Drug";
            this.g2_drug.Name = "g2_drug";
            // 
            // g2_lab
            // 
            this.g2_lab.HeaderText = "Lab";
            this.g2_lab.Name = "g2_lab";
            this.g2_lab.Width = 50;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "ผล";
            this.Column7.Name = "Column7";
            this.Column7.Width = 50;
            // 
            // g_appropriate
            // 
            this.g_appropriate.HeaderText = "เหมาะสม";
            this.g_appropriate.Name = "g_appropriate";
            this.g_appropriate.Width = 80;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "กรณีเหมาะสม";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            this.Column5.Width = 150;
            // 
            // g_assessment
            // 
            this.g_assessment.HeaderText = "การประเมินและจัดการเบื้องต้น";
            this.g_assessment.Name = "g_assessment";
            this.g_assessment.Width = 250;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Alert";
            this.Column1.Name = "Column1";
            // 
            // g_user
            // 
            this.g_user.HeaderText = "ผู้บันทึก";
            this.g_user.Name = "g_user";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "วิธีใช้";
            this.Column10.Name = "Column10";
            this.Column10.Width = 400;
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.LightGreen;
            this.button19.Dock = System.Windows.Forms.DockStyle.Left;
            this.button19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button19.ForeColor = System.Drawing.Color.Black;
            this.button19.Location = new System.Drawing.Point(0, 0);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(267, 29);
            this.button19.TabIndex = 1;
            this.button19.Text = "การจัดการโดยผู้รับผิดชอบติดตาม";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.LightGreen;
            this.button21.Dock = System.Windows.Forms.DockStyle.Right;
            this.button21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button21.ForeColor = System.Drawing.Color.Black;
            this.button21.Location = new System.Drawing.Point(471, 0);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(109, 29);
            this.button21.TabIndex = 3;
            this.button21.Text = "แก้ไข";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column20,
            this.Column19,
            this.Column8,
            this.Column2,
            this.Column6,
            this.Column13,
            this.Column9});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 15;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(580, 119);
            this.dataGridView2.TabIndex = 0;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "id";
            this.Column20.Name = "Column20";
            this.Column20.Visible = false;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "Drug";
            this.Column19.Name = "Column19";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "การจัดการ";
            this.Column8.Name = "Column8";
            this.Column8.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "ADR";
            this.Column2.Name = "Column2";
            this.Column2.Width = 40;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "DRP";
            this.Column6.Name = "Column6";
            this.Column6.Width = 40;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "ME";
            this.Column13.Name = "Column13";
            this.Column13.Width = 40;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "ผู้ติดตาม";
            this.Column9.Name = "Column9";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(682, 443);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.richTextBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(674, 417);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "ขนาดยา/แนวทางการปรับขนาดยา";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.LightGray;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.ForeColor = System.Drawing.Color.Black;
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(668, 411);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.pictureBox2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(674, 437);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "แผนภาพแนวทางการปรับขนาดยา";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(668, 431);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(674, 437);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "ข้อมูลยาอื่นๆ";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1294, 681);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1286, 655);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "หน้าจัดการ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.button1.Location = new System.Drawing.Point(885, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(122, 33);
            this.button1.TabIndex = 4;
            this.button1.Text = "ผลการติดตาม";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // f_manage_lab_drug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1294, 681);
            this.Controls.Add(this.tabControl1);
            this.Name = "f_manage_lab_drug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.f_manage_lab_drug_Load);
            this.Shown += new System.EventHandler(this.f_manage_lab_drug_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_manage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton r_consult_n;
        private System.Windows.Forms.RadioButton r_consult_y;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mndis;
        private System.Windows.Forms.ToolStripMenuItem mnan;
        private System.Windows.Forms.ToolStripMenuItem mndruglab;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button17;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.DataGridView dgv_manage;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id_alert;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_alertdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn g2_drug;
        private System.Windows.Forms.DataGridViewTextBoxColumn g2_lab;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_appropriate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_assessment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user_alert;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_wardname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drug;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_lab;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_result_lab;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drugusage;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_datetime_alert;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user_follow;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_a1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_a2;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_a3;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_manage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_trigger;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_user_send;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_manage_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_an;
        private System.Windows.Forms.Button button1;
    }
}
