using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows the TB drug doses for the patient's weight (db_phar t_dose_tb: drugname, bw_min,
    /// bw_max, normal_dose, kidney_dose) for the drugs of the medication plan in dttb whose active
    /// ingredient contains a TB drug name, the same test the IPD screen uses to open it. The
    /// weight starts from bwold (the previous screening weight) and can be changed; orderno_tb is
    /// the order it was opened for.
    /// </summary>
    public partial class f_tb : Form
    {
        public static string bwold = "";
        public static string orderno_tb = "";
        public DataTable dttb;

        public f_tb()
        {
            InitializeComponent();
        }

        private void f_tb_Load(object sender, EventArgs e)
        {
            lblorder.Text = "ใบสั่งยา " + orderno_tb;
            txtbw.Text = bwold;
            fill();
        }

        private void bt_cal_Click(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {
            dataGridView1.Rows.Clear();
            if (dttb == null) return;
            DataTable dose = ConnectionStr.executsql_intra("select drugname, bw_min, bw_max, normal_dose, kidney_dose from t_dose_tb where drugname <> '' order by drugname, id");
            if (dose == null) return;
            double bw;
            bool has_bw = double.TryParse(txtbw.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out bw);
            foreach (DataRow dr in dttb.Rows)
            {
                foreach (DataRow d in dose.Rows)
                {
                    if (!dr["activeingredient"].ToString().Contains(d["drugname"].ToString())) continue;
                    if (has_bw && !in_band(bw, d["bw_min"].ToString(), d["bw_max"].ToString())) continue;
                    dataGridView1.Rows.Add(oi.opdipd.Get_drugname(dr["icode"].ToString()), d["drugname"].ToString(),
                        d["bw_min"].ToString() + " - " + d["bw_max"].ToString(), d["normal_dose"].ToString(), d["kidney_dose"].ToString());
                }
            }
        }

        /// <summary>
        /// True when bw lies between min and max; a bound that is not a number does not limit.
        /// </summary>
        private static bool in_band(double bw, string min, string max)
        {
            double v;
            if (double.TryParse(min, NumberStyles.Float, CultureInfo.InvariantCulture, out v) && bw < v) return false;
            if (double.TryParse(max, NumberStyles.Float, CultureInfo.InvariantCulture, out v) && bw > v) return false;
            return true;
        }
    }
}
