namespace PharMS
{
    partial class f_r_as_warfarin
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
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dt2 = new System.Windows.Forms.DateTimePicker();
            this.bt_show = new System.Windows.Forms.Button();
            this.lblcount = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "วันที่";
            // 
            // dt1
            // 
            this.dt1.Location = new System.Drawing.Point(70, 12);
            this.dt1.Name = "dt1";
            this.dt1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt1.Size = new System.Drawing.Size(160, 26);
            this.dt1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "ถึง";
            // 
            // dt2
            // 
            this.dt2.Location = new System.Drawing.Point(280, 12);
            this.dt2.Name = "dt2";
            this.dt2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt2.Size = new System.Drawing.Size(160, 26);
            this.dt2.TabIndex = 3;
            // 
            // bt_show
            // 
            this.bt_show.Location = new System.Drawing.Point(455, 9);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(110, 33);
            this.bt_show.TabIndex = 4;
            this.bt_show.Text = "แสดง";
            this.bt_show.UseVisualStyleBackColor = true;
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Location = new System.Drawing.Point(580, 15);
            this.lblcount.Name = "lblcount";
            this.lblcount.TabIndex = 5;
            this.lblcount.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new System.Drawing.Point(12, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(836, 408);
            this.dataGridView1.TabIndex = 6;
            // 
            // f_r_as_warfarin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 470);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.bt_show);
            this.Controls.Add(this.dt2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dt1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_r_as_warfarin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานการประเมินผู้ป่วย Warfarin";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dt1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dt2;
        private System.Windows.Forms.Button bt_show;
        private System.Windows.Forms.Label lblcount;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
