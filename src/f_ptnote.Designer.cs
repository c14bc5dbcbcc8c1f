namespace PharMS
{
    partial class f_ptnote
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
            this.dgv_ptnote = new System.Windows.Forms.DataGridView();
            this.bt_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ptnote)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_ptnote
            // 
            this.dgv_ptnote.AllowUserToAddRows = false;
            this.dgv_ptnote.AllowUserToDeleteRows = false;
            this.dgv_ptnote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_ptnote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ptnote.Location = new System.Drawing.Point(12, 12);
            this.dgv_ptnote.Name = "dgv_ptnote";
            this.dgv_ptnote.ReadOnly = true;
            this.dgv_ptnote.Size = new System.Drawing.Size(976, 390);
            this.dgv_ptnote.TabIndex = 0;
            // 
            // bt_close
            // 
            this.bt_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_close.Location = new System.Drawing.Point(893, 405);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(95, 33);
            this.bt_close.TabIndex = 1;
            this.bt_close.Text = "ปิด";
            this.bt_close.UseVisualStyleBackColor = true;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // f_ptnote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.dgv_ptnote);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_ptnote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกข้อความผู้ป่วย (HOSxP)";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ptnote)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.DataGridView dgv_ptnote;
        private System.Windows.Forms.Button bt_close;
    }
}
