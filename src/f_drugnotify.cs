using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drugs of today's visit flagged in drugitems to notify at dispensing (show_notify = 'Y';
    /// f_main_opd.drug_notify): dt holds drugname and show_notify_text, one row a drug.
    /// </summary>
    public partial class f_drugnotify : Form
    {
        public f_drugnotify(DataTable dt)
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
