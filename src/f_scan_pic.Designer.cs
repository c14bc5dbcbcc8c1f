namespace PharMS
{
    partial class f_scan_pic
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bt_prev = new System.Windows.Forms.Button();
            this.lblcur = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblpage = new System.Windows.Forms.Label();
            this.bt_next = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Controls.Add(this.bt_next);
            this.panel1.Controls.Add(this.lblpage);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblcur);
            this.panel1.Controls.Add(this.bt_prev);
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(0, 560);
            this.panel1.Size = new System.Drawing.Size(800, 44);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(800, 560);
            this.pictureBox1.TabIndex = 0;
            // 
            // bt_prev
            // 
            this.bt_prev.Name = "bt_prev";
            this.bt_prev.Location = new System.Drawing.Point(10, 5);
            this.bt_prev.Size = new System.Drawing.Size(120, 33);
            this.bt_prev.TabIndex = 0;
            this.bt_prev.Text = "< ก่อนหน้า";
            this.bt_prev.UseVisualStyleBackColor = true;
            this.bt_prev.Click += new System.EventHandler(this.bt_prev_Click);
            // 
            // lblcur
            // 
            this.lblcur.AutoSize = true;
            this.lblcur.Name = "lblcur";
            this.lblcur.Location = new System.Drawing.Point(150, 12);
            this.lblcur.TabIndex = 1;
            this.lblcur.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(190, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "/";
            // 
            // lblpage
            // 
            this.lblpage.AutoSize = true;
            this.lblpage.Name = "lblpage";
            this.lblpage.Location = new System.Drawing.Point(210, 12);
            this.lblpage.TabIndex = 3;
            this.lblpage.Text = "1";
            // 
            // bt_next
            // 
            this.bt_next.Name = "bt_next";
            this.bt_next.Location = new System.Drawing.Point(260, 5);
            this.bt_next.Size = new System.Drawing.Size(120, 33);
            this.bt_next.TabIndex = 4;
            this.bt_next.Text = "ถัดไป >";
            this.bt_next.UseVisualStyleBackColor = true;
            this.bt_next.Click += new System.EventHandler(this.bt_next_Click);
            // 
            // f_scan_pic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 604);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_scan_pic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ภาพ Scan ใบสั่งยา";
            this.Load += new System.EventHandler(this.f_scan_pic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button bt_prev;
        private System.Windows.Forms.Label lblcur;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblpage;
        private System.Windows.Forms.Button bt_next;
    }
}
