namespace PharMS
{
    partial class f_recieve_auto_set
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
            this.dgv_auto = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.dgv_dep = new System.Windows.Forms.DataGridView();
            this.bt_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_auto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dep)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "ออกคิวอัตโนมัติ (Y/N): ตามแผนก, ตามจำนวนรายการ, ค้างชำระ, คิวสุดท้าย";
            // 
            // dgv_auto
            // 
            this.dgv_auto.Location = new System.Drawing.Point(12, 35);
            this.dgv_auto.Name = "dgv_auto";
            this.dgv_auto.Size = new System.Drawing.Size(760, 220);
            this.dgv_auto.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "แผนกของแต่ละ Line";
            // 
            // dgv_dep
            // 
            this.dgv_dep.Location = new System.Drawing.Point(12, 291);
            this.dgv_dep.Name = "dgv_dep";
            this.dgv_dep.Size = new System.Drawing.Size(400, 220);
            this.dgv_dep.TabIndex = 3;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(662, 478);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(110, 33);
            this.bt_save.TabIndex = 4;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // f_recieve_auto_set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 523);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.dgv_dep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgv_auto);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_recieve_auto_set";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตั้งค่าออกคิวอัตโนมัติ";
            this.Load += new System.EventHandler(this.f_recieve_auto_set_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_auto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgv_auto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgv_dep;
        private System.Windows.Forms.Button bt_save;
    }
}
