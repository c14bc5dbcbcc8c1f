using System;
using System.Drawing;
using System.Windows.Forms;
using PharMS.Properties;

namespace PharMS.formsetting
{
    /// <summary>
    /// The Favipiravir label of a patient (menu mnfavi, under the special labels of f_main_opd):
    /// tablets per dose on day 1 and on the days after, taken twice a day, for the number of
    /// days, with the total. The numbers start at the adult course (9 then 4 tablets, 5 days).
    /// Print sends the label to the OPD sticker printer kept in the settings (s_prt_stk_opd).
    /// </summary>
    public partial class f_stk_favi : Form
    {
        public f_stk_favi()
        {
            InitializeComponent();
        }

        private void txthn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            txthn.Text = oi.opdipd.hn_return(txthn.Text);
            lblname.Text = oi.opdipd.namept(txthn.Text);
            sticker();
        }

        private void sticker()
        {
            int first = (int)nud_first.Value;
            int next = (int)nud_next.Value;
            int days = (int)nud_days.Value;
            int total = 2 * first + 2 * next * (days - 1);
            string text = lblname.Text + "  HN " + txthn.Text + Environment.NewLine
                + "Favipiravir 200 mg  จำนวน " + total + " เม็ด" + Environment.NewLine
                + "วันที่ 1 : รับประทานครั้งละ " + first + " เม็ด วันละ 2 ครั้ง เช้า-เย็น";
            if (days > 1)
            {
                text += Environment.NewLine + "วันที่ 2-" + days + " : รับประทานครั้งละ " + next + " เม็ด วันละ 2 ครั้ง เช้า-เย็น";
            }
            txtpreview.Text = text;
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            sticker();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            if (lblname.Text == "")
            {
                MessageBox.Show("ไม่พบผู้ป่วย");
                return;
            }
            sticker();
            if (!string.IsNullOrEmpty(Settings.Default.s_prt_stk_opd))
            {
                printDocument1.PrinterSettings.PrinterName = Settings.Default.s_prt_stk_opd;
            }
            printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            using (Font font = new Font("TH SarabunPSK", 14, FontStyle.Bold))
            {
                e.Graphics.DrawString(txtpreview.Text, font, Brushes.Black, 5, 5);
            }
        }
    }
}
