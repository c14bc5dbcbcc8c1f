namespace PharMS
{
    partial class f_note_rx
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.d_note_end = new System.Windows.Forms.DateTimePicker();
            this.chk_note_end = new System.Windows.Forms.CheckBox();
            this.chk_close_note = new System.Windows.Forms.CheckBox();
            this.user_manager = new System.Windows.Forms.ComboBox();
            this.trigger_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.hn = new System.Windows.Forms.TextBox();
            this.an = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1160, 550);
            this.dataGridView1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Image = global::PharMS.Properties.Resources.text_plus_icon;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(12, 583);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "เพิ่มหัวข้อ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // button2
            // 
            this.button2.Image = global::PharMS.Properties.Resources.Actions_document_edit_icon;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(866, 583);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 29);
            this.button2.TabIndex = 2;
            this.button2.Text = "แก้ไข/ตอบ Note";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(108, 583);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(89, 29);
            this.button3.TabIndex = 3;
            this.button3.Text = "แก้ไขหัวข้อ";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // button4
            // 
            this.button4.Image = global::PharMS.Properties.Resources.delete_file_icon;
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(1002, 583);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(89, 29);
            this.button4.TabIndex = 4;
            this.button4.Text = "ปิด Note";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // button5
            // 
            this.button5.Image = global::PharMS.Properties.Resources.no16;
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(1097, 583);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 29);
            this.button5.TabIndex = 5;
            this.button5.Text = "Close";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // d_note_end
            // 
            this.d_note_end.CustomFormat = "dd/MM/yyyy";
            this.d_note_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d_note_end.Location = new System.Drawing.Point(307, 583);
            this.d_note_end.Name = "d_note_end";
            this.d_note_end.Size = new System.Drawing.Size(101, 20);
            this.d_note_end.TabIndex = 6;
            // 
            // chk_note_end
            // 
            this.chk_note_end.AutoSize = true;
            this.chk_note_end.Location = new System.Drawing.Point(209, 583);
            this.chk_note_end.Name = "chk_note_end";
            this.chk_note_end.Size = new System.Drawing.Size(77, 17);
            this.chk_note_end.TabIndex = 7;
            this.chk_note_end.Text = "สิ้นสุด note";
            this.chk_note_end.UseVisualStyleBackColor = true;
            // 
            // chk_close_note
            // 
            this.chk_close_note.AutoSize = true;
            this.chk_close_note.Location = new System.Drawing.Point(209, 606);
            this.chk_close_note.Name = "chk_close_note";
            this.chk_close_note.Size = new System.Drawing.Size(108, 17);
            this.chk_close_note.TabIndex = 8;
            this.chk_close_note.Text = "ปิด note เมื่อ D/C";
            this.chk_close_note.UseVisualStyleBackColor = true;
            this.chk_close_note.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // user_manager
            // 
            this.user_manager.FormattingEnabled = true;
            this.user_manager.Location = new System.Drawing.Point(653, 583);
            this.user_manager.Name = "user_manager";
            this.user_manager.Size = new System.Drawing.Size(207, 21);
            this.user_manager.TabIndex = 9;
            // 
            // trigger_id
            // 
            this.trigger_id.Location = new System.Drawing.Point(477, 581);
            this.trigger_id.Name = "trigger_id";
            this.trigger_id.Size = new System.Drawing.Size(100, 20);
            this.trigger_id.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(417, 581);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "ID Trigger";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(598, 581);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Manager";
            // 
            // hn
            // 
            this.hn.Location = new System.Drawing.Point(434, 605);
            this.hn.Name = "hn";
            this.hn.Size = new System.Drawing.Size(100, 20);
            this.hn.TabIndex = 13;
            this.hn.Visible = false;
            // 
            // an
            // 
            this.an.Location = new System.Drawing.Point(434, 631);
            this.an.Name = "an";
            this.an.Size = new System.Drawing.Size(100, 20);
            this.an.TabIndex = 14;
            this.an.Visible = false;
            // 
            // f_note_rx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.an);
            this.Controls.Add(this.hn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trigger_id);
            this.Controls.Add(this.user_manager);
            this.Controls.Add(this.chk_close_note);
            this.Controls.Add(this.chk_note_end);
            this.Controls.Add(this.d_note_end);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "f_note_rx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rx Note";
            this.Load += new System.EventHandler(this.F_note_rx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.DateTimePicker d_note_end;
        private System.Windows.Forms.CheckBox chk_note_end;
        private System.Windows.Forms.CheckBox chk_close_note;
        private System.Windows.Forms.ComboBox user_manager;
        private System.Windows.Forms.TextBox trigger_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox hn;
        protected System.Windows.Forms.TextBox an;
    }
}
