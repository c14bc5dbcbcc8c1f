using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Lists the admissions of the HN typed on the IPD screen (the caller gives them in dt, from
    /// oi.ipd.dtiptan_hn) to pick the one to dispense. The pick goes into f_main_ipd.an_st, which
    /// the caller reads back; Cancel or closing leave an_st as it was.
    /// </summary>
    public partial class f_find_an_admit : Form
    {
        public DataTable dt;

        public f_find_an_admit()
        {
            InitializeComponent();
        }

        private void f_find_an_admit_Load(object sender, EventArgs e)
        {
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["an"].ToString(), date_text(dr["regdate"]), date_text(dr["dchdate"]), dr["nameward"].ToString(), dr["ptname"].ToString());
            }
        }

        private static string date_text(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) : value.ToString();
        }

        private void pick()
        {
            if (dataGridView1.CurrentRow == null) return;
            f_main_ipd.an_st = dataGridView1.CurrentRow.Cells["an"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            pick();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) pick();
        }
    }
}
