using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS.drugallergy
{
    /// <summary>
    /// Reminds the pharmacist, on the first dispensing of an admission of a patient with a drug
    /// allergy, of the allergies on record (opd_allergy of the patient on the IPD screen,
    /// oi.c_value.hn). It stays on top beside the screen until acknowledged.
    /// </summary>
    public partial class f_first_alg : Form
    {
        public f_first_alg()
        {
            InitializeComponent();
        }

        private void f_first_alg_Load(object sender, EventArgs e)
        {
            string hn = oi.c_value.hn ?? "";
            lblpt.Text = "HN " + hn + "   " + oi.opdipd.namept(hn);
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlDataAdapter da = new MySqlDataAdapter("select agent, symptom, date_format(report_date,'%Y-%m-%d') as report_date from opd_allergy where hn = @hn order by report_date", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@hn", hn);
                da.Fill(dt);
            }
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["agent"].ToString(), dr["symptom"].ToString(), dr["report_date"].ToString());
            }
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
