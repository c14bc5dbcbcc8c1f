using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asked at the OPD screen when the prescriber of the visit is not a doctor: how the order was
    /// given. The caller shows the prescriber in label2 and preselects the visit's earlier choice in
    /// comboBox1. The choice (the index in comboBox1) is kept in orderdoctortype when the form
    /// closes, and the save writes it to rx_dispensing_101.orderdoctor; -1 stands for a doctor's
    /// own order.
    /// </summary>
    public partial class f_non_doctororder : Form
    {
        public static int orderdoctortype = -1;

        public f_non_doctororder()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void f_non_doctororder_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderdoctortype = comboBox1.SelectedIndex;
        }
    }
}
