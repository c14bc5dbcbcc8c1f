namespace PharMS.QpharMS
{
    partial class f_show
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_q = new System.Windows.Forms.Label();
            this.lb_ch = new System.Windows.Forms.Label();
            this.dgv_q = new System.Windows.Forms.DataGridView();
            this.timer_blink = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_q)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "เชิญรับยาคิวที่";
            // 
            // lb_q
            // 
            this.lb_q.Font = new System.Drawing.Font("Microsoft Sans Serif", 96F, System.Drawing.FontStyle.Bold);
            this.lb_q.ForeColor = System.Drawing.Color.Yellow;
            this.lb_q.Location = new System.Drawing.Point(20, 70);
            this.lb_q.Name = "lb_q";
            this.lb_q.Size = new System.Drawing.Size(420, 160);
            this.lb_q.TabIndex = 1;
            this.lb_q.Text = "-";
            this.lb_q.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ch
            // 
            this.lb_ch.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold);
            this.lb_ch.ForeColor = System.Drawing.Color.White;
            this.lb_ch.Location = new System.Drawing.Point(20, 240);
            this.lb_ch.Name = "lb_ch";
            this.lb_ch.Size = new System.Drawing.Size(420, 70);
            this.lb_ch.TabIndex = 2;
            this.lb_ch.Text = "";
            this.lb_ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv_q
            // 
            this.dgv_q.AllowUserToAddRows = false;
            this.dgv_q.AllowUserToDeleteRows = false;
            this.dgv_q.Location = new System.Drawing.Point(460, 20);
            this.dgv_q.Name = "dgv_q";
            this.dgv_q.ReadOnly = true;
            this.dgv_q.RowHeadersVisible = false;
            this.dgv_q.Size = new System.Drawing.Size(300, 290);
            this.dgv_q.TabIndex = 3;
            // 
            // timer_blink
            // 
            this.timer_blink.Interval = 400;
            this.timer_blink.Tick += new System.EventHandler(this.timer_blink_Tick);
            // 
            // f_show
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Navy;
            this.ClientSize = new System.Drawing.Size(780, 330);
            this.Controls.Add(this.dgv_q);
            this.Controls.Add(this.lb_ch);
            this.Controls.Add(this.lb_q);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_show";
            this.Text = "จอแสดงคิวรับยา";
            this.Load += new System.EventHandler(this.f_show_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_q)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_q;
        private System.Windows.Forms.Label lb_ch;
        private System.Windows.Forms.DataGridView dgv_q;
        private System.Windows.Forms.Timer timer_blink;
    }
}
