namespace PharMS
{
    partial class f_post_warfarin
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
            this.dgv_rp_post = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rp_post)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ดับเบิลคลิกที่รายการเพื่อเปิดผู้ป่วยในหน้าจ่ายยา";
            // 
            // dgv_rp_post
            // 
            this.dgv_rp_post.AllowUserToAddRows = false;
            this.dgv_rp_post.AllowUserToDeleteRows = false;
            this.dgv_rp_post.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_rp_post.ReadOnly = true;
            this.dgv_rp_post.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_rp_post.Location = new System.Drawing.Point(12, 45);
            this.dgv_rp_post.Name = "dgv_rp_post";
            this.dgv_rp_post.Size = new System.Drawing.Size(836, 413);
            this.dgv_rp_post.TabIndex = 1;
            this.dgv_rp_post.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_rp_post_CellDoubleClick);
            // 
            // f_post_warfarin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 470);
            this.Controls.Add(this.dgv_rp_post);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_post_warfarin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ผู้ป่วยที่บันทึก Post Warfarin";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rp_post)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dgv_rp_post;
    }
}
