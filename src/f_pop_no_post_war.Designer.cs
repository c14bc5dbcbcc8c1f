namespace PharMS
{
    partial class f_pop_no_post_war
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
            this.bt_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Size = new System.Drawing.Size(496, 70);
            this.label1.TabIndex = 0;
            this.label1.Text = "ผู้ป่วยได้รับยา Warfarin แต่ยังไม่ได้บันทึก Post Warfarin / ประเมิน Warfarin วันนี้";
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(398, 120);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Size = new System.Drawing.Size(110, 33);
            this.bt_ok.TabIndex = 1;
            this.bt_ok.Text = "ตกลง";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // f_pop_no_post_war
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 170);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.bt_ok;
            this.Name = "f_pop_no_post_war";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warfarin";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_ok;
    }
}
