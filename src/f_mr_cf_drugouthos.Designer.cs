namespace PharMS
{
    partial class f_mr_cf_drugouthos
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
            this.lblan = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_confirm = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txthospname = new System.Windows.Forms.TextBox();
            this.bt_follow = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "MR อัตโนมัติ: ไม่พบประวัติรับยาในโรงพยาบาล 180 วัน";
            // 
            // lblan
            // 
            this.lblan.AutoSize = true;
            this.lblan.Name = "lblan";
            this.lblan.Location = new System.Drawing.Point(12, 42);
            this.lblan.TabIndex = 1;
            this.lblan.Text = "AN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 74);
            this.label2.TabIndex = 2;
            this.label2.Text = "ผู้ป่วยมียาเดิมจากโรงพยาบาลอื่นหรือไม่";
            // 
            // bt_confirm
            // 
            this.bt_confirm.Name = "bt_confirm";
            this.bt_confirm.Location = new System.Drawing.Point(12, 104);
            this.bt_confirm.Size = new System.Drawing.Size(480, 40);
            this.bt_confirm.TabIndex = 3;
            this.bt_confirm.Text = "ยืนยัน ไม่มียาเดิม";
            this.bt_confirm.UseVisualStyleBackColor = true;
            this.bt_confirm.Click += new System.EventHandler(this.bt_confirm_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(12, 162);
            this.label3.TabIndex = 4;
            this.label3.Text = "โรงพยาบาลที่รับยา";
            // 
            // txthospname
            // 
            this.txthospname.Name = "txthospname";
            this.txthospname.Location = new System.Drawing.Point(170, 158);
            this.txthospname.Size = new System.Drawing.Size(322, 26);
            this.txthospname.TabIndex = 5;
            // 
            // bt_follow
            // 
            this.bt_follow.Name = "bt_follow";
            this.bt_follow.Location = new System.Drawing.Point(12, 194);
            this.bt_follow.Size = new System.Drawing.Size(480, 40);
            this.bt_follow.TabIndex = 6;
            this.bt_follow.Text = "มียาเดิมจากโรงพยาบาลอื่น ติดตามยาเดิม";
            this.bt_follow.UseVisualStyleBackColor = true;
            this.bt_follow.Click += new System.EventHandler(this.bt_follow_Click);
            // 
            // f_mr_cf_drugouthos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 248);
            this.Controls.Add(this.bt_follow);
            this.Controls.Add(this.txthospname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bt_confirm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblan);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.TopMost = true;
            this.Name = "f_mr_cf_drugouthos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ยืนยันยาเดิมจากโรงพยาบาลอื่น";
            this.Load += new System.EventHandler(this.f_mr_cf_drugouthos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_confirm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txthospname;
        private System.Windows.Forms.Button bt_follow;
    }
}
