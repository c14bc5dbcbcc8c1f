using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// A list of scan ids (column "id") that the IPD screen makes empty when it opens; the form
    /// shows the list.
    /// </summary>
    public partial class f_scan_list_new : Form
    {
        public static DataTable datascanlist;

        public f_scan_list_new()
        {
            InitializeComponent();
        }

        private void f_scan_list_new_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = datascanlist;
        }
    }
}
