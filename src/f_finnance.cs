using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The visit's charges (opitemrece with item, qty, unitprice, sum_price, finance_number ...),
    /// put in dtfinance by the caller before it shows the form. Rows with a price and no
    /// finance_number (not yet paid) are marked red.
    /// </summary>
    public partial class f_finnance : Form
    {
        public static DataTable dtfinance;

        public f_finnance()
        {
            InitializeComponent();
        }

        private void f_finnance_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = dtfinance;
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                DataRowView r = (DataRowView)row.DataBoundItem;
                if (r["finance_number"].ToString() == "" && r["sum_price"].ToString() != "0")
                {
                    row.DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
