namespace PharMS
{
    partial class f_lab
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
            this.dgv_head = new System.Windows.Forms.DataGridView();
            this.dgv_result = new System.Windows.Forms.DataGridView();
            this.bt_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_head)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_result)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_head
            // 
            this.dgv_head.AllowUserToAddRows = false;
            this.dgv_head.AllowUserToDeleteRows = false;
            this.dgv_head.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_head.Location = new System.Drawing.Point(12, 12);
            this.dgv_head.MultiSelect = false;
            this.dgv_head.Name = "dgv_head";
            this.dgv_head.ReadOnly = true;
            this.dgv_head.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_head.Size = new System.Drawing.Size(560, 480);
            this.dgv_head.TabIndex = 0;
            this.dgv_head.SelectionChanged += new System.EventHandler(this.dgv_head_SelectionChanged);
            // 
            // dgv_result
            // 
            this.dgv_result.AllowUserToAddRows = false;
            this.dgv_result.AllowUserToDeleteRows = false;
            this.dgv_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_result.Location = new System.Drawing.Point(584, 12);
            this.dgv_result.Name = "dgv_result";
            this.dgv_result.ReadOnly = true;
            this.dgv_result.Size = new System.Drawing.Size(500, 480);
            this.dgv_result.TabIndex = 1;
            // 
            // bt_close
            // 
            this.bt_close.Location = new System.Drawing.Point(989, 502);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(95, 33);
            this.bt_close.TabIndex = 2;
            this.bt_close.Text = "ปิด";
            this.bt_close.UseVisualStyleBackColor = true;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // f_lab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_close;
            this.ClientSize = new System.Drawing.Size(1096, 545);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.dgv_result);
            this.Controls.Add(this.dgv_head);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_lab";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ผล LAB";
            this.Load += new System.EventHandler(this.f_lab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_head)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_result)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv_head;
        private System.Windows.Forms.DataGridView dgv_result;
        private System.Windows.Forms.Button bt_close;
    }
}
