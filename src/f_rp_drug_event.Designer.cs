namespace PharMS
{
    partial class f_rp_drug_event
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
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp2 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_depcode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_user = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_event = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_ward = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "วันที่";
            // 
            // dtp1
            // 
            this.dtp1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp1.Location = new System.Drawing.Point(120, 12);
            this.dtp1.Name = "dtp1";
            this.dtp1.Size = new System.Drawing.Size(110, 20);
            this.dtp1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "ถึง";
            // 
            // dtp2
            // 
            this.dtp2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp2.Location = new System.Drawing.Point(270, 12);
            this.dtp2.Name = "dtp2";
            this.dtp2.Size = new System.Drawing.Size(110, 20);
            this.dtp2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "หน่วยจ่าย";
            // 
            // cb_depcode
            // 
            this.cb_depcode.Location = new System.Drawing.Point(120, 42);
            this.cb_depcode.Name = "cb_depcode";
            this.cb_depcode.Size = new System.Drawing.Size(260, 21);
            this.cb_depcode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "ผู้รับผิดชอบ";
            // 
            // cb_user
            // 
            this.cb_user.Location = new System.Drawing.Point(120, 72);
            this.cb_user.Name = "cb_user";
            this.cb_user.Size = new System.Drawing.Size(260, 21);
            this.cb_user.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "เหตุการณ์";
            // 
            // cb_event
            // 
            this.cb_event.Items.AddRange(new object[] {
            "ALL",
            "Drug-Trigger",
            "Drug-Lab",
            "Drug-feed"});
            this.cb_event.Location = new System.Drawing.Point(120, 102);
            this.cb_event.Name = "cb_event";
            this.cb_event.Size = new System.Drawing.Size(260, 21);
            this.cb_event.TabIndex = 9;
            this.cb_event.Text = "ALL";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "ward";
            // 
            // cb_ward
            // 
            this.cb_ward.Location = new System.Drawing.Point(120, 132);
            this.cb_ward.Name = "cb_ward";
            this.cb_ward.Size = new System.Drawing.Size(260, 21);
            this.cb_ward.TabIndex = 11;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(280, 165);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 12;
            this.button1.Text = "ตกลง";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // f_rp_drug_event
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 205);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cb_ward);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cb_event);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cb_user);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cb_depcode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp1);
            this.Controls.Add(this.label1);
            this.Name = "f_rp_drug_event";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงาน ADE / Trigger / Drug-Lab";
            this.Load += new System.EventHandler(this.f_rp_drug_event_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_depcode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cb_user;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_event;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_ward;
        private System.Windows.Forms.Button button1;
    }
}
