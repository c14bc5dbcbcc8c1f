namespace PharMS
{
    partial class f_showdrp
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drp_datetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.std_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cause = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervention1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervention2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervention3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outcome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.follow_up = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.drp_datetime,
            this.drugname,
            this.std_code,
            this.cause,
            this.intervention1,
            this.intervention2,
            this.intervention3,
            this.outcome,
            this.follow_up,
            this.note,
            this.staff});
            this.dataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.Size = new System.Drawing.Size(1200, 450);
            this.dataGridView1.TabIndex = 0;
            // 
            // no
            // 
            this.no.HeaderText = "ลำดับ";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.Width = 45;
            // 
            // drp_datetime
            // 
            this.drp_datetime.HeaderText = "วันที่";
            this.drp_datetime.Name = "drp_datetime";
            this.drp_datetime.ReadOnly = true;
            this.drp_datetime.Width = 120;
            // 
            // drugname
            // 
            this.drugname.HeaderText = "ยา";
            this.drugname.Name = "drugname";
            this.drugname.ReadOnly = true;
            this.drugname.Width = 200;
            // 
            // std_code
            // 
            this.std_code.HeaderText = "รหัส";
            this.std_code.Name = "std_code";
            this.std_code.ReadOnly = true;
            this.std_code.Width = 70;
            // 
            // cause
            // 
            this.cause.HeaderText = "สาเหตุ";
            this.cause.Name = "cause";
            this.cause.ReadOnly = true;
            this.cause.Width = 160;
            // 
            // intervention1
            // 
            this.intervention1.HeaderText = "การแก้ไข 1";
            this.intervention1.Name = "intervention1";
            this.intervention1.ReadOnly = true;
            this.intervention1.Width = 140;
            // 
            // intervention2
            // 
            this.intervention2.HeaderText = "การแก้ไข 2";
            this.intervention2.Name = "intervention2";
            this.intervention2.ReadOnly = true;
            this.intervention2.Width = 140;
            // 
            // intervention3
            // 
            this.intervention3.HeaderText = "การแก้ไข 3";
            this.intervention3.Name = "intervention3";
            this.intervention3.ReadOnly = true;
            this.intervention3.Width = 140;
            // 
            // outcome
            // 
            this.outcome.HeaderText = "ผลลัพธ์";
            this.outcome.Name = "outcome";
            this.outcome.ReadOnly = true;
            this.outcome.Width = 120;
            // 
            // follow_up
            // 
            this.follow_up.HeaderText = "ติดตาม";
            this.follow_up.Name = "follow_up";
            this.follow_up.ReadOnly = true;
            this.follow_up.Width = 60;
            // 
            // note
            // 
            this.note.HeaderText = "หมายเหตุ";
            this.note.Name = "note";
            this.note.ReadOnly = true;
            this.note.Width = 160;
            // 
            // staff
            // 
            this.staff.HeaderText = "ผู้บันทึก";
            this.staff.Name = "staff";
            this.staff.ReadOnly = true;
            this.staff.Width = 120;
            // 
            // f_showdrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 450);
            this.Controls.Add(this.dataGridView1);
            this.Name = "f_showdrp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ปัญหาจากการใช้ยา (DRP)";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn no;
        private System.Windows.Forms.DataGridViewTextBoxColumn drp_datetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn std_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn cause;
        private System.Windows.Forms.DataGridViewTextBoxColumn intervention1;
        private System.Windows.Forms.DataGridViewTextBoxColumn intervention2;
        private System.Windows.Forms.DataGridViewTextBoxColumn intervention3;
        private System.Windows.Forms.DataGridViewTextBoxColumn outcome;
        private System.Windows.Forms.DataGridViewTextBoxColumn follow_up;
        private System.Windows.Forms.DataGridViewTextBoxColumn note;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff;
    }
}
