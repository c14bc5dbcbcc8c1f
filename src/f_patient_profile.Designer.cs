namespace PharMS
{
    partial class f_patient_profile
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
            this.lblhn = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblsex = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblcid = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbladdress = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dgv_allergy = new System.Windows.Forms.DataGridView();
            this.g_agent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_symptom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_report_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.dgv_admit = new System.Windows.Forms.DataGridView();
            this.g_an = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_regdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_dchdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ward = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_admit)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "HN";
            // 
            // lblhn
            // 
            this.lblhn.AutoSize = true;
            this.lblhn.Name = "lblhn";
            this.lblhn.Location = new System.Drawing.Point(120, 12);
            this.lblhn.TabIndex = 1;
            this.lblhn.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.TabIndex = 2;
            this.label2.Text = "ชื่อ-สกุล";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Name = "lblname";
            this.lblname.Location = new System.Drawing.Point(120, 40);
            this.lblname.TabIndex = 3;
            this.lblname.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.TabIndex = 4;
            this.label3.Text = "อายุ";
            // 
            // lblage
            // 
            this.lblage.AutoSize = true;
            this.lblage.Name = "lblage";
            this.lblage.Location = new System.Drawing.Point(120, 68);
            this.lblage.TabIndex = 5;
            this.lblage.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(300, 68);
            this.label4.TabIndex = 6;
            this.label4.Text = "เพศ";
            // 
            // lblsex
            // 
            this.lblsex.AutoSize = true;
            this.lblsex.Name = "lblsex";
            this.lblsex.Location = new System.Drawing.Point(360, 68);
            this.lblsex.TabIndex = 7;
            this.lblsex.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(12, 96);
            this.label5.TabIndex = 8;
            this.label5.Text = "เลขบัตร";
            // 
            // lblcid
            // 
            this.lblcid.AutoSize = true;
            this.lblcid.Name = "lblcid";
            this.lblcid.Location = new System.Drawing.Point(120, 96);
            this.lblcid.TabIndex = 9;
            this.lblcid.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(12, 124);
            this.label6.TabIndex = 10;
            this.label6.Text = "ที่อยู่";
            // 
            // lbladdress
            // 
            this.lbladdress.AutoSize = true;
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Location = new System.Drawing.Point(120, 124);
            this.lbladdress.TabIndex = 11;
            this.lbladdress.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(12, 156);
            this.label7.TabIndex = 12;
            this.label7.Text = "ประวัติแพ้ยา";
            // 
            // dgv_allergy
            // 
            this.dgv_allergy.AllowUserToAddRows = false;
            this.dgv_allergy.AllowUserToDeleteRows = false;
            this.dgv_allergy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_allergy.ReadOnly = true;
            this.dgv_allergy.RowHeadersVisible = false;
            this.dgv_allergy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_allergy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_agent,
            this.g_symptom,
            this.g_report_date});
            this.dgv_allergy.Name = "dgv_allergy";
            this.dgv_allergy.Location = new System.Drawing.Point(12, 182);
            this.dgv_allergy.Size = new System.Drawing.Size(660, 130);
            this.dgv_allergy.TabIndex = 13;
            // 
            // g_agent
            // 
            this.g_agent.HeaderText = "ยาที่แพ้";
            this.g_agent.Name = "g_agent";
            this.g_agent.Width = 200;
            // 
            // g_symptom
            // 
            this.g_symptom.HeaderText = "อาการ";
            this.g_symptom.Name = "g_symptom";
            this.g_symptom.Width = 300;
            // 
            // g_report_date
            // 
            this.g_report_date.HeaderText = "วันที่";
            this.g_report_date.Name = "g_report_date";
            this.g_report_date.Width = 120;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(12, 322);
            this.label8.TabIndex = 14;
            this.label8.Text = "การ Admit";
            // 
            // dgv_admit
            // 
            this.dgv_admit.AllowUserToAddRows = false;
            this.dgv_admit.AllowUserToDeleteRows = false;
            this.dgv_admit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_admit.ReadOnly = true;
            this.dgv_admit.RowHeadersVisible = false;
            this.dgv_admit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_admit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_an,
            this.g_regdate,
            this.g_dchdate,
            this.g_ward});
            this.dgv_admit.Name = "dgv_admit";
            this.dgv_admit.Location = new System.Drawing.Point(12, 348);
            this.dgv_admit.Size = new System.Drawing.Size(660, 170);
            this.dgv_admit.TabIndex = 15;
            // 
            // g_an
            // 
            this.g_an.HeaderText = "AN";
            this.g_an.Name = "g_an";
            this.g_an.Width = 100;
            // 
            // g_regdate
            // 
            this.g_regdate.HeaderText = "วันที่ Admit";
            this.g_regdate.Name = "g_regdate";
            this.g_regdate.Width = 120;
            // 
            // g_dchdate
            // 
            this.g_dchdate.HeaderText = "วันที่ D/C";
            this.g_dchdate.Name = "g_dchdate";
            this.g_dchdate.Width = 120;
            // 
            // g_ward
            // 
            this.g_ward.HeaderText = "หอผู้ป่วย";
            this.g_ward.Name = "g_ward";
            this.g_ward.Width = 260;
            // 
            // bt_close
            // 
            this.bt_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_close.Name = "bt_close";
            this.bt_close.Location = new System.Drawing.Point(572, 528);
            this.bt_close.Size = new System.Drawing.Size(100, 33);
            this.bt_close.TabIndex = 16;
            this.bt_close.Text = "ปิด";
            this.bt_close.UseVisualStyleBackColor = true;
            // 
            // f_patient_profile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(684, 573);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.dgv_admit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dgv_allergy);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblcid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblsex);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblhn);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_patient_profile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลผู้ป่วย";
            this.Load += new System.EventHandler(this.f_patient_profile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_allergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_admit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblhn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblsex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblcid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbladdress;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgv_allergy;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_agent;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_symptom;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_report_date;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgv_admit;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_an;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_regdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_dchdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ward;
        private System.Windows.Forms.Button bt_close;
    }
}
