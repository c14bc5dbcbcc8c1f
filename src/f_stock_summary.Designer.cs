namespace PharMS
{
    partial class f_stock_summary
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txttime_pre = new System.Windows.Forms.Label();
            this.txtdate_pre = new System.Windows.Forms.Label();
            this.txttime_cut = new System.Windows.Forms.Label();
            this.txtdate_cut = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_id_cut = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty_pre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty_recieve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty_disp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty_key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty_new = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button11);
            this.splitContainer1.Panel1.Controls.Add(this.button10);
            this.splitContainer1.Panel1.Controls.Add(this.button9);
            this.splitContainer1.Panel1.Controls.Add(this.button8);
            this.splitContainer1.Panel1.Controls.Add(this.button7);
            this.splitContainer1.Panel1.Controls.Add(this.button6);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.txttime_pre);
            this.splitContainer1.Panel1.Controls.Add(this.txtdate_pre);
            this.splitContainer1.Panel1.Controls.Add(this.txttime_cut);
            this.splitContainer1.Panel1.Controls.Add(this.txtdate_cut);
            this.splitContainer1.Panel1.Controls.Add(this.button5);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cb_id_cut);
            this.splitContainer1.Panel1.Controls.Add(this.button4);
            this.splitContainer1.Panel1.Controls.Add(this.button3);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(1184, 561);
            this.splitContainer1.SplitterDistance = 147;
            this.splitContainer1.TabIndex = 0;
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button11.Location = new System.Drawing.Point(1047, 51);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(125, 33);
            this.button11.TabIndex = 18;
            this.button11.Text = "บจ 8";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button10.Location = new System.Drawing.Point(1047, 12);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(125, 33);
            this.button10.TabIndex = 17;
            this.button10.Text = "ยส.6";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button9.Location = new System.Drawing.Point(897, 51);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(134, 33);
            this.button9.TabIndex = 16;
            this.button9.Text = "รายละเอียดรายเดือน";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button8.Location = new System.Drawing.Point(897, 12);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(134, 33);
            this.button8.TabIndex = 15;
            this.button8.Text = "Stock รายเดือน";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button7.Location = new System.Drawing.Point(304, 12);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 33);
            this.button7.TabIndex = 14;
            this.button7.Text = "ข้อมูลใน Hosxp";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button6.Location = new System.Drawing.Point(159, 12);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(130, 33);
            this.button6.TabIndex = 13;
            this.button6.Text = "พิมพ์ stock ปัจจุบัน";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(168, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "ถึง";
            // 
            // txttime_pre
            // 
            this.txttime_pre.AutoSize = true;
            this.txttime_pre.Location = new System.Drawing.Point(95, 71);
            this.txttime_pre.Name = "txttime_pre";
            this.txttime_pre.Size = new System.Drawing.Size(67, 13);
            this.txttime_pre.TabIndex = 11;
            this.txttime_pre.Text = "เวลาตัดล่าสุด";
            // 
            // txtdate_pre
            // 
            this.txtdate_pre.AutoSize = true;
            this.txtdate_pre.Location = new System.Drawing.Point(9, 71);
            this.txtdate_pre.Name = "txtdate_pre";
            this.txtdate_pre.Size = new System.Drawing.Size(67, 13);
            this.txtdate_pre.TabIndex = 10;
            this.txtdate_pre.Text = "เวลาตัดล่าสุด";
            // 
            // txttime_cut
            // 
            this.txttime_cut.AutoSize = true;
            this.txttime_cut.Location = new System.Drawing.Point(278, 71);
            this.txttime_cut.Name = "txttime_cut";
            this.txttime_cut.Size = new System.Drawing.Size(67, 13);
            this.txttime_cut.TabIndex = 9;
            this.txttime_cut.Text = "เวลาตัดล่าสุด";
            // 
            // txtdate_cut
            // 
            this.txtdate_cut.AutoSize = true;
            this.txtdate_cut.Location = new System.Drawing.Point(192, 71);
            this.txtdate_cut.Name = "txtdate_cut";
            this.txtdate_cut.Size = new System.Drawing.Size(67, 13);
            this.txtdate_cut.TabIndex = 8;
            this.txtdate_cut.Text = "เวลาตัดล่าสุด";
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button5.Location = new System.Drawing.Point(12, 12);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(130, 33);
            this.button5.TabIndex = 7;
            this.button5.Text = "รีเฟชร stock ปัจจุบัน";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "ช่วงเวลา";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(608, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "วันที่/เวลาตัด Stock";
            // 
            // cb_id_cut
            // 
            this.cb_id_cut.FormattingEnabled = true;
            this.cb_id_cut.Location = new System.Drawing.Point(714, 12);
            this.cb_id_cut.Name = "cb_id_cut";
            this.cb_id_cut.Size = new System.Drawing.Size(177, 21);
            this.cb_id_cut.TabIndex = 4;
            this.cb_id_cut.SelectedIndexChanged += new System.EventHandler(this.cb_id_cut_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button4.Location = new System.Drawing.Point(761, 51);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(130, 33);
            this.button4.TabIndex = 3;
            this.button4.Text = "พิมพ์รายละเอียด";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button3.Location = new System.Drawing.Point(611, 51);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(130, 33);
            this.button3.TabIndex = 2;
            this.button3.Text = "พิมพ์สรุป stock";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.Location = new System.Drawing.Point(453, 51);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 33);
            this.button2.TabIndex = 1;
            this.button2.Text = "ตัด stock ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Location = new System.Drawing.Point(453, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 33);
            this.button1.TabIndex = 0;
            this.button1.Text = "รับ/จ่าย";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.g_qty_pre,
            this.g_qty_recieve,
            this.g_qty_disp,
            this.g_qty_key,
            this.g_qty_new,
            this.Column4,
            this.Column5});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1184, 410);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "NO";
            this.Column1.Name = "Column1";
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Code";
            this.Column2.Name = "Column2";
            this.Column2.Width = 60;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "itemname";
            this.Column3.Name = "Column3";
            this.Column3.Width = 250;
            // 
            // g_qty_pre
            // 
            this.g_qty_pre.HeaderText = "ยอดยกมา";
            this.g_qty_pre.Name = "g_qty_pre";
            // 
            // g_qty_recieve
            // 
            this.g_qty_recieve.HeaderText = "รับ";
            this.g_qty_recieve.Name = "g_qty_recieve";
            this.g_qty_recieve.Width = 80;
            // 
            // g_qty_disp
            // 
            this.g_qty_disp.HeaderText = "จ่าย";
            this.g_qty_disp.Name = "g_qty_disp";
            this.g_qty_disp.Width = 80;
            // 
            // g_qty_key
            // 
            this.g_qty_key.HeaderText = "ยอด Key";
            this.g_qty_key.Name = "g_qty_key";
            // 
            // g_qty_new
            // 
            this.g_qty_new.HeaderText = "คงเหลือ";
            this.g_qty_new.Name = "g_qty_new";
            this.g_qty_new.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "เลขตัด Stock";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "type";
            this.Column5.Name = "Column5";
            // 
            // f_stock_summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.splitContainer1);
            this.Name = "f_stock_summary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.f_stock_summary_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_id_cut;
        private System.Windows.Forms.Label txtdate_cut;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label txttime_cut;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label txttime_pre;
        private System.Windows.Forms.Label txtdate_pre;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty_pre;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty_recieve;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty_disp;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty_key;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty_new;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
    }
}
