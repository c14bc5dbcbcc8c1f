using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Lists the medication-error records that f_search_me.load_me found: the caller sets dt,
    /// then shows the form.
    /// </summary>
    public partial class f_me_rp_dg : Form
    {
        public DataTable dt;

        public f_me_rp_dg()
        {
            InitializeComponent();
        }

        private void f_me_rp_dg_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = dt;
        }
    }
}
