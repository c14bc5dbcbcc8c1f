namespace PharMS
{
    partial class f_refer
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
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.an = new System.Windows.Forms.TextBox();
            this.hn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ptname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.wardname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.hospname = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.prt = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mn_add = new System.Windows.Forms.ToolStripMenuItem();
            this.mn_cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.button12 = new System.Windows.Forms.Button();
            this.icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugusage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.line1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.line2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.line3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hospcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hosname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stdrug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_tpu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1019, 32);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 37);
            this.button1.TabIndex = 0;
            this.button1.Text = "ดึงรายการยาจาก HOSXP";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(31, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "AN";
            // 
            // an
            // 
            this.an.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.an.Location = new System.Drawing.Point(59, 41);
            this.an.Name = "an";
            this.an.Size = new System.Drawing.Size(103, 22);
            this.an.TabIndex = 2;
            this.an.KeyDown += new System.Windows.Forms.KeyEventHandler(this.an_KeyDown);
            // 
            // hn
            // 
            this.hn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.hn.Location = new System.Drawing.Point(201, 41);
            this.hn.Name = "hn";
            this.hn.Size = new System.Drawing.Size(126, 22);
            this.hn.TabIndex = 4;
            this.hn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hn_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(168, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "HN";
            // 
            // ptname
            // 
            this.ptname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ptname.Location = new System.Drawing.Point(359, 41);
            this.ptname.Name = "ptname";
            this.ptname.Size = new System.Drawing.Size(212, 22);
            this.ptname.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(333, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "ชื่อ";
            // 
            // wardname
            // 
            this.wardname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.wardname.Location = new System.Drawing.Point(619, 41);
            this.wardname.Name = "wardname";
            this.wardname.Size = new System.Drawing.Size(201, 22);
            this.wardname.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(583, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "ward";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.icode,
            this.drugname,
            this.drugusage,
            this.qty,
            this.unitcost,
            this.total,
            this.line1,
            this.line2,
            this.line3,
            this.hospcode,
            this.hosname,
            this.date_send,
            this.stdrug,
            this.C_tpu});
            this.dataGridView1.Location = new System.Drawing.Point(12, 106);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1132, 361);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            // 
            // hospname
            // 
            this.hospname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hospname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.hospname.FormattingEnabled = true;
            this.hospname.Location = new System.Drawing.Point(161, 5);
            this.hospname.Name = "hospname";
            this.hospname.Size = new System.Drawing.Size(370, 24);
            this.hospname.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(29, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "เลือกโรงพยาบาลที่ส่งยา";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.OrangeRed;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.ForeColor = System.Drawing.Color.GhostWhite;
            this.button2.Location = new System.Drawing.Point(537, 482);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(146, 32);
            this.button2.TabIndex = 12;
            this.button2.Text = "บันทึกและพิมพ์";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // prt
            // 
            this.prt.FormattingEnabled = true;
            this.prt.Location = new System.Drawing.Point(77, 484);
            this.prt.Name = "prt";
            this.prt.Size = new System.Drawing.Size(454, 21);
            this.prt.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 484);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "เครื่องพิมพ์";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button3.ForeColor = System.Drawing.Color.DarkOrchid;
            this.button3.Location = new System.Drawing.Point(185, 519);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(137, 30);
            this.button3.TabIndex = 15;
            this.button3.Text = "Print";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.DarkGreen;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button4.ForeColor = System.Drawing.Color.GhostWhite;
            this.button4.Location = new System.Drawing.Point(1078, 484);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(66, 32);
            this.button4.TabIndex = 16;
            this.button4.Text = "บันทึก(เภสัชกร) + ส่งข้อความทาง LINE";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(34, 519);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(51, 20);
            this.button5.TabIndex = 17;
            this.button5.Text = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(104, 519);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 20);
            this.button6.TabIndex = 18;
            this.button6.Text = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.OrangeRed;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button7.ForeColor = System.Drawing.Color.GhostWhite;
            this.button7.Location = new System.Drawing.Point(699, 481);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(69, 32);
            this.button7.TabIndex = 19;
            this.button7.Text = "ลบ";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button8.ForeColor = System.Drawing.Color.DarkOrchid;
            this.button8.Location = new System.Drawing.Point(337, 519);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(137, 30);
            this.button8.TabIndex = 20;
            this.button8.Text = "สรุปรายงาน";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button9.ForeColor = System.Drawing.Color.DarkOrchid;
            this.button9.Location = new System.Drawing.Point(491, 520);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(137, 30);
            this.button9.TabIndex = 21;
            this.button9.Text = "รายละเอียด";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button10.ForeColor = System.Drawing.Color.DarkOrchid;
            this.button10.Location = new System.Drawing.Point(645, 519);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(137, 30);
            this.button10.TabIndex = 22;
            this.button10.Text = "Excel รายคน";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button11.ForeColor = System.Drawing.Color.DarkOrchid;
            this.button11.Location = new System.Drawing.Point(788, 519);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(137, 30);
            this.button11.TabIndex = 23;
            this.button11.Text = "Excel ตามสิทธิ์";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mn_add,
            this.mn_cancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 48);
            // 
            // mn_add
            // 
            this.mn_add.Name = "mn_add";
            this.mn_add.Size = new System.Drawing.Size(210, 22);
            this.mn_add.Text = "เพิ่มรายการยานี้สำหรับ รพช";
            this.mn_add.Click += new System.EventHandler(this.mn_add_Click);
            // 
            // mn_cancel
            // 
            this.mn_cancel.Name = "mn_cancel";
            this.mn_cancel.Size = new System.Drawing.Size(210, 22);
            this.mn_cancel.Text = "ยกเลิกรายการยานี้ สำหรับ รพช";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(12, 77);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(315, 23);
            this.button12.TabIndex = 25;
            this.button12.Text = "button12";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // icode
            // 
            this.icode.HeaderText = "icode";
            this.icode.Name = "icode";
            this.icode.Visible = false;
            // 
            // drugname
            // 
            this.drugname.HeaderText = "drugname";
            this.drugname.Name = "drugname";
            this.drugname.ReadOnly = true;
            this.drugname.Width = 200;
            // 
            // drugusage
            // 
            this.drugusage.HeaderText = "วิธีใช้";
            this.drugusage.Name = "drugusage";
            this.drugusage.ReadOnly = true;
            this.drugusage.Width = 250;
            // 
            // qty
            // 
            this.qty.HeaderText = "จำนวน";
            this.qty.Name = "qty";
            this.qty.Width = 80;
            // 
            // unitcost
            // 
            this.unitcost.HeaderText = "ราคา";
            this.unitcost.Name = "unitcost";
            this.unitcost.ReadOnly = true;
            this.unitcost.Width = 80;
            // 
            // total
            // 
            this.total.HeaderText = "รวม";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.Visible = false;
            this.total.Width = 80;
            // 
            // line1
            // 
            this.line1.HeaderText = "line1";
            this.line1.Name = "line1";
            this.line1.Visible = false;
            // 
            // line2
            // 
            this.line2.HeaderText = "line2";
            this.line2.Name = "line2";
            this.line2.Visible = false;
            // 
            // line3
            // 
            this.line3.HeaderText = "line3";
            this.line3.Name = "line3";
            this.line3.Visible = false;
            // 
            // hospcode
            // 
            this.hospcode.HeaderText = "hospcode";
            this.hospcode.Name = "hospcode";
            this.hospcode.Visible = false;
            // 
            // hosname
            // 
            this.hosname.HeaderText = "โรงพยาบาล";
            this.hosname.Name = "hosname";
            this.hosname.ReadOnly = true;
            this.hosname.Width = 170;
            // 
            // date_send
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.date_send.DefaultCellStyle = dataGridViewCellStyle1;
            this.date_send.HeaderText = "วันที่";
            this.date_send.Name = "date_send";
            this.date_send.ReadOnly = true;
            // 
            // stdrug
            // 
            this.stdrug.HeaderText = "สถานะ";
            this.stdrug.Name = "stdrug";
            this.stdrug.ReadOnly = true;
            // 
            // C_tpu
            // 
            this.C_tpu.HeaderText = "tpu";
            this.C_tpu.Name = "C_tpu";
            // 
            // f_refer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.prt);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.hospname);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.wardname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ptname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.an);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Name = "f_refer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ยา Refer";
            this.Load += new System.EventHandler(this.f_refer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox an;
        private System.Windows.Forms.TextBox hn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ptname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox wardname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox hospname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox prt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mn_add;
        private System.Windows.Forms.ToolStripMenuItem mn_cancel;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.DataGridViewTextBoxColumn icode;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugusage;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn line1;
        private System.Windows.Forms.DataGridViewTextBoxColumn line2;
        private System.Windows.Forms.DataGridViewTextBoxColumn line3;
        private System.Windows.Forms.DataGridViewTextBoxColumn hospcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn hosname;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_send;
        private System.Windows.Forms.DataGridViewTextBoxColumn stdrug;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_tpu;
    }
}
