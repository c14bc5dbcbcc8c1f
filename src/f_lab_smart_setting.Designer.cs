namespace PharMS
{
    partial class f_lab_smart_setting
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
            this.dgv_lab_sm = new System.Windows.Forms.DataGridView();
            this.b_add = new System.Windows.Forms.Button();
            this.b_save = new System.Windows.Forms.Button();
            this.c_lab_items = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab_sm)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_lab_sm
            // 
            this.dgv_lab_sm.AllowUserToAddRows = false;
            this.dgv_lab_sm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_lab_sm.Location = new System.Drawing.Point(35, 28);
            this.dgv_lab_sm.Name = "dgv_lab_sm";
            this.dgv_lab_sm.Size = new System.Drawing.Size(728, 403);
            this.dgv_lab_sm.TabIndex = 0;
            // 
            // b_add
            // 
            this.b_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_add.Location = new System.Drawing.Point(451, 445);
            this.b_add.Name = "b_add";
            this.b_add.Size = new System.Drawing.Size(94, 33);
            this.b_add.TabIndex = 1;
            this.b_add.Text = "เพิ่มรายการ";
            this.b_add.UseVisualStyleBackColor = true;
            this.b_add.Click += new System.EventHandler(this.b_add_Click);
            // 
            // b_save
            // 
            this.b_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_save.Location = new System.Drawing.Point(671, 445);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(92, 33);
            this.b_save.TabIndex = 3;
            this.b_save.Text = "บันทึก";
            this.b_save.UseVisualStyleBackColor = true;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // c_lab_items
            // 
            this.c_lab_items.FormattingEnabled = true;
            this.c_lab_items.Location = new System.Drawing.Point(35, 445);
            this.c_lab_items.Name = "c_lab_items";
            this.c_lab_items.Size = new System.Drawing.Size(380, 21);
            this.c_lab_items.TabIndex = 4;
            // 
            // f_lab_smart_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 528);
            this.Controls.Add(this.c_lab_items);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.b_add);
            this.Controls.Add(this.dgv_lab_sm);
            this.Name = "f_lab_smart_setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "f_lab_smart_setting";
            this.Load += new System.EventHandler(this.f_lab_smart_setting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab_sm)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv_lab_sm;
        private System.Windows.Forms.Button b_add;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.ComboBox c_lab_items;
    }
}
