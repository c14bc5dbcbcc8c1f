using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drugs of today's visit flagged for pregnancy for a patient screened as pregnant
    /// (f_main_opd.pregnancy_allert): dt holds drugname and pregnancy_notify_text, one row a drug.
    /// </summary>
    public partial class f_pregnancy_allert : Form
    {
        public f_pregnancy_allert(DataTable dt)
        {
            InitializeComponent();
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = dt;
        }

        private void bt_ok_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
