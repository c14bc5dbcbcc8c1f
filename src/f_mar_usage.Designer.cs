namespace PharMS
{
    partial class f_mar_usage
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
            this.druguse = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.interval_time = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "รหัสวิธีใช้";
            // 
            // druguse
            // 
            this.druguse.ReadOnly = true;
            this.druguse.Name = "druguse";
            this.druguse.Location = new System.Drawing.Point(170, 20);
            this.druguse.Size = new System.Drawing.Size(200, 26);
            this.druguse.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(20, 64);
            this.label2.TabIndex = 2;
            this.label2.Text = "เวลาให้ยา (MAR)";
            // 
            // interval_time
            // 
            this.interval_time.Name = "interval_time";
            this.interval_time.Location = new System.Drawing.Point(170, 60);
            this.interval_time.Size = new System.Drawing.Size(300, 26);
            this.interval_time.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(170, 92);
            this.label3.TabIndex = 4;
            this.label3.Text = "คั่นด้วย ,  เช่น 06:00,14:00,22:00";
            // 
            // bt_save
            // 
            this.bt_save.Name = "bt_save";
            this.bt_save.Location = new System.Drawing.Point(260, 124);
            this.bt_save.Size = new System.Drawing.Size(100, 33);
            this.bt_save.TabIndex = 5;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Location = new System.Drawing.Point(370, 124);
            this.bt_cancel.Size = new System.Drawing.Size(100, 33);
            this.bt_cancel.TabIndex = 6;
            this.bt_cancel.Text = "ปิด";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // f_mar_usage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(490, 172);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.interval_time);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.druguse);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_mar_usage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เวลาให้ยาตามวิธีใช้ (eMAR)";
            this.Load += new System.EventHandler(this.f_mar_usage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox druguse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox interval_time;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
    }
}
