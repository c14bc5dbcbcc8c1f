namespace PharMS
{
    partial class f_drugoapp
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
            this.dt_oapp = new System.Windows.Forms.DateTimePicker();
            this.bt_show = new System.Windows.Forms.Button();
            this.lblcount = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.g_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_clinic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_drug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "วันนัด";
            // 
            // dt_oapp
            // 
            this.dt_oapp.Location = new System.Drawing.Point(80, 12);
            this.dt_oapp.Name = "dt_oapp";
            this.dt_oapp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_oapp.Size = new System.Drawing.Size(160, 26);
            this.dt_oapp.TabIndex = 1;
            // 
            // bt_show
            // 
            this.bt_show.Location = new System.Drawing.Point(250, 9);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(110, 33);
            this.bt_show.TabIndex = 2;
            this.bt_show.Text = "แสดง";
            this.bt_show.UseVisualStyleBackColor = true;
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Location = new System.Drawing.Point(375, 15);
            this.lblcount.Name = "lblcount";
            this.lblcount.TabIndex = 3;
            this.lblcount.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.g_hn,
            this.g_ptname,
            this.g_clinic,
            this.g_drug,
            this.g_qty});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(836, 408);
            this.dataGridView1.TabIndex = 4;
            // 
            // g_hn
            // 
            this.g_hn.HeaderText = "HN";
            this.g_hn.Name = "g_hn";
            this.g_hn.ReadOnly = true;
            this.g_hn.Width = 100;
            // 
            // g_ptname
            // 
            this.g_ptname.HeaderText = "ชื่อ";
            this.g_ptname.Name = "g_ptname";
            this.g_ptname.ReadOnly = true;
            this.g_ptname.Width = 200;
            // 
            // g_clinic
            // 
            this.g_clinic.HeaderText = "คลินิก";
            this.g_clinic.Name = "g_clinic";
            this.g_clinic.ReadOnly = true;
            this.g_clinic.Width = 140;
            // 
            // g_drug
            // 
            this.g_drug.HeaderText = "ยา";
            this.g_drug.Name = "g_drug";
            this.g_drug.ReadOnly = true;
            this.g_drug.Width = 280;
            // 
            // g_qty
            // 
            this.g_qty.HeaderText = "จำนวน";
            this.g_qty.Name = "g_qty";
            this.g_qty.ReadOnly = true;
            this.g_qty.Width = 70;
            // 
            // f_drugoapp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 470);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.bt_show);
            this.Controls.Add(this.dt_oapp);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_drugoapp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ยาของผู้ป่วยนัด";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dt_oapp;
        private System.Windows.Forms.Button bt_show;
        private System.Windows.Forms.Label lblcount;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_clinic;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_drug;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_qty;
    }
}
