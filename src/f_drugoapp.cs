using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The drugs to make ready for the patients who have an appointment on a day: every item
    /// ordered at the visit that made each appointment (hospital oapp and opitemrece), by HN.
    /// </summary>
    public partial class f_drugoapp : Form
    {
        public f_drugoapp()
        {
            InitializeComponent();
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            DataTable dt = oi.C_hos.table(@"select o.hn, concat(p.pname, p.fname, ' ', p.lname) as ptname
, coalesce(c.name, k.department, '') as clinic
, trim(concat_ws(' ', s.name, s.strength, s.units)) as drug, i.qty
from oapp o
join opitemrece i on i.vn = o.vn
left outer join patient p on p.hn = o.hn
left outer join clinic c on c.clinic = o.clinic
left outer join kskdepartment k on k.depcode = o.depcode
left outer join s_drugitems s on s.icode = i.icode
where o.nextdate = @d
order by o.hn, i.icode", new Dictionary<string, object> { { "@d", dt_oapp.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) } });
            List<string> hns = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["hn"].ToString(), dr["ptname"].ToString(), dr["clinic"].ToString(), dr["drug"].ToString(), dr["qty"].ToString());
                if (!hns.Contains(dr["hn"].ToString())) hns.Add(dr["hn"].ToString());
            }
            lblcount.Text = hns.Count.ToString() + " ราย";
        }
    }
}
