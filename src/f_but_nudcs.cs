/*
 * Looks up a patient when Enter is pressed in the HN box, shows the name and upcoming
 * appointments, and prints them as a card. The HN box, name label and appointment box are the only
 * state; printing reads them straight from the controls, so a lookup must come first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The appointment card of a patient: name, HN and every appointment after today (hospital
    /// oapp, as oi.opdipd.oapp_next gives them), printed on the default printer.
    /// </summary>
    public partial class f_but_nudcs : Form
    {
        public f_but_nudcs()
        {
            InitializeComponent();
        }

        private void txthn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Name and appointments are looked up with whatever hn_return puts back in the box,
            // not the raw typed text.
            txthn.Text = oi.opdipd.hn_return(txthn.Text);
            lblname.Text = oi.opdipd.namept(txthn.Text);
            // Each ", " becomes a line break, so the appointment list shows one item per line on
            // screen and on paper.
            txtoapp.Text = oi.opdipd.oapp_next(txthn.Text).Replace(", ", Environment.NewLine);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // The label stays empty until a lookup fills it, which keeps a card without a patient
            // from printing.
            if (lblname.Text == "")
            {
                MessageBox.Show("ไม่พบผู้ป่วย");
                return;
            }
            printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Title, name line and list are drawn at x 20 and y 10, 45 and 75; the using blocks
            // free both fonts after the page.
            using (Font head = new Font("TH SarabunPSK", 18, FontStyle.Bold))
            using (Font body = new Font("TH SarabunPSK", 16, FontStyle.Regular))
            {
                e.Graphics.DrawString("บัตรนัด", head, Brushes.Black, 20, 10);
                e.Graphics.DrawString(lblname.Text + "  HN " + txthn.Text, body, Brushes.Black, 20, 45);
                e.Graphics.DrawString(txtoapp.Text, body, Brushes.Black, 20, 75);
            }
        }
    }
}
