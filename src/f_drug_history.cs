using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Past dispensings of one drug for patient hn (HOSxP opitemrece), newest first. The drug is
    /// searched by txtitem, which starts as item when the caller leaves it empty: a drug whose
    /// trade or generic name contains the text matches.
    /// </summary>
    public partial class f_drug_history : Form
    {
        public string hn = "";
        public string item = "";

        public f_drug_history()
        {
            InitializeComponent();
        }

        private void f_drug_history_Load(object sender, EventArgs e)
        {
            if (txtitem.Text == "")
            {
                txtitem.Text = item;
            }
            search();
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            search();
        }

        void search()
        {
            DataTable dt = oi.C_hos.table(@"select o.rxdate, o.vn, o.an, concat(d.name, ' ', d.strength, ' ', d.units) as drugname
, o.qty, o.drugusage, o.sp_use, o.hos_guid
from opitemrece o
join drugitems d on d.icode = o.icode
where o.hn = @hn and (d.name like @item or d.generic_name like @item)
order by o.rxdate desc, o.rxtime desc", new Dictionary<string, object> { { "@hn", hn }, { "@item", "%" + txtitem.Text + "%" } });
            dataGridView1.Rows.Clear();
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["rxdate"] is DateTime ? ((DateTime)dr["rxdate"]).ToString("dd/MM/yyyy") : dr["rxdate"].ToString(),
                    dr["vn"].ToString() != "" ? dr["vn"].ToString() : dr["an"].ToString(),
                    dr["drugname"].ToString(), dr["qty"].ToString(),
                    oi.hosxp.drugusageopitemrece(dr["drugusage"].ToString(), dr["sp_use"].ToString(), dr["hos_guid"].ToString()));
            }
        }
    }
}
