using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Lists the drugs that need a licence (db_phar drug_lisenc). The icodes in icode_dl (joined by
    /// ",") are the ones the IPD screen found ordered again while an earlier continuing order of
    /// them still runs; their rows are shown in red.
    /// </summary>
    public partial class f_drugls : Form
    {
        public static string icode_dl = "";

        public f_drugls()
        {
            InitializeComponent();
        }

        private void f_drugls_Load(object sender, EventArgs e)
        {
            string[] found = (icode_dl ?? "").Split(',').Select(s => s.Trim()).ToArray();
            DataTable dt = ConnectionStr.executsql_intra("select icode from drug_lisenc order by icode");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                string icode = dr["icode"].ToString();
                int i = dataGridView1.Rows.Add(icode, oi.opdipd.Get_drugname(icode));
                if (found.Contains(icode))
                {
                    dataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }
    }
}
