using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The scans (db_phar scan_detail ids) of the order or admission the IPD screen is showing:
    /// the screen fills datascanlist before it opens f_scan_pic, which pages through it. The form
    /// lists them; a double click opens that page.
    /// </summary>
    public partial class f_scan_list : Form
    {
        public static DataTable datascanlist = new_list();

        public f_scan_list()
        {
            InitializeComponent();
        }

        private static DataTable new_list()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));
            return dt;
        }

        private void f_scan_list_Load(object sender, EventArgs e)
        {
            foreach (DataRow dr in datascanlist.Rows)
            {
                dataGridView1.Rows.Add(dr["id"].ToString());
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            f_scan_pic f = new f_scan_pic();
            f.idscan = dataGridView1.Rows[e.RowIndex].Cells["id"].Value.ToString();
            f.curpage = e.RowIndex + 1;
            f.Show();
        }
    }
}
