namespace PharMS
{
    partial class f_due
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
            this.label1 = new System.Windows.Forms.Label();
            this.txthn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtan = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtptname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_orderno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_an = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_usage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_dx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_indication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_culture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_criteria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_doctor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_type_drug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "HN";
            // 
            // txthn
            // 
            this.txthn.ReadOnly = true;
            this.txthn.Name = "txthn";
            this.txthn.Location = new System.Drawing.Point(50, 12);
            this.txthn.Size = new System.Drawing.Size(120, 26);
            this.txthn.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(186, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "AN";
            // 
            // txtan
            // 
            this.txtan.ReadOnly = true;
            this.txtan.Name = "txtan";
            this.txtan.Location = new System.Drawing.Point(224, 12);
            this.txtan.Size = new System.Drawing.Size(120, 26);
            this.txtan.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(360, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "ชื่อ";
            // 
            // txtptname
            // 
            this.txtptname.ReadOnly = true;
            this.txtptname.Name = "txtptname";
            this.txtptname.Location = new System.Drawing.Point(404, 12);
            this.txtptname.Size = new System.Drawing.Size(300, 26);
            this.txtptname.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(12, 46);
            this.label4.TabIndex = 6;
            this.label4.Text = "ยาควบคุมที่ต้องประเมินการใช้ยา (DUE) ก่อนจ่าย  กรอกข้อบ่งใช้ / ผลเพาะเชื้อ / ผ่านเกณฑ์ (Y/N) แล้วบันทึก";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_status,
            this.g_orderno,
            this.g_hn,
            this.g_an,
            this.g_ptname,
            this.g_icode,
            this.g_drugname,
            this.g_usage,
            this.g_qty,
            this.g_dx,
            this.g_indication,
            this.g_culture,
            this.g_criteria,
            this.g_doctor,
            this.g_note,
            this.g_type_drug});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Location = new System.Drawing.Point(12, 74);
            this.dataGridView1.Size = new System.Drawing.Size(1000, 300);
            this.dataGridView1.TabIndex = 7;
            // 
            // g_status
            // 
            this.g_status.HeaderText = "สถานะ";
            this.g_status.Name = "g_status";
            this.g_status.ReadOnly = true;
            this.g_status.Width = 90;
            // 
            // g_orderno
            // 
            this.g_orderno.HeaderText = "เลขที่ใบสั่ง";
            this.g_orderno.Name = "g_orderno";
            this.g_orderno.ReadOnly = true;
            this.g_orderno.Width = 100;
            // 
            // g_hn
            // 
            this.g_hn.HeaderText = "HN";
            this.g_hn.Name = "g_hn";
            this.g_hn.ReadOnly = true;
            this.g_hn.Width = 80;
            // 
            // g_an
            // 
            this.g_an.HeaderText = "AN";
            this.g_an.Name = "g_an";
            this.g_an.ReadOnly = true;
            this.g_an.Width = 80;
            // 
            // g_ptname
            // 
            this.g_ptname.HeaderText = "ชื่อ-สกุล";
            this.g_ptname.Name = "g_ptname";
            this.g_ptname.ReadOnly = true;
            this.g_ptname.Width = 160;
            // 
            // g_icode
            // 
            this.g_icode.HeaderText = "รหัสยา";
            this.g_icode.Name = "g_icode";
            this.g_icode.ReadOnly = true;
            this.g_icode.Width = 80;
            // 
            // g_drugname
            // 
            this.g_drugname.HeaderText = "ชื่อยา";
            this.g_drugname.Name = "g_drugname";
            this.g_drugname.ReadOnly = true;
            this.g_drugname.Width = 200;
            // 
            // g_usage
            // 
            this.g_usage.HeaderText = "วิธีใช้";
            this.g_usage.Name = "g_usage";
            this.g_usage.ReadOnly = true;
            this.g_usage.Width = 160;
            // 
            // g_qty
            // 
            this.g_qty.HeaderText = "จำนวน";
            this.g_qty.Name = "g_qty";
            this.g_qty.ReadOnly = true;
            this.g_qty.Width = 60;
            // 
            // g_dx
            // 
            this.g_dx.HeaderText = "การวินิจฉัย";
            this.g_dx.Name = "g_dx";
            this.g_dx.Width = 140;
            // 
            // g_indication
            // 
            this.g_indication.HeaderText = "ข้อบ่งใช้";
            this.g_indication.Name = "g_indication";
            this.g_indication.Width = 140;
            // 
            // g_culture
            // 
            this.g_culture.HeaderText = "ผลเพาะเชื้อ";
            this.g_culture.Name = "g_culture";
            this.g_culture.Width = 120;
            // 
            // g_criteria
            // 
            this.g_criteria.HeaderText = "ผ่านเกณฑ์ (Y/N)";
            this.g_criteria.Name = "g_criteria";
            this.g_criteria.Width = 90;
            // 
            // g_doctor
            // 
            this.g_doctor.HeaderText = "แพทย์ผู้สั่ง";
            this.g_doctor.Name = "g_doctor";
            this.g_doctor.Width = 120;
            // 
            // g_note
            // 
            this.g_note.HeaderText = "หมายเหตุ";
            this.g_note.Name = "g_note";
            this.g_note.Width = 160;
            // 
            // g_type_drug
            // 
            this.g_type_drug.HeaderText = "ประเภทยา";
            this.g_type_drug.Name = "g_type_drug";
            this.g_type_drug.ReadOnly = true;
            this.g_type_drug.Width = 90;
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.Name = "bt_save";
            this.bt_save.Location = new System.Drawing.Point(782, 384);
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 8;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(902, 384);
            this.bt_cancel.Size = new System.Drawing.Size(110, 33);
            this.bt_cancel.TabIndex = 9;
            this.bt_cancel.Text = "ปิด";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_due
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(1024, 429);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtptname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txthn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_due";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ประเมินการใช้ยา (DUE)";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txthn;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtan;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtptname;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_orderno;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_an;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_icode;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_usage;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_dx;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_indication;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_culture;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_criteria;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_doctor;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_type_drug;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
    }
}
