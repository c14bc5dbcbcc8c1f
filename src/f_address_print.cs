using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The name and address of the patient hn_ (hospital patient and thaiaddress), ready to print
    /// on an envelope or label; opened from f_main_opd's menu with the screen's HN. The text may be
    /// changed before printing; Print sends it to the default printer.
    /// </summary>
    public partial class f_address_print : Form
    {
        public string hn_;

        public f_address_print()
        {
            InitializeComponent();
        }

        private void f_address_print_Load(object sender, EventArgs e)
        {
            DataTable dt = oi.opdipd.dtptname(hn_ ?? "");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบ HN " + hn_);
                return;
            }
            DataRow r = dt.Rows[0];
            string addr = r["addrpart"].ToString();
            if (r["moopart"].ToString() != "")
            {
                addr += " หมู่ " + r["moopart"].ToString();
            }
            txtaddress.Text = r["ptname"].ToString() + Environment.NewLine + addr.Trim() + Environment.NewLine + r["full_name"].ToString();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            using (Font font = new Font("TH SarabunPSK", 18, FontStyle.Bold))
            {
                e.Graphics.DrawString(txtaddress.Text, font, Brushes.Black, 40, 40);
            }
        }
    }
}
