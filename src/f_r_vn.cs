using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Picks one of several visits found for the HN, ID card number or VN typed at f_recive: the
    /// chosen row (columns as f_recive's look-up gives them: 0 name, 3 age, 4 sex, 5 vn, 8 hn,
    /// 9 patient type) fills the receipt's patient boxes. Shown modally by f_recive.hn_KeyDown and
    /// f_recive.callfromvn.
    /// </summary>
    public partial class f_r_vn : Form
    {
        private readonly f_recive recive;

        public f_r_vn(DataTable dt, f_recive f)
        {
            InitializeComponent();
            recive = f;
            dgv_vn.DataSource = dt;
        }

        private void pick()
        {
            if (dgv_vn.CurrentRow == null)
            {
                return;
            }
            DataRow row = ((DataRowView)dgv_vn.CurrentRow.DataBoundItem).Row;
            recive.ptname.Text = row[0].ToString();
            recive.sex_age.Text = row[3].ToString() + "  " + row[4].ToString();
            recive.vn.Text = row[5].ToString();
            recive._hn.Text = row[8].ToString();
            recive.pttype_name.Text = row[9].ToString();
            DialogResult = DialogResult.OK;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            pick();
        }

        private void dgv_vn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pick();
        }
    }
}
