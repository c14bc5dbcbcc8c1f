namespace PharMS
{
    partial class f_rp_screen_drugstroe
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
            this.bt_search = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dt2 = new System.Windows.Forms.DateTimePicker();
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.uc = new System.Windows.Forms.CheckBox();
            this.bps = new System.Windows.Forms.CheckBox();
            this.egfr = new System.Windows.Forms.CheckBox();
            this.fbs = new System.Windows.Forms.CheckBox();
            this.city = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.allin = new System.Windows.Forms.TextBox();
            this.okin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.notin = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.notout = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.okout = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.allout = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chk_pcu = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_search
            // 
            this.bt_search.Location = new System.Drawing.Point(794, 9);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(106, 28);
            this.bt_search.TabIndex = 30;
            this.bt_search.Text = "ค้น";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(37, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 17);
            this.label4.TabIndex = 29;
            this.label4.Text = "จากวันที่";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(227, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 17);
            this.label3.TabIndex = 28;
            this.label3.Text = "ถึงวันที่";
            // 
            // dt2
            // 
            this.dt2.CustomFormat = "dd/MM/yyyy";
            this.dt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt2.Location = new System.Drawing.Point(284, 10);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(124, 23);
            this.dt2.TabIndex = 26;
            // 
            // dt1
            // 
            this.dt1.CustomFormat = "dd/MM/yyyy";
            this.dt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dt1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt1.Location = new System.Drawing.Point(102, 10);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(119, 23);
            this.dt1.TabIndex = 25;
            // 
            // uc
            // 
            this.uc.AutoSize = true;
            this.uc.Location = new System.Drawing.Point(40, 51);
            this.uc.Name = "uc";
            this.uc.Size = new System.Drawing.Size(95, 17);
            this.uc.TabIndex = 31;
            this.uc.Text = "เฉพาะบัตรทอง";
            this.uc.UseVisualStyleBackColor = true;
            // 
            // bps
            // 
            this.bps.AutoSize = true;
            this.bps.Location = new System.Drawing.Point(141, 51);
            this.bps.Name = "bps";
            this.bps.Size = new System.Drawing.Size(73, 17);
            this.bps.TabIndex = 32;
            this.bps.Text = "bps < 140";
            this.bps.UseVisualStyleBackColor = true;
            // 
            // egfr
            // 
            this.egfr.AutoSize = true;
            this.egfr.Location = new System.Drawing.Point(230, 51);
            this.egfr.Name = "egfr";
            this.egfr.Size = new System.Drawing.Size(78, 17);
            this.egfr.TabIndex = 33;
            this.egfr.Text = "eGFR > 60";
            this.egfr.UseVisualStyleBackColor = true;
            // 
            // fbs
            // 
            this.fbs.AutoSize = true;
            this.fbs.Location = new System.Drawing.Point(314, 51);
            this.fbs.Name = "fbs";
            this.fbs.Size = new System.Drawing.Size(76, 17);
            this.fbs.TabIndex = 34;
            this.fbs.Text = "FBS < 180";
            this.fbs.UseVisualStyleBackColor = true;
            // 
            // city
            // 
            this.city.AutoSize = true;
            this.city.Location = new System.Drawing.Point(396, 51);
            this.city.Name = "city";
            this.city.Size = new System.Drawing.Size(119, 17);
            this.city.TabIndex = 35;
            this.city.Text = "อาศัยในเขต อ.เมือง";
            this.city.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "เบาหวาน",
            "ความดัน",
            "หอบหืด",
            "คัดกรองไปร้านขายยา(เบาหวาน)",
            "คัดกรองไปร้านขายยา(ความดัน)",
            "คัดกรองไปร้านขายยา(หอบหืด)"});
            this.comboBox1.Location = new System.Drawing.Point(431, 10);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(330, 21);
            this.comboBox1.TabIndex = 36;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(33, 84);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1128, 366);
            this.dataGridView1.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 459);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "ทั้งหมดในเมือง";
            // 
            // allin
            // 
            this.allin.Location = new System.Drawing.Point(122, 456);
            this.allin.Name = "allin";
            this.allin.Size = new System.Drawing.Size(92, 20);
            this.allin.TabIndex = 39;
            // 
            // okin
            // 
            this.okin.Location = new System.Drawing.Point(331, 456);
            this.okin.Name = "okin";
            this.okin.Size = new System.Drawing.Size(94, 20);
            this.okin.TabIndex = 41;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 456);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "เข้าเกณฑ์ในเมือง";
            // 
            // notin
            // 
            this.notin.Location = new System.Drawing.Point(555, 456);
            this.notin.Name = "notin";
            this.notin.Size = new System.Drawing.Size(91, 20);
            this.notin.TabIndex = 45;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(438, 456);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "ไม่เข้าเกณฑ์ในเมือง";
            // 
            // notout
            // 
            this.notout.Location = new System.Drawing.Point(555, 488);
            this.notout.Name = "notout";
            this.notout.Size = new System.Drawing.Size(91, 20);
            this.notout.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(438, 488);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "ไม่เข้าเกณฑ์ต่างอำเภอ";
            // 
            // okout
            // 
            this.okout.Location = new System.Drawing.Point(331, 488);
            this.okout.Name = "okout";
            this.okout.Size = new System.Drawing.Size(94, 20);
            this.okout.TabIndex = 49;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(227, 488);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "เข้าเกณฑ์ต่างอำเภอ";
            // 
            // allout
            // 
            this.allout.Location = new System.Drawing.Point(122, 488);
            this.allout.Name = "allout";
            this.allout.Size = new System.Drawing.Size(92, 20);
            this.allout.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 491);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 46;
            this.label8.Text = "ทั้งหมดต่างอำเภอ";
            // 
            // chk_pcu
            // 
            this.chk_pcu.AutoSize = true;
            this.chk_pcu.Location = new System.Drawing.Point(915, 9);
            this.chk_pcu.Name = "chk_pcu";
            this.chk_pcu.Size = new System.Drawing.Size(107, 17);
            this.chk_pcu.TabIndex = 52;
            this.chk_pcu.Text = "เฉพาะข้อมูล PCU";
            this.chk_pcu.UseVisualStyleBackColor = true;
            this.chk_pcu.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // f_rp_screen_drugstroe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.chk_pcu);
            this.Controls.Add(this.notout);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.okout);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.allout);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.notin);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.okin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.allin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.city);
            this.Controls.Add(this.fbs);
            this.Controls.Add(this.egfr);
            this.Controls.Add(this.bps);
            this.Controls.Add(this.uc);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dt2);
            this.Controls.Add(this.dt1);
            this.Name = "f_rp_screen_drugstroe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Goal";
            this.Load += new System.EventHandler(this.f_rp_screen_drugstroe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dt2;
        private System.Windows.Forms.DateTimePicker dt1;
        private System.Windows.Forms.CheckBox uc;
        private System.Windows.Forms.CheckBox bps;
        private System.Windows.Forms.CheckBox egfr;
        private System.Windows.Forms.CheckBox fbs;
        private System.Windows.Forms.CheckBox city;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox allin;
        private System.Windows.Forms.TextBox okin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox notin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox notout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox okout;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox allout;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chk_pcu;
    }
}
