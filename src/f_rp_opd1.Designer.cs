namespace PharMS
{
    partial class f_rp_opd1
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
            this.rpname = new System.Windows.Forms.ComboBox();
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.dt2 = new System.Windows.Forms.DateTimePicker();
            this.depcode = new System.Windows.Forms.ComboBox();
            this.ot = new System.Windows.Forms.ComboBox();
            this.doctorcode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dgv_rp = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mncancel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnnewwindow = new System.Windows.Forms.ToolStripMenuItem();
            this.fromhosxp = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_search = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rp)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rpname
            // 
            this.rpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rpname.FormattingEnabled = true;
            this.rpname.Items.AddRange(new object[] {
            "ปริมาณใบสั้งยารายชั่วโมง-รับเข้า",
            "ปริมาณใบสั้งยารายชั่วโมง-จ่ายออก",
            "ข้อมูลรายละเอียดเวลารอคอยการจ่ายยา",
            "ข้อมูลสรุปเวลารอคอยการจ่ายยา",
            "ข้อมูลสรุปเวลารอคอยการจ่ายยา(รายเดือน)",
            "ข้อมูลสรุปเวลารอคอยการจ่ายยา(ตามช่วงเวลา)",
            "ข้อมูลปริมาณการจ่าย_ตามช่องจ่าย",
            "ข้อมูลปริมาณการจ่ายยา_ตามรายชื่อผู้จ่าย",
            "ข้อมูลปริมาณการค้างจ่ายยา_ตามรายชื่อผู้จ่าย",
            "ค่าเฉลี่ยใบสั่งยา_แยกตามช่วงคิว",
            "ค่าเฉลี่ยใบสั่งยา_แยกรายชั่วโมง",
            "ภาระงาน Precheck",
            "ภาระงาน Screen",
            "ภาระงาน Screen-รายชื่อ",
            "ข้อมูลปริมาณการจัดยา",
            "ระยะเวลารอคอยScreen-จ่ายยา",
            "ข้อมูลปริมาณการเช็คยา",
            "สรุปจำนวนใบสั่งยาตาม items ยา",
            "สรุปแผนกตรวจตาม Items ยา",
            "สรุปจำนวนผู้ป่วยตามแผนกที่ตรวจ",
            "สรุปปริมาณใบสั่งยาเฉพาะราย"});
            this.rpname.Location = new System.Drawing.Point(397, 12);
            this.rpname.Name = "rpname";
            this.rpname.Size = new System.Drawing.Size(399, 28);
            this.rpname.TabIndex = 2;
            // 
            // dt1
            // 
            this.dt1.CustomFormat = "dd/MM/yyyy";
            this.dt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dt1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt1.Location = new System.Drawing.Point(385, 54);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(119, 26);
            this.dt1.TabIndex = 4;
            // 
            // dt2
            // 
            this.dt2.CustomFormat = "dd/MM/yyyy";
            this.dt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt2.Location = new System.Drawing.Point(567, 54);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(124, 26);
            this.dt2.TabIndex = 5;
            // 
            // depcode
            // 
            this.depcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.depcode.FormattingEnabled = true;
            this.depcode.Location = new System.Drawing.Point(71, 87);
            this.depcode.Name = "depcode";
            this.depcode.Size = new System.Drawing.Size(216, 28);
            this.depcode.TabIndex = 6;
            // 
            // ot
            // 
            this.ot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ot.FormattingEnabled = true;
            this.ot.Location = new System.Drawing.Point(328, 90);
            this.ot.Name = "ot";
            this.ot.Size = new System.Drawing.Size(213, 28);
            this.ot.TabIndex = 7;
            // 
            // doctorcode
            // 
            this.doctorcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.doctorcode.FormattingEnabled = true;
            this.doctorcode.Location = new System.Drawing.Point(602, 90);
            this.doctorcode.Name = "doctorcode";
            this.doctorcode.Size = new System.Drawing.Size(324, 28);
            this.doctorcode.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(320, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "ชื่อรายงาน";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(20, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "แผนก";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(510, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 20);
            this.label3.TabIndex = 11;
            this.label3.Text = "ถึงวันที่";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(320, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 20);
            this.label4.TabIndex = 12;
            this.label4.Text = "จากวันที่";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(293, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 20);
            this.label5.TabIndex = 13;
            this.label5.Text = "เวร";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(547, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 20);
            this.label6.TabIndex = 14;
            this.label6.Text = "User";
            // 
            // dgv_rp
            // 
            this.dgv_rp.AllowUserToAddRows = false;
            this.dgv_rp.AllowUserToDeleteRows = false;
            this.dgv_rp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_rp.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_rp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_rp.Location = new System.Drawing.Point(0, 0);
            this.dgv_rp.Name = "dgv_rp";
            this.dgv_rp.ReadOnly = true;
            this.dgv_rp.Size = new System.Drawing.Size(1284, 524);
            this.dgv_rp.TabIndex = 15;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mncancel,
            this.mnnewwindow,
            this.fromhosxp});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(233, 82);
            // 
            // mncancel
            // 
            this.mncancel.Name = "mncancel";
            this.mncancel.Size = new System.Drawing.Size(232, 26);
            this.mncancel.Text = "ยกเลิกเวลาเรียกคิว";
            this.mncancel.Click += new System.EventHandler(this.mncancel_Click);
            // 
            // mnnewwindow
            // 
            this.mnnewwindow.Name = "mnnewwindow";
            this.mnnewwindow.Size = new System.Drawing.Size(232, 26);
            this.mnnewwindow.Text = "เปิดหน้าต่างใหม่";
            this.mnnewwindow.Click += new System.EventHandler(this.mnnewwindow_Click);
            // 
            // fromhosxp
            // 
            this.fromhosxp.Name = "fromhosxp";
            this.fromhosxp.Size = new System.Drawing.Size(232, 26);
            this.fromhosxp.Text = "Update เวลาจาก Hosxp";
            this.fromhosxp.Click += new System.EventHandler(this.fromhosxp_Click);
            // 
            // bt_search
            // 
            this.bt_search.Location = new System.Drawing.Point(717, 52);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(106, 28);
            this.bt_search.TabIndex = 16;
            this.bt_search.Text = "ค้น";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(829, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 17;
            this.button2.Text = "ส่งออก Excel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "จันทร์",
            "อังคาร",
            "พุธ",
            "พฤหัสบดี",
            "ศุกร์",
            "เสาร์",
            "อาทิตย์"});
            this.checkedListBox1.Location = new System.Drawing.Point(969, 39);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(88, 79);
            this.checkedListBox1.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1074, 39);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.depcode);
            this.splitContainer1.Panel1.Controls.Add(this.ot);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.rpname);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.bt_search);
            this.splitContainer1.Panel1.Controls.Add(this.doctorcode);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.checkedListBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.dt2);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.dt1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_rp);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 658);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.TabIndex = 22;
            // 
            // f_rp_opd1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 658);
            this.Controls.Add(this.splitContainer1);
            this.Name = "f_rp_opd1";
            this.Text = "f_rp_opd1";
            this.Load += new System.EventHandler(this.f_rp_opd1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rp)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox rpname;
        private System.Windows.Forms.DateTimePicker dt1;
        private System.Windows.Forms.DateTimePicker dt2;
        private System.Windows.Forms.ComboBox depcode;
        private System.Windows.Forms.ComboBox ot;
        private System.Windows.Forms.ComboBox doctorcode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgv_rp;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mncancel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem mnnewwindow;
        private System.Windows.Forms.ToolStripMenuItem fromhosxp;
    }
}
