namespace PharMS
{
    partial class f_clinic_note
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
            this.lbl_hn = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.bt_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_hn
            // 
            this.lbl_hn.AutoSize = true;
            this.lbl_hn.Location = new System.Drawing.Point(12, 12);
            this.lbl_hn.Name = "lbl_hn";
            this.lbl_hn.Size = new System.Drawing.Size(30, 20);
            this.lbl_hn.TabIndex = 0;
            this.lbl_hn.Text = "HN";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 40);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(776, 300);
            this.dataGridView1.TabIndex = 1;
            // 
            // txt_note
            // 
            this.txt_note.Location = new System.Drawing.Point(12, 350);
            this.txt_note.Multiline = true;
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(671, 60);
            this.txt_note.TabIndex = 2;
            // 
            // bt_save
            // 
            this.bt_save.Location = new System.Drawing.Point(693, 350);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(95, 33);
            this.bt_save.TabIndex = 3;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // f_clinic_note
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 422);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lbl_hn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Name = "f_clinic_note";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clinic note";
            this.Load += new System.EventHandler(this.f_clinic_note_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_hn;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.Button bt_save;
    }
}
