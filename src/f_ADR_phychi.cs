using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Reminder shown once per patient when today's prescription has one of the psychiatric drugs
    /// watched for adverse reactions, outside the psychiatric clinic (f_main_opd.chk_phyci_ADR).
    /// </summary>
    public partial class f_ADR_phychi : Form
    {
        public f_ADR_phychi()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
