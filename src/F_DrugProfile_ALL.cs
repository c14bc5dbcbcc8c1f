/*
 * Builds a drug-history grid for the patient number held in hn, with one row per drug whose item
 * code starts with '1' and one column per visit date, newest first. On load, loaddg reads the
 * drugs and then the visits. It sizes the grid and fills each cell with the usage text and
 * quantity found for that drug and date. It then triggers button1, which adds a lab-results row at
 * the top. hn.Text is read during Load, so it has to be filled before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_drugprofile_all : Form
    {
        public f_drugprofile_all()
        {
            InitializeComponent();
        }

        private void f_drugprofile_all_Load(object sender, EventArgs e)
        {
            loaddg();
        }

        private void loaddg()
        {
            DataTable pt = ConnectionStr.executsql(@"select o.icode,CONCAT(d.`name`,' ',d.strength,' ',d.units) ,max(o.vstdate)
FROM
opitemrece o
join s_drugitems d on d.icode=o.icode
where hn = '" + sqlText(hn.Text) + @"'
and o.icode like '1%'
GROUP BY o.icode
order by max(o.vstdate) desc");
            if (pt.Rows.Count > 0)
            {
                // The fourth column is the visit date formatted as 'YYYY-MM-DD', the same form
                // used by the usage and lab queries, so header text can serve as the match key.
                DataTable vst = ConnectionStr.executsql(@"select vn,an,vstdate,DATE_FORMAT(vstdate,'%Y-%m-%d')
FROM
ovst
where hn = '" + sqlText(hn.Text) + @"' 
ORDER BY vstdate desc");
                if (vst.Rows.Count > 0)
                {
                    // Two fixed columns come before the visit columns: column 0 holds the item
                    // code and column 1 the drug name. For example, 3 visits give 5 columns.
                    dg.ColumnCount = vst.Rows.Count+2;
                    for (int i = 0; i < pt.Rows.Count; i++)
                    {
                        dg.Rows.Add(new object[]{pt.Rows[i][0].ToString() , pt.Rows[i][1].ToString() });
                    }
                    for (int i = 0; i < vst.Rows.Count; i++)
                    {
                        // Several visits on one day give identical headers, and each of those
                        // columns gets the same cell value.
                        dg.Columns[i+2].HeaderText = vst.Rows[i][3].ToString();
                    }

                    // Each line column takes the special-usage text when sp_use is non-empty,
                    // otherwise the standard usage text.
                    DataTable usage = ConnectionStr.executsql(@"select o.icode ,date_format(o.vstdate,'%Y-%m-%d'),o.qty
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name1)),du.name1) as line1
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name2)),du.name2) as line2
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name3)),du.name3) as line3
FROM 
opitemrece o 
join s_drugitems d on d.icode=o.icode 
left OUTER join drugusage du on du.drugusage=o.drugusage
left OUTER join sp_use sp on sp.sp_use=o.sp_use
where hn = '" + sqlText(hn.Text) + @"' 
and o.icode like '1%' 
order by o.vstdate desc ");
                    // Each cell scans every usage row and keeps the first row whose item code and
                    // date both match. Cells with no match stay empty.
                    for (int i = 0; i < dg.Rows.Count; i++)
                    {
                        string icode = dg.Rows[i].Cells[0].Value.ToString();
                        for (int j = 2; j < dg.Columns.Count; j++)
                        {
                            string datein = dg.Columns[j].HeaderText;
                            for (int k = 0; k < usage.Rows.Count; k++)
                            {
                                if (usage.Rows[k][0].ToString() == icode && usage.Rows[k][1].ToString() == datein)
                                {
                                    // The three usage lines are joined with no separator, then " #
                                    // " and the quantity, e.g. a quantity of 30 ends the cell with
                                    // " # 30".
                                    dg.Rows[i].Cells[j].Value = usage.Rows[k]["line1"].ToString() + usage.Rows[k]["line2"].ToString() + usage.Rows[k]["line3"].ToString() + " # " + usage.Rows[k]["qty"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
                // Column 0 only carries the item code used for matching, so it is hidden.
                dg.Columns[0].Visible = false;
                dg.Columns[1].Width = 250;
                for (int i = 2; i < dg.Columns.Count; i++)
                {
                    dg.Columns[i].Width = 200;
                }
                dg.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dg.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
                // Runs the lab-row handler only when the patient has at least one drug row.
                button1.PerformClick();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var line = new DataGridViewRow();
            // Each click inserts another blank row at index 0, and lab results are always written
            // into that top row.
            dg.Rows.Insert(0, line);
            DataTable pt = ConnectionStr.executsql(@"select DATE_FORMAT(h.report_date,'%Y-%m-%d'),GROUP_CONCAT(o.lab_items_name_ref,' = ',lab_order_result)
FROM
lab_head h
join lab_order o on  o.lab_order_number=h.lab_order_number
where hn = '" + sqlText(hn.Text) + @"'
and report_date is not null
and o.lab_items_code in (2,3,4,24,25,870,7,1,1126,1130,563,1027,14,15,144)
GROUP BY report_date
order by report_date DESC");
            if (pt.Rows.Count > 0)
            {
                for (int i = 2; i < dg.Columns.Count; i++)
                {
                    string datein = dg.Columns[i].HeaderText;
                    for (int j = 0; j < pt.Rows.Count; j++)
                    {
                        // There is no break here, so if several lab rows carry the same date, the
                        // last one overwrites the earlier ones.
                        if (datein == pt.Rows[j][0].ToString())
                        {
                            dg.Rows[0].Cells[i].Value = pt.Rows[j][1].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns "" for null. Otherwise it doubles each backslash and each single quote so the
        /// value can sit inside a quoted SQL literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
