using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Tells the pharmacist that the patient did not keep an appointment: came before a booked date
    /// or missed one in the last 60 days (f_main_opd.chek_oapp_true). The caller fills hn, vn,
    /// ptname and the findings in txt.
    /// </summary>
    public partial class f_wrong_appoinment : Form
    {
        public f_wrong_appoinment()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
