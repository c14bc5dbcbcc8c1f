using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drugs of today's visit for a patient screened as breast feeding
    /// (f_main_opd.breast_feeding_allert): dt holds drugname and breast_feeding_alert_text, one row
    /// a drug.
    /// </summary>
    public partial class f_breast_feeding_allert : Form
    {
        public f_breast_feeding_allert(DataTable dt)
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
