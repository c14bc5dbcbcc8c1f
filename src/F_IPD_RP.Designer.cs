namespace PharMS
{
    partial class f_ipd_rp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f_ipd_rp));
            this.label1 = new System.Windows.Forms.Label();
            this.rpname = new System.Windows.Forms.ComboBox();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.chk_ward = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.goto_dispens = new System.Windows.Forms.ToolStripMenuItem();
            this.chk_depcode = new System.Windows.Forms.CheckBox();
            this.chk_ot = new System.Windows.Forms.CheckBox();
            this.chk_user = new System.Windows.Forms.CheckBox();
            this.chk_day = new System.Windows.Forms.CheckBox();
            this.chl_day = new System.Windows.Forms.CheckedListBox();
            this.chl_ward = new System.Windows.Forms.CheckedListBox();
            this.chl_depcode = new System.Windows.Forms.CheckedListBox();
            this.chl_ot = new System.Windows.Forms.CheckedListBox();
            this.chl_user = new System.Windows.Forms.CheckedListBox();
            this.pt_preview = new System.Windows.Forms.Button();
            this.bt_print = new System.Windows.Forms.Button();
            this.pdmr = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.prt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(36, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "รายงาน";
            // 
            // rpname
            // 
            this.rpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rpname.FormattingEnabled = true;
            this.rpname.Items.AddRange(new object[] {
            "รายงานติดตามการทำ MR",
            "รายงานการตรวจสอบผู้ป่วยที่ปรับการใช้ยาตามค่าไต",
            "รายงานติดตาม Trigger",
            "รายงานการ Consult",
            "รายงานสรุป Consult ตามหัวข้อ",
            "---รายงานภาระงานการจ่ายยา"});
            this.rpname.Location = new System.Drawing.Point(85, 12);
            this.rpname.Name = "rpname";
            this.rpname.Size = new System.Drawing.Size(419, 24);
            this.rpname.TabIndex = 1;
            // 
            // d1
            // 
            this.d1.CustomFormat = "dd/MM/yyyy";
            this.d1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.d1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d1.Location = new System.Drawing.Point(85, 46);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(105, 23);
            this.d1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(36, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "วันที่";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(205, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "วันที่";
            // 
            // d2
            // 
            this.d2.CustomFormat = "dd/MM/yyyy";
            this.d2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.d2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d2.Location = new System.Drawing.Point(260, 46);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(104, 23);
            this.d2.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(85, 75);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(228, 36);
            this.button1.TabIndex = 8;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chk_ward
            // 
            this.chk_ward.AutoSize = true;
            this.chk_ward.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chk_ward.Location = new System.Drawing.Point(733, 12);
            this.chk_ward.Name = "chk_ward";
            this.chk_ward.Size = new System.Drawing.Size(103, 21);
            this.chk_ward.TabIndex = 10;
            this.chk_ward.Text = "เลือกทุก ward";
            this.chk_ward.UseVisualStyleBackColor = true;
            this.chk_ward.CheckedChanged += new System.EventHandler(this.chk_ward_CheckedChanged);
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.ContextMenuStrip = this.contextMenuStrip1;
            this.dg.Location = new System.Drawing.Point(12, 151);
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.Size = new System.Drawing.Size(1260, 470);
            this.dg.TabIndex = 11;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goto_dispens});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(145, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // goto_dispens
            // 
            this.goto_dispens.Name = "goto_dispens";
            this.goto_dispens.Size = new System.Drawing.Size(144, 22);
            this.goto_dispens.Text = "ไปยังหน้าจ่ายยา";
            this.goto_dispens.Click += new System.EventHandler(this.goto_dispens_Click);
            // 
            // chk_depcode
            // 
            this.chk_depcode.AutoSize = true;
            this.chk_depcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chk_depcode.Location = new System.Drawing.Point(869, 12);
            this.chk_depcode.Name = "chk_depcode";
            this.chk_depcode.Size = new System.Drawing.Size(106, 21);
            this.chk_depcode.TabIndex = 13;
            this.chk_depcode.Text = "เลือกทุก แผนก";
            this.chk_depcode.UseVisualStyleBackColor = true;
            // 
            // chk_ot
            // 
            this.chk_ot.AutoSize = true;
            this.chk_ot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chk_ot.Location = new System.Drawing.Point(1004, 12);
            this.chk_ot.Name = "chk_ot";
            this.chk_ot.Size = new System.Drawing.Size(91, 21);
            this.chk_ot.TabIndex = 15;
            this.chk_ot.Text = "เลือกทุก เวร";
            this.chk_ot.UseVisualStyleBackColor = true;
            // 
            // chk_user
            // 
            this.chk_user.AutoSize = true;
            this.chk_user.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chk_user.Location = new System.Drawing.Point(1139, 12);
            this.chk_user.Name = "chk_user";
            this.chk_user.Size = new System.Drawing.Size(103, 21);
            this.chk_user.TabIndex = 17;
            this.chk_user.Text = "เลือกทุก User";
            this.chk_user.UseVisualStyleBackColor = true;
            // 
            // chk_day
            // 
            this.chk_day.AutoSize = true;
            this.chk_day.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chk_day.Location = new System.Drawing.Point(598, 12);
            this.chk_day.Name = "chk_day";
            this.chk_day.Size = new System.Drawing.Size(85, 21);
            this.chk_day.TabIndex = 19;
            this.chk_day.Text = "เลือกทุกวัน";
            this.chk_day.UseVisualStyleBackColor = true;
            // 
            // chl_day
            // 
            this.chl_day.FormattingEnabled = true;
            this.chl_day.Location = new System.Drawing.Point(598, 35);
            this.chl_day.Name = "chl_day";
            this.chl_day.Size = new System.Drawing.Size(121, 94);
            this.chl_day.TabIndex = 20;
            // 
            // chl_ward
            // 
            this.chl_ward.CheckOnClick = true;
            this.chl_ward.FormattingEnabled = true;
            this.chl_ward.Location = new System.Drawing.Point(733, 35);
            this.chl_ward.Name = "chl_ward";
            this.chl_ward.Size = new System.Drawing.Size(121, 94);
            this.chl_ward.TabIndex = 21;
            // 
            // chl_depcode
            // 
            this.chl_depcode.FormattingEnabled = true;
            this.chl_depcode.Location = new System.Drawing.Point(869, 35);
            this.chl_depcode.Name = "chl_depcode";
            this.chl_depcode.Size = new System.Drawing.Size(121, 94);
            this.chl_depcode.TabIndex = 22;
            // 
            // chl_ot
            // 
            this.chl_ot.FormattingEnabled = true;
            this.chl_ot.Location = new System.Drawing.Point(1004, 35);
            this.chl_ot.Name = "chl_ot";
            this.chl_ot.Size = new System.Drawing.Size(121, 94);
            this.chl_ot.TabIndex = 23;
            // 
            // chl_user
            // 
            this.chl_user.FormattingEnabled = true;
            this.chl_user.Location = new System.Drawing.Point(1139, 35);
            this.chl_user.Name = "chl_user";
            this.chl_user.Size = new System.Drawing.Size(121, 94);
            this.chl_user.TabIndex = 24;
            // 
            // pt_preview
            // 
            this.pt_preview.Location = new System.Drawing.Point(319, 75);
            this.pt_preview.Name = "pt_preview";
            this.pt_preview.Size = new System.Drawing.Size(86, 36);
            this.pt_preview.TabIndex = 26;
            this.pt_preview.Text = "Preview";
            this.pt_preview.UseVisualStyleBackColor = true;
            this.pt_preview.Click += new System.EventHandler(this.pt_preview_Click);
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(418, 75);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(86, 36);
            this.bt_print.TabIndex = 27;
            this.bt_print.Text = "Print";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // pdmr
            // 
            this.pdmr.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdmr_PrintPage);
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
            // 
            // prt
            // 
            this.prt.FormattingEnabled = true;
            this.prt.Location = new System.Drawing.Point(120, 117);
            this.prt.Name = "prt";
            this.prt.Size = new System.Drawing.Size(384, 21);
            this.prt.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(22, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 17);
            this.label4.TabIndex = 29;
            this.label4.Text = "เลือกเครื่องพิมพ์";
            // 
            // button2
            // 
            this.button2.Image = global::PharMS.Properties.Resources.Excel_icon;
            this.button2.Location = new System.Drawing.Point(510, 75);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(82, 36);
            this.button2.TabIndex = 30;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // f_ipd_rp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.prt);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.pt_preview);
            this.Controls.Add(this.chl_user);
            this.Controls.Add(this.chl_ot);
            this.Controls.Add(this.chl_depcode);
            this.Controls.Add(this.chl_ward);
            this.Controls.Add(this.chl_day);
            this.Controls.Add(this.chk_day);
            this.Controls.Add(this.chk_user);
            this.Controls.Add(this.chk_ot);
            this.Controls.Add(this.chk_depcode);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.chk_ward);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.rpname);
            this.Controls.Add(this.label1);
            this.Name = "f_ipd_rp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ระบบรายงานผู้ป่วยใน";
            this.Load += new System.EventHandler(this.f_ipd_rp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox rpname;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chk_ward;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.CheckBox chk_depcode;
        private System.Windows.Forms.CheckBox chk_ot;
        private System.Windows.Forms.CheckBox chk_user;
        private System.Windows.Forms.CheckBox chk_day;
        private System.Windows.Forms.CheckedListBox chl_day;
        private System.Windows.Forms.CheckedListBox chl_ward;
        private System.Windows.Forms.CheckedListBox chl_depcode;
        private System.Windows.Forms.CheckedListBox chl_ot;
        private System.Windows.Forms.CheckedListBox chl_user;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem goto_dispens;
        private System.Windows.Forms.Button pt_preview;
        private System.Windows.Forms.Button bt_print;
        private System.Drawing.Printing.PrintDocument pdmr;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ComboBox prt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
    }
}
