namespace PharMS
{
    partial class fscreenprescrip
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
            this.label2 = new System.Windows.Forms.Label();
            this.lblicode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.bt_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "ยาที่ต้องคัดกรองใบสั่งยาก่อนจ่าย";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.TabIndex = 1;
            this.label2.Text = "รหัสยา";
            // 
            // lblicode
            // 
            this.lblicode.AutoSize = true;
            this.lblicode.Name = "lblicode";
            this.lblicode.Location = new System.Drawing.Point(110, 60);
            this.lblicode.TabIndex = 2;
            this.lblicode.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(20, 92);
            this.label3.TabIndex = 3;
            this.label3.Text = "ชื่อยา";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Name = "lblname";
            this.lblname.Location = new System.Drawing.Point(110, 92);
            this.lblname.TabIndex = 4;
            this.lblname.Text = "-";
            // 
            // bt_ok
            // 
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Location = new System.Drawing.Point(400, 130);
            this.bt_ok.Size = new System.Drawing.Size(120, 33);
            this.bt_ok.TabIndex = 5;
            this.bt_ok.Text = "ตกลง";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // fscreenprescrip
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 180);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblicode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fscreenprescrip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "คัดกรองใบสั่งยา";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblicode;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Button bt_ok;
    }
}
