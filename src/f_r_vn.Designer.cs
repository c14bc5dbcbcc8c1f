namespace PharMS
{
    partial class f_r_vn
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
            this.dgv_vn = new System.Windows.Forms.DataGridView();
            this.bt_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vn)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_vn
            // 
            this.dgv_vn.AllowUserToAddRows = false;
            this.dgv_vn.AllowUserToDeleteRows = false;
            this.dgv_vn.Location = new System.Drawing.Point(12, 12);
            this.dgv_vn.MultiSelect = false;
            this.dgv_vn.Name = "dgv_vn";
            this.dgv_vn.ReadOnly = true;
            this.dgv_vn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_vn.Size = new System.Drawing.Size(760, 300);
            this.dgv_vn.TabIndex = 0;
            this.dgv_vn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_vn_CellDoubleClick);
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(662, 322);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(110, 33);
            this.bt_ok.TabIndex = 1;
            this.bt_ok.Text = "เลือก";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // f_r_vn
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 367);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.dgv_vn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "f_r_vn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เลือก VN";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vn)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv_vn;
        private System.Windows.Forms.Button bt_ok;
    }
}
