using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Creatinine clearance (Cockcroft-Gault, oi.lab.getcrcl) from the age, weight, sex ("ชาย" or
    /// "หญิง") and serum creatinine the screen fills in; คำนวณ works it out again after an edit.
    /// </summary>
    public partial class f_cal : Form
    {
        public f_cal()
        {
            InitializeComponent();
        }

        private void f_cal_Load(object sender, EventArgs e)
        {
            calculate();
        }

        private void bt_cal_Click(object sender, EventArgs e)
        {
            calculate();
        }

        void calculate()
        {
            double d;
            if (!double.TryParse(txt_age.Text, out d) || !double.TryParse(txt_bw.Text, out d))
            {
                txt_crcl.Text = "";
                return;
            }
            txt_crcl.Text = oi.lab.getcrcl(sex.Text == "ชาย" ? "1" : "2", txt_bw.Text, scr.Text, txt_age.Text);
        }
    }
}
