/*
 * Builds a read-only grid that compares two medication lists for the admission number in
 * f_main_ipd.an_st. The 'Hme' order items become the first rows, and each active medplan_ipd item
 * is then matched to them by exact drug display text. A final pass colours each row's status cell.
 * The form runs loadcompare once, on Load, so the grid is filled a single time and never
 * refreshed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PharMS
{
    public partial class f_mr_nonchronic : Form
    {
        public f_mr_nonchronic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid as the form loads, after InitializeComponent has created dataGridView1.
        /// </summary>
        private void f_mr_nonchronic_Load(object sender, EventArgs e)
        {
            loadcompare();
        }

        private void loadcompare() {
            // A null admission number becomes an empty string, and the value is escaped before it
            // is spliced into both queries below.
            string an = MySqlHelper.EscapeString(f_main_ipd.an_st ?? "");

            // Selects items for this admission whose order type is 'Hme', newest order_no first.
            // usage_text joins the sp_use names when sp_use is non-empty; otherwise it uses the
            // drugusage shortlist.
            string meds = "select o.icode,concat(sd.`name`, ' ', sd.strength, ' ', sd.units) as drug" +
                    "\n,o.qty,o.unitprice,o.sum_price" +
                    "\n,if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2)" +
                    "\n,' ',if(sp.name3 is null,'',sp.name3)),u.shortlist) as usage_text" +
                    "\nFROM" +
                    "\nopitemrece o" +
                    "\njoin ipt i on i.an=o.an" +
                    "\njoin s_drugitems sd on sd.icode=o.icode" +
                    "\nleft outer join drugitems d on d.icode=o.icode" +
                    "\nleft outer join drugusage u on u.drugusage=o.drugusage" +
                    "\nleft OUTER join sp_use sp on sp.sp_use=o.sp_use " +
                    "\njoin ipt_order_no ip on ( ip.an=o.an and ip.order_no=o.order_no)" +
                    "\nwhere o.an = '" + an + "' and  ip.order_type =  'Hme' order by o.order_no desc ";

            DataTable dt = ConnectionStr.executsql(meds);

            // Selects plan items with orderstatus 'C' that have no off date, or whose off date is
            // on or after the server date. Both sides are compared as yyyy-mm-dd text. Only drug,
            // qty and usage_text are read later; the other columns go unused here.
            string chornic = "select o.icode,concat(sd.`name`,' ',sd.strength,' ',sd.units) as drug" +
                        "\n,o.qty,orderstatus,date_format(orderdate,'%d/%m/%Y') as dateorder,date_format(offdate,'%d/%m/%Y') as dateoff  " +
                        "\n,if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2)" +
                        "\n,' ',if(sp.name3 is null,'',sp.name3)),u.shortlist) as usage_text" +
                        "\n,frequency,med_interval_type_id,off_staff,week_day_check ,med_plan_number  , if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2),' ',if(sp.name3 is null,'',sp.name3)),concat(u.name1,' ',if(u.name2 is null,'',u.name2),' ',if(u.name3 is null,'',u.name3))) as text_use " +
                        "\nFROM" +
                        "\nmedplan_ipd o" +
                        "\njoin s_drugitems sd on sd.icode=o.icode" +
                        "\nleft outer join drugitems d on d.icode=o.icode" +
                        "\nleft outer join drugusage u on u.drugusage=o.drugusage" +
                        "\nleft OUTER join sp_use sp on sp.sp_use=o.sp_use " +
                        "\n where o.an = '" + an + "' and o.orderstatus = 'C'  and(o.offdate is null or date_format(o.offdate,'%Y-%m-%d') >=  '"+oi.opdipd.date_server()+"')  order by o.orderdate desc ";
            
            DataTable thichornic = ConnectionStr.executsql(chornic);

            // Sets eight columns. Columns 0, 1 and 4 hold the plan side, columns 2, 3 and 5 the
            // 'Hme' side, column 6 the status marker and column 7 the usage-change flag.
            dataGridView1.ColumnCount = 3 + 3 + 2;

            dataGridView1.Columns[0].HeaderText = "รายการยา Cont.";
            dataGridView1.Columns[1].HeaderText = "qty";
            dataGridView1.Columns[2].HeaderText = "รายการยากลับบ้าน";

            dataGridView1.Columns[3].HeaderText = "qty";
            dataGridView1.Columns[4].HeaderText = "วิธีใช้ยา Cont.";
            dataGridView1.Columns[5].HeaderText = "วิธีใช้ยา กลับบ้าน";

            dataGridView1.Columns[6].HeaderText = "ยา";
            dataGridView1.Columns[7].HeaderText = "วิธีใช้";

            dataGridView1.Columns[0].Width = 200;
            dataGridView1.Columns[1].Width = 40;
            dataGridView1.Columns[2].Width = 200;

            dataGridView1.Columns[3].Width = 40;
            dataGridView1.Columns[4].Width = 230;
            dataGridView1.Columns[5].Width = 230;
            
            dataGridView1.Columns[6].Width = 60;
            dataGridView1.Columns[7].Width = 60;


            // Every 'Hme' item starts as its own row marked "ADD", with the plan cells left empty.
            for (int a = 0; a < dt.Rows.Count; a++)
                dataGridView1.Rows.Add("", "", dt.Rows[a]["drug"].ToString(), dt.Rows[a]["qty"].ToString(), "",
                    dt.Rows[a]["usage_text"].ToString(), "ADD", "");

            if (thichornic.Rows.Count > 0)
            {
                for (int a = 0; a < thichornic.Rows.Count; a++)
                {
                    // Counts whether this plan item matched a row; it can only reach 1 because of
                    // the break.
                    int ch_row = 0;
                    for (int b = 0; b < dataGridView1.Rows.Count; b++)
                    {
                        // Matching needs the concatenated name, strength and units to be
                        // identical. Two plan items with the same text both land on the first such
                        // row, and the later one overwrites it.
                        if (dataGridView1.Rows[b].Cells[2].Value.ToString().Equals(thichornic.Rows[a]["drug"].ToString()))
                        {
                            ch_row++;
                            dataGridView1.Rows[b].Cells[0].Value = thichornic.Rows[a]["drug"].ToString();
                            dataGridView1.Rows[b].Cells[1].Value = thichornic.Rows[a]["qty"].ToString();
                            dataGridView1.Rows[b].Cells[4].Value = thichornic.Rows[a]["usage_text"].ToString();
                            dataGridView1.Rows[b].Cells[6].Value = "ใช้ต่อ";

                            // When the two usage texts differ, column 7 is flagged and highlighted
                            // yellow; when they are equal, the cell stays empty.
                            if (dataGridView1.Rows[b].Cells[5].Value.ToString().Equals(thichornic.Rows[a]["usage_text"].ToString()))
                            {
                            }
                            else {
                                dataGridView1.Rows[b].Cells[7].Value = "เปลี่ยนวิธีใช้";
                                dataGridView1.Rows[b].Cells[7].Style.BackColor = Color.Yellow;

                            }

                            // Stops at the first match, so a drug listed twice on the 'Hme' side
                            // keeps "ADD" on its second row.
                            break;
                            
                        }
                    }

                    // A plan item with no 'Hme' counterpart is appended as an "OFF" row with empty
                    // 'Hme' cells. For example, if the 'Hme' list has A and B and the plan has B
                    // and C, the rows become A "ADD", B matched, and C "OFF".
                    if(ch_row == 0)
                        dataGridView1.Rows.Add(thichornic.Rows[a]["drug"].ToString(), thichornic.Rows[a]["qty"].ToString(), "", "", thichornic.Rows[a]["usage_text"].ToString(), "","OFF","");
                }
            }

            // Runs only after both lists are merged, so appended "OFF" rows are also coloured:
            // "ADD" green, "OFF" red, and matched rows green-yellow.
            for (int a = 0; a < dataGridView1.Rows.Count; a++)
            {
                if (dataGridView1.Rows[a].Cells[6].Value.ToString().Equals("ADD"))
                {
                    dataGridView1.Rows[a].Cells[6].Style.BackColor = Color.Green;
                }
                else if (dataGridView1.Rows[a].Cells[6].Value.ToString().Equals("OFF"))
                {
                    dataGridView1.Rows[a].Cells[6].Style.BackColor = Color.Red;
                }
                else
                {
                    dataGridView1.Rows[a].Cells[6].Style.BackColor = Color.GreenYellow;
                }
            }


        }
    }
}
