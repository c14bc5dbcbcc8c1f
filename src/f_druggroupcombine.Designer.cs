using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
namespace PharMS
{
    partial class f_druggroupcombine
    {
        private ComboBox cbnamecombine;
        private Label label1;
        private Label label2;
        private ComboBox cbgropdrug;
        private Button button1;
        private Button button2;
        private DataGridView dataGridView1;
        private Button button3;
        private DataGridViewTextBoxColumn c1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label label3;
        private TextBox textBox1;
        private Label label4;

        private IContainer components = null;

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
            cbnamecombine = new ComboBox();
            label1 = new Label();
            label2 = new Label();
            cbgropdrug = new ComboBox();
            button1 = new Button();
            button2 = new Button();
            dataGridView1 = new DataGridView();
            c1 = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            button3 = new Button();
            label3 = new Label();
            textBox1 = new TextBox();
            label4 = new Label();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // cbnamecombine
            // 
            cbnamecombine.FormattingEnabled = true;
            cbnamecombine.Location = new Point(118, 13);
            cbnamecombine.Name = "cbnamecombine";
            cbnamecombine.Size = new Size(293, 21);
            cbnamecombine.TabIndex = 0;
            cbnamecombine.SelectionChangeCommitted += cbnamecombine_SelectionChangeCommitted;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 13);
            label1.Name = "label1";
            label1.Size = new Size(100, 13);
            label1.TabIndex = 1;
            label1.Text = "ชื่อรายการตรวจสอบ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(60, 40);
            label2.Name = "label2";
            label2.Size = new Size(52, 13);
            label2.TabIndex = 3;
            label2.Text = "ชื่อกลุ่มยา";
            // 
            // cbgropdrug
            // 
            cbgropdrug.FormattingEnabled = true;
            cbgropdrug.Location = new Point(118, 40);
            cbgropdrug.Name = "cbgropdrug";
            cbgropdrug.Size = new Size(293, 21);
            cbgropdrug.TabIndex = 2;
            // 
            // button1
            // 
            button1.Location = new Point(428, 40);
            button1.Name = "button1";
            button1.Size = new Size(208, 23);
            button1.TabIndex = 4;
            button1.Text = "เพิ่มกลุ่มยา";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.Location = new Point(428, 69);
            button2.Name = "button2";
            button2.Size = new Size(208, 23);
            button2.TabIndex = 5;
            button2.Text = "ลบกลุ่มยา";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { c1, Column1, Column2 });
            dataGridView1.Location = new Point(15, 110);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new Size(621, 314);
            dataGridView1.TabIndex = 6;
            // 
            // c1
            // 
            c1.HeaderText = "ID";
            c1.Name = "c1";
            c1.Width = 50;
            // 
            // Column1
            // 
            Column1.HeaderText = "Group Name";
            Column1.Name = "Column1";
            Column1.Width = 300;
            // 
            // Column2
            // 
            Column2.HeaderText = "วัน";
            Column2.Name = "Column2";
            Column2.Width = 60;
            // 
            // button3
            // 
            button3.Location = new Point(428, 12);
            button3.Name = "button3";
            button3.Size = new Size(208, 23);
            button3.TabIndex = 7;
            button3.Text = "เพิ่ม/แก้ไชชื่อรายการตรวจสอบ";
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(60, 74);
            label3.Name = "label3";
            label3.Size = new Size(137, 13);
            label3.TabIndex = 8;
            label3.Text = "จำนวนวันตรวจสอบย้อนหลัง";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(203, 72);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(36, 20);
            textBox1.TabIndex = 9;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(245, 75);
            label4.Name = "label4";
            label4.Size = new Size(21, 13);
            label4.TabIndex = 10;
            label4.Text = "วัน";
            // 
            // form
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(685, 450);
            Controls.Add(label4);
            Controls.Add(textBox1);
            Controls.Add(label3);
            Controls.Add(button3);
            Controls.Add(dataGridView1);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(label2);
            Controls.Add(cbgropdrug);
            Controls.Add(label1);
            Controls.Add(cbnamecombine);
            Name = "f_druggroupcombine";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(f_druggroupcombine_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
