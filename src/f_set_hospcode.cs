using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public class f_set_hospcode : Form
    {
        private Button button1;
        private TextBox textBox1;
        private IContainer components = null;

        public f_set_hospcode()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string content = "";
            //now read txt.
            if (!File.Exists(@"c:\ConfigPharMS\Config.txt"))
            {
                // A new file gets hospcode plus four more keys; only urlupdate has a value.
                content = "hospcode=" + textBox1.Text + Environment.NewLine +
                          "urlupdate=http://updates.example/PharMS/pacth.zip" + Environment.NewLine +
                          "fileupdate=" + Environment.NewLine +
                          "urlst=" + Environment.NewLine +
                          "filest=" + Environment.NewLine;

                File.WriteAllText(@"c:\ConfigPharMS\Config.txt", content);

            }
            else
            {
                string[] read = File.ReadAllLines(@"c:\ConfigPharMS\Config.txt");
                string hospcode = "";
                foreach (var item in read)
                {
                    // Takes the first line containing "hospcode" anywhere in it, not only at its
                    // start.
                    if (item.Contains("hospcode"))
                    {
                        hospcode = item;
                        break;
                    }
                }

                if (hospcode == "")
                {
                    // With no hospcode line found, the new hospcode line is written ahead of
                    // the existing entries, which are kept.
                    content = File.ReadAllText(@"c:\ConfigPharMS\Config.txt");
                    File.WriteAllText(@"c:\ConfigPharMS\Config.txt", "hospcode=" + textBox1.Text + Environment.NewLine + content);
                }
                else
                {
                    string s_read = File.ReadAllText(@"c:\ConfigPharMS\Config.txt");
                    string news_read;
                    // Replace swaps every occurrence of the matched line's text, e.g.
                    // "hospcode=12345" turns into "hospcode=" plus the typed code wherever it
                    // appears.
                    news_read = s_read.Replace(hospcode, "hospcode=" + textBox1.Text);
                    File.WriteAllText(@"c:\ConfigPharMS\Config.txt", news_read);
                }
            }

            this.Close();
        }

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
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(109, 49);
            this.button1.Name = "button1";
            this.button1.Size = new Size(123, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "ยืนยัน";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(109, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(123, 20);
            this.textBox1.TabIndex = 1;
            // 
            // f_set_hospcode
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(343, 84);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "f_set_hospcode";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "กรุณาระบุรหัสโรงพยาบาล 5 หลัก";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
