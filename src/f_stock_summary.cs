/*
 * Keeps a running drug stock tally for the logged-in department, closes it into a numbered "cut"
 * snapshot, and prints reports from stored cuts. loaddg rebuilds the grid for the open period in a
 * fixed order: it records the highest stock_inout and stock_drug ids, reads the cut history, lists
 * the department's active stock codes, fills in the prior balance, the dispensed and in/out sums,
 * and then computes each new balance. The cut button writes those grid values as stock_main rows
 * and a stock_cut row under one shared id, then tags the period's stock_inout and stock_drug rows
 * with that id so the next period starts empty. Picking an entry in the cut combo replaces the
 * grid with that cut's stored rows, and the print buttons copy grid or database rows into
 * DataTables for Crystal Reports. The grid cell indexes, the date and time textboxes, and the
 * static f_login department fields are shared by almost every method.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_stock_summary : Form
    {
        // The last stock_inout and stock_drug ids when the grid was refreshed: the cut marks only
        // the rows that the grid counted.
        string id_inout_last, id_drug_last;

        public f_stock_summary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading the form shows the current uncut period, not a stored cut, because loaddg leaves
        /// the cut combo with no selection.
        /// </summary>
        private void f_stock_summary_Load(object sender, EventArgs e)
        {
            loaddg();
        }
        /// <summary>
        /// Returns true when stock_depcode holds at least one row that pairs depcodex with
        /// dep_main, and false otherwise; only the row count is checked.
        /// </summary>
        private bool chkdepcut(string dep_main,string depcodex)
        {
            string sql = @" select dep_main from stock_depcode  where depcode = '" + depcodex + @"'   and dep_main = '" + dep_main + @"' ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Reads up to 40 of the department's cuts, newest first, into the cut combo. The newest
        /// cut's time becomes the start of the open period in the textboxes. If the department has
        /// no cuts, the textboxes and the combo are left as they were.
        /// </summary>
        private void loadtimecut()
        {
            string sql = @"SELECT id_stock_cut  
,DATE_FORMAT(datetime_cut,'%Y-%m-%d') as date_cut
,DATE_FORMAT(datetime_cut,'%H:%i:%s') as time_cut
,DATE_FORMAT(datetime_cut,'%Y-%m-%d %H:%i:%s') as datetime_cut_c
,DATE_FORMAT(datetime_pre,'%Y-%m-%d') as date_pre
,DATE_FORMAT(datetime_pre,'%H:%i:%s') as time_pre
FROM
stock_cut where depcode = '"+ f_login.depcode_st + @"' order by id_stock_cut desc limit 40";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                // Row 0 is the newest cut because of the descending order. Its cut date and time
                // bound getinout's query, and button2 saves them as the next cut's datetime_pre.
                txtdate_cut.Text = dt.Rows[0][1].ToString();
                txttime_cut.Text = dt.Rows[0][2].ToString();
                txtdate_pre.Text = dt.Rows[0]["date_pre"].ToString();
                txttime_pre.Text = dt.Rows[0]["time_pre"].ToString();
                // The DataRowView items bound here are what button3 later reads through
                // SelectedItem for the date_pre, time_pre and datetime_cut_c fields.
                cb_id_cut.DataSource = dt;
                cb_id_cut.DisplayMember = "datetime_cut_c";
                cb_id_cut.ValueMember = "id_stock_cut";
                // Clearing the selection marks the grid as the open period, which button2 requires
                // before it will cut. Any rows a selection-change event loads while binding are
                // wiped by loadsicode, which runs next.
                cb_id_cut.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Rebuilds the open-period grid. The order matters: the ids are captured before anything
        /// else so the cut tags only rows that existed at this moment, loadtimecut must run before
        /// getinout because getinout reads its textboxes, loadsicode must create the rows that the
        /// three fill steps walk, and cal must come last.
        /// </summary>
        private void loaddg()
        {
            // COALESCE turns an empty table into "0", so the later "id <= " clauses in button2
            // still form valid SQL. Clicking refresh moves these limits forward.
            id_inout_last = ConnectionStr.phar_scalar("select COALESCE(max(id), 0) from stock_inout");
            id_drug_last = ConnectionStr.phar_scalar("select COALESCE(max(id), 0) from stock_drug");
            loadtimecut();
            loadsicode();
            getstockremain();
            getuse();
            getinout();
            cal();
        }
        /// <summary>
        /// Clears the grid and adds one row per active (st = 'Y') stock code of the department,
        /// numbered from 1 in query order.
        /// </summary>
        private void loadsicode()
        {
            dataGridView1.Rows.Clear();
            string sql = @"select * from stock_code where st = 'Y' and depcode = '"+ f_login.depcode_st + @"' ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                int j = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    j++;
                    // Cell layout used by index elsewhere: 0 running number, 1 icode, 2 drug name,
                    // 3 to 5 start at "0", 6 to 8 start empty, 9 type_drug. loaddgold keeps the
                    // same layout.
                    dataGridView1.Rows.Add(j.ToString(),dr["icode"].ToString(),oi.opdipd.Get_drugname(dr["icode"].ToString()),"0","0","0","","","",dr["type_drug"].ToString());
                }
            }
        }
        /// <summary>
        /// For each grid row, takes the department's newest stock_main row for that icode (highest
        /// id_main), which is the last cut's closing balance.
        /// </summary>
        private void getstockremain()
        {
            if(dataGridView1.Rows.Count > 0)
            {
                foreach(DataGridViewRow dr in dataGridView1.Rows)
                {
                    string sql = @"select *  ,date_format(datetime_last,'%Y-%m-%d %H:%i:%s') as datetime_last_c  ,date_format(datetime_last,'%Y-%m-%d') as date_last_c  ,date_format(datetime_last,'%H:%i:%s') as time_last_c  from stock_main where icode = '"+ dr.Cells[1].Value.ToString() + @"'  and depcode = '" + f_login.depcode_st + @"' order by id_main desc  limit 1 ";
                    DataTable dt_stock = ConnectionStr.executsql_intra(sql);
                    if (dt_stock.Rows.Count > 0)
                    {
                        // The previous cut's qty_new becomes this period's opening quantity in
                        // cell 3. A drug never cut keeps the "0" from loadsicode.
                        dr.Cells[3].Value = dt_stock.Rows[0]["qty_new"].ToString();

                    }
                }
            }
        }
        /// <summary>
        /// Writes into cell 6 the total stock_drug quantity per icode for the department that has
        /// no id_stock_cut yet, meaning records not yet claimed by any cut.
        /// </summary>
        private void getuse()
        {
            if(dataGridView1.Rows.Count > 0)
            {
                foreach(DataGridViewRow dr in dataGridView1.Rows)
                {
                    string sql = @"SELECT SUM(qty)
FROM
stock_drug
where depcode = '" + f_login.depcode_st + @"'
and id_stock_cut is null and icode = '" + dr.Cells[1].Value.ToString() + @"' ";
                    DataTable dt = ConnectionStr.executsql_intra(sql);
                    // SUM over no matching rows returns a single NULL row, which ToString makes
                    // empty, so the cell shows "0" instead of staying blank.
                    if(dt.Rows[0][0].ToString() != "")
                    {
                        dr.Cells[6].Value = dt.Rows[0][0].ToString();
                    }
                    else
                    {
                        dr.Cells[6].Value = "0";
                    }
                }
            }
        }
        /// <summary>
        /// Computes the same cell 6 from opitemrece through executsql instead of stock_drug, using
        /// the server clock and the open period's start taken from the textboxes.
        /// </summary>
        private void getuse_old()
        {
            oi.C_time.Settimefromsever();
            string datesever = oi.C_time.datesever;
            string time_sever = oi.C_time.timesever;
            string constr = "";
            // When the server date equals the cut date, one clause is enough: from the cut date
            // and time onward. Otherwise the filter is either a row after the cut time or a row
            // from today up to the current server time.
            if (datesever == txtdate_cut.Text)
            {
                constr = " and rxdate >= '"+ txtdate_cut.Text + @"'  and rxtime >= '" + txttime_cut.Text + @"' ";
            }
            else
            {
                constr = @"and( ( rxdate >= '" + txtdate_cut.Text + @"'    and rxtime >= '" + txttime_cut.Text + @"') 
 or (rxdate = '"+ datesever + @"'  and rxtime <= '"+ time_sever + @"'))";
            }
            string depcon = @" and dep_code = '" + f_login.depcode_st + @"';";
            // Department codes 338 and 303 get their own dep_code sets; every other department
            // matches only its own code.
            if (f_login.depcode_st == "338")
            {
                depcon = " and dep_code in ('318','338') ";
            }
            else if (f_login.depcode_st == "303")
            {
                depcon = " and dep_code not in ('304','338','318') ";
            }
            if (dataGridView1.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    string sql = @"SELECT SUM(qty)
FROM
opitemrece
where icode = '"+ dr.Cells[1].Value.ToString() + @"'
"+ constr + depcon;
                    DataTable dt = ConnectionStr.executsql(sql);
                    if (dt.Rows[0][0].ToString() != "")
                    {
                        dr.Cells[6].Value = dt.Rows[0][0].ToString();
                    }
                    else
                    {
                        dr.Cells[6].Value = "0";
                    }
                }
            }
            
        }
        /// <summary>
        /// Fills cell 4 with received and cell 5 with issued quantities from stock_inout rows saved
        /// since the newest cut's date and time and still marked remark_cut 'N'.
        /// </summary>
        private void getinout()
        {
            if(dataGridView1.Rows.Count > 0)
            {
                foreach(DataGridViewRow dr in dataGridView1.Rows)
                {
                    // The text comparison with datetime_save relies on the textboxes holding the
                    // "%Y-%m-%d" and "%H:%i:%s" forms that loadtimecut writes.
                    string sql = @"SELECT SUM(if(`inout` = 1,qty,0)) as q_in  , SUM(if (`inout` = 2,qty,0)) as q_out FROM
stock_inout
where icode = '"+ dr.Cells[1].Value.ToString() + @"'
and depcode = '"+ f_login.depcode_st + @"'  and datetime_save >= '"+ txtdate_cut.Text + " "+ txttime_cut.Text + @"' and remark_cut = 'N' ";
                    DataTable dt_io = ConnectionStr.executsql_intra(sql);
                    // Both SUMs are NULL together when no row matches, so checking only the first
                    // column is enough to fall back to "0" for both cells.
                    if(dt_io.Rows[0][0].ToString() != "")
                    {
                        dr.Cells[4].Value = dt_io.Rows[0][0].ToString();
                        dr.Cells[5].Value = dt_io.Rows[0][1].ToString();
                    }
                    else
                    {
                        dr.Cells[4].Value = "0";
                        dr.Cells[5].Value = "0";
                    }
                    
                }
            }
        }
        /// <summary>
        /// Computes each row's new balance as prior + received - (disp + key), reading the cells by
        /// column name. Empty cells count as 0, and any other text must be a whole number or
        /// int.Parse throws.
        /// </summary>
        private void cal()
        {
            if(dataGridView1.Rows.Count > 0)
            {
                foreach(DataGridViewRow dr in dataGridView1.Rows)
                {
                    int qty1;
                    if (dr.Cells["g_qty_pre"].Value.ToString() == "")
                    {
                        qty1 = 0;

                    }
                    else
                    {
                        qty1 = int.Parse(dr.Cells["g_qty_pre"].Value.ToString());
                    }
                    int qty2;
                    if (dr.Cells["g_qty_recieve"].Value.ToString() == "")
                    {
                        qty2 = 0;

                    }
                    else
                    {
                        qty2 = int.Parse(dr.Cells["g_qty_recieve"].Value.ToString());
                    }
                    int qty3;
                    if (dr.Cells["g_qty_disp"].Value.ToString() == "")
                    {
                        qty3 = 0;
                    }
                    else
                    {
                        qty3 = int.Parse(dr.Cells["g_qty_disp"].Value.ToString());
                    }
                    int qty4;
                    if (dr.Cells["g_qty_key"].Value.ToString() == "")
                    {
                        qty4 = 0;
                    }
                    else
                    {
                        qty4= int.Parse(dr.Cells["g_qty_key"].Value.ToString());
                    }
                    // Example: prior 100, received 20, disp 5, key 10 gives 100 + 20 - 15 = 105,
                    // which is written back as text.
                    int cal = qty1 + qty2 - (qty3 + qty4);
                    dr.Cells["g_qty_new"].Value = cal.ToString();
                }
                // The second pass colours cells whose text is not "0" (an empty cell counts too):
                // crimson for key, yellow for received and disp. It also centres the disp column.
                foreach(DataGridViewRow dr in dataGridView1.Rows)
                {
                    if(dr.Cells["g_qty_key"].Value.ToString() != "0")
                    {
                        dr.Cells["g_qty_key"].Style.BackColor = Color.Crimson;
                    }
                    if (dr.Cells["g_qty_recieve"].Value.ToString() != "0")
                    {
                        dr.Cells["g_qty_recieve"].Style.BackColor = Color.Yellow;
                    }
                    if (dr.Cells["g_qty_disp"].Value.ToString() != "0")
                    {
                        dr.Cells["g_qty_disp"].Style.BackColor = Color.Yellow;
                    }
                    dr.Cells["g_qty_disp"].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        /// <summary>
        /// Opens the entry dialog modally and disposes it. The grid is not reloaded afterwards, so
        /// new entries appear only after the next refresh.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            f_stock_drug_add f = new f_stock_drug_add();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Closes the open period. It needs the grid to show current figures, asks for
        /// confirmation, and then writes the snapshot and tags the period's movement rows with a
        /// new cut id.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // A selected cut means the grid holds stored history from loaddgold, so the method
            // shows a message and stops instead of saving those rows again.
            if (cb_id_cut.SelectedIndex != -1)
            {
                MessageBox.Show("กรุณากดปุ่ม รีเฟชร stock ปัจจุบัน");
                return;

            }
            DialogResult dlgresult = MessageBox.Show("ยืนยันตัด Stock", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgresult == DialogResult.No)
            {
                return;
            }

            // Refreshes the server time so that every stock_main row and the stock_cut row get the
            // same datetimesever value.
            oi.C_time.Settimefromsever();
            if (dataGridView1.Rows.Count > 0)
            {
                string sqlx;
                // One id from autoid links all the stock_main rows, the stock_cut row, and the
                // tagged stock_inout and stock_drug rows of this cut.
                int id_stock_cut = oi.opdipd.autoid();
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    int qty1 = int.Parse(dr.Cells["g_qty_pre"].Value.ToString());
                    int qty2 = int.Parse(dr.Cells["g_qty_pre"].Value.ToString());
                    int qty3 = int.Parse(dr.Cells["g_qty_disp"].Value.ToString());
                    int qty4 = int.Parse(dr.Cells["g_qty_key"].Value.ToString());
                    int cal = qty1 - qty2 - (qty3 + qty4);
                    // Each row's icode and its prior, new, received, disp and key cells are stored
                    // as text. When the grid is empty, nothing at all is written and no cut is
                    // created.
                    sqlx = @"INSERT INTO `stock_main` ( `icode`, `depcode`, `qty`, `qty_new`, `datetime_last`, `user_last`,qty_recieve,qty_disp,qty_key,id_stock_cut) 
VALUES (  '" + dr.Cells[1].Value.ToString() + @"', '" + f_login.depcode_st + @"', '" + dr.Cells["g_qty_pre"].Value.ToString() + @"'  , '" + dr.Cells["g_qty_new"].Value.ToString() + @"', '" + oi.C_time.datetimesever + @"', '" + f_login.loginname_st + @"','" + dr.Cells["g_qty_recieve"].Value.ToString() + @"','" + dr.Cells["g_qty_disp"].Value.ToString() + @"','" + dr.Cells["g_qty_key"].Value.ToString() + @"','" + id_stock_cut.ToString() + @"' );";
                    ConnectionStr.ins_phar(sqlx);
                }
                // datetime_pre takes the previous cut's time from the textboxes and datetime_cut
                // takes the server time. The next loadtimecut therefore reads this row first, and
                // the periods chain end to end.
                sqlx = @"INSERT INTO `db_phar`.`stock_cut` 
(`id_stock_cut`, `datetime_pre`, `datetime_cut`,depcode,usersave) 
VALUES 
('" + id_stock_cut.ToString() + @"', '" + txtdate_cut.Text + @" "+ txttime_cut.Text + @"', '" + oi.C_time.datetimesever + @"','"+ f_login.depcode_st + @"','" + f_login.loginname_st + @"');";
                ConnectionStr.executsql_intra(sqlx);
                // Marks only the uncut rows with id up to the limit captured by loaddg. Movements
                // saved after the grid was loaded stay 'N' and fall into the next period.
                sqlx = @"update stock_inout  set remark_cut = 'Y'  ,id_stock_cut = " + id_stock_cut.ToString() + @" where depcode = '" + f_login.depcode_st + @"'  and remark_cut = 'N'  and id <= " + id_inout_last + @"  ";
                ConnectionStr.executsql_intra(sqlx);
                // The same id limit applies to stock_drug, so dispensing recorded after the last
                // refresh stays untagged and counts toward the next period's getuse total.
                sqlx = @"UPDATE
stock_drug
SET id_stock_cut = '" + id_stock_cut.ToString() + @"'
where depcode = '" + f_login.depcode_st + @"'
and id_stock_cut is null and id <= " + id_drug_last;
                ConnectionStr.executsql_intra(sqlx);
            }
            // Reloads so the new cut heads the combo and the new opening balances come from the
            // stock_main rows just written.
            loaddg();


        }

        /// <summary>
        /// Prints the stored cut shown in the grid. It needs a cut selected in the combo, and each
        /// grid row becomes one report row that carries the cut's start, end and id.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (cb_id_cut.SelectedIndex == -1)
            {
                MessageBox.Show("กรุณาระบุเวลาตัด Stock");
                return;
            }
            // The column order must match the value order in the Rows.Add call below, because the
            // rows are added by position.
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));//1
            dt.Columns.Add("itemname", typeof(string));//2
            dt.Columns.Add("qty_pre", typeof(string));//3
            dt.Columns.Add("qty_recieve", typeof(string));//4
            dt.Columns.Add("qty_disp", typeof(string));//5
            dt.Columns.Add("qty_key", typeof(string));//6
            dt.Columns.Add("qty_new", typeof(string));//7
            dt.Columns.Add("usersave", typeof(string));//8
            dt.Columns.Add("department", typeof(string));//9
            dt.Columns.Add("datetime_pre", typeof(string));//10
            dt.Columns.Add("datetime_cut", typeof(string));//11
            dt.Columns.Add("id_stock_cut", typeof(string));//12
            dt.Columns.Add("drug_type", typeof(string));//13
            int i = 0;
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                i++;
                // Values come from grid cells 2 to 7 and 9, together with the user, the department
                // name and the selected cut's fields read from its bound DataRowView.
                dt.Rows.Add(i.ToString(),dr.Cells[2].Value.ToString(), dr.Cells[3].Value.ToString(), dr.Cells[4].Value.ToString(), dr.Cells[5].Value.ToString(), dr.Cells[6].Value.ToString(), dr.Cells[7].Value.ToString(), f_login.loginname_st, f_login.namedepcode_st, ((DataRowView)cb_id_cut.SelectedItem)["date_pre"].ToString() + " " + ((DataRowView)cb_id_cut.SelectedItem)["time_pre"].ToString(), ((DataRowView)cb_id_cut.SelectedItem)["datetime_cut_c"].ToString(), cb_id_cut.SelectedValue.ToString(), dr.Cells[9].Value.ToString());
            }
            if (dt.Rows.Count > 0)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report file path is built from the process's current working directory, not
                // from the executable's folder.
                string appDomain = System.IO.Directory.GetCurrentDirectory();
                rp.Load(appDomain + @"\cr_ipd\cr_stock.rpt");
                rp.SetDataSource(dt);
                f_rp_std f = new f_rp_std();
                f.crystalReportViewer1.ReportSource = rp;
                f.ShowDialog();
                // ShowDialog blocks until the viewer closes, so the report is closed and disposed
                // only after the user has finished with it.
                rp.Close();
                rp.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Besides redrawing, refresh moves the id limits forward, so a later cut also claims
        /// movements entered since the previous load.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            loaddg();
        }

        /// <summary>
        /// Any selection change, including those made while loadtimecut rebinds the combo, reloads
        /// the grid from the chosen cut.
        /// </summary>
        private void cb_id_cut_SelectedIndexChanged(object sender, EventArgs e)
        {
            loaddgold();
        }
        /// <summary>
        /// Replaces the grid with every stock_main row saved under the selected cut id. In place of
        /// the open period's figures it shows the stored prior, received, disp, key and new
        /// quantities, with the cut id in cell 8.
        /// </summary>
        private void loaddgold()
        {
            dataGridView1.Rows.Clear();
            string sql = @"select *  ,date_format(datetime_last,'%Y-%m-%d %H:%i:%s') as datetime_last_c  ,date_format(datetime_last,'%Y-%m-%d') as date_last_c  ,date_format(datetime_last,'%H:%i:%s') as time_last_c  from stock_main where id_stock_cut = '" + cb_id_cut.SelectedValue + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                int j = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // type_drug is looked up by icode alone, across every department. The code
                    // reads Rows[0], so a stock_code row must exist for each stored icode.
                    sql = @"select type_drug from stock_code where icode = '" + dr["icode"].ToString() + "'";
                        DataTable dtc = ConnectionStr.executsql_intra(sql);
                    j++;
                    dataGridView1.Rows.Add(j.ToString(), dr["icode"].ToString(), oi.opdipd.Get_drugname(dr["icode"].ToString()), dr["qty"].ToString(), dr["qty_recieve"].ToString(), dr["qty_disp"].ToString(), dr["qty_key"].ToString(), dr["qty_new"].ToString(), dr["id_stock_cut"].ToString(),dtc.Rows[0][0].ToString());
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            printuse();
        }
        /// <summary>
        /// Lists each dispensing record tagged with the selected cut for every drug in the grid,
        /// one report row per record, with patient, ward and entry time. It needs a cut selected.
        /// </summary>
        private void printuse()
        {
            if (cb_id_cut.SelectedIndex == -1)
            {
                MessageBox.Show("กรุณาระบุเวลาตัด Stock");
                return;
            }
            if (dataGridView1.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("id", typeof(string));
                dt.Columns.Add("hn", typeof(string));
                dt.Columns.Add("ptname", typeof(string));
                dt.Columns.Add("drugname", typeof(string));
                dt.Columns.Add("qty", typeof(string));
                dt.Columns.Add("wardname", typeof(string));
                dt.Columns.Add("usersave", typeof(string));
                dt.Columns.Add("datetime_pre", typeof(string));
                dt.Columns.Add("datetime_cut", typeof(string));
                dt.Columns.Add("department", typeof(string));
                dt.Columns.Add("timekey", typeof(string));
                string sql;
                string datebfr = "";
                string timebfr = "";
                string datenow = "";
                string timenow = "";
                // Reads the selected cut's start and end times, which are printed on every row as
                // the period bounds.
                sql = @"SELECT id_stock_cut  
,DATE_FORMAT(datetime_cut,'%Y-%m-%d') as date_cut
,DATE_FORMAT(datetime_cut,'%H:%i:%s') as time_cut
,DATE_FORMAT(datetime_cut,'%Y-%m-%d %H:%i:%s') as datetime_cut_c
,DATE_FORMAT(datetime_pre,'%Y-%m-%d') as date_pre
,DATE_FORMAT(datetime_pre,'%H:%i:%s') as time_pre
FROM
stock_cut where id_stock_cut = '" + cb_id_cut.SelectedValue + @"'";
                DataTable dttime = ConnectionStr.executsql_intra(sql);
                if (dttime.Rows.Count > 0)
                {
                    datenow = dttime.Rows[0][1].ToString();
                    timenow = dttime.Rows[0][2].ToString();
                    datebfr = dttime.Rows[0]["date_pre"].ToString();
                    timebfr = dttime.Rows[0]["time_pre"].ToString();
                }
                string constr;
                if (datenow == datebfr)
                {
                    constr = "and ( rxdate = '" + datebfr + @"'  and rxtime >= '" + timebfr + @"') 
and ( rxdate = '" + datenow + @"' and  rxtime <= '" + timenow + @"')";
                }
                else
                {
                    constr = @"and( ( rxdate = '" + datebfr + @"'    and rxtime >= '" + timebfr + @"') 
 or (rxdate = '" + datenow + @"'  and rxtime <= '" + timenow + @"'))";
                }
                string depcon = @" and dep_code = '" + f_login.depcode_st + @"';";
                if (f_login.depcode_st == "338")
                {
                    depcon = " and dep_code in ('318','338') ";
                }
                else if (f_login.depcode_st == "303")
                {
                    depcon = " and dep_code not in ('304','338','318') ";
                }
                int i = 0;
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    i++;
                    // Uses the cut id rather than a time window, so exactly the stock_drug rows
                    // that button2 tagged for this cut are listed.
                    sql = @" SELECT *,date_format(timekey,'%H:%i') as rxtime_c
 FROM
 stock_drug
 where depcode = '" + f_login.depcode_st + @"'
 and id_stock_cut = '" + cb_id_cut.SelectedValue + @"'  and icode = '" + dr.Cells[1].Value.ToString() + @"'";
                    DataTable dtdrug = ConnectionStr.executsql_intra(sql);
                    if (dtdrug.Rows.Count > 0)
                    {
                        int j = 0;
                        foreach (DataRow dr1 in dtdrug.Rows)
                        {
                            string wardname = "";
                            // A ward name is looked up only when the record has an order_no. The
                            // lookup goes through executsql, not executsql_intra, and a missing
                            // order leaves the ward empty.
                            if (dr1["order_no"].ToString() != "")
                            {
                                sql = @"select ward from ipt_order_no where order_no = '" + dr1["order_no"] + @"'";
                                DataTable dt_order = ConnectionStr.executsql(sql);
                                if (dt_order.Rows.Count > 0)
                                {
                                    wardname = oi.opdipd.wardname(dt_order.Rows[0][0].ToString());
                                }
                            }
                            // j starts again at 1 for each drug, so the report numbers records
                            // within each drug.
                            j++;
                            dt.Rows.Add(j.ToString(), dr1["hn"].ToString(),oi.opdipd.namept(dr1["hn"].ToString()), oi.opdipd.Get_drugname(dr1["icode"].ToString()), dr1["qty"].ToString(), wardname, dr1["usersave"].ToString(), datebfr + " " + timebfr, datenow + " " + timenow, f_login.namedepcode_st,dr1["rxtime_c"].ToString());
                        }
                    }

                }
                if (dt.Rows.Count > 0)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    string appDomain = System.IO.Directory.GetCurrentDirectory();
                    rp.Load(appDomain + @"\drug_stock\cr_stock_drug_use.rpt");
                    rp.SetDataSource(dt);
                    f_rp_std f = new f_rp_std();
                    f.crystalReportViewer1.ReportSource = rp;
                    f.ShowDialog();
                    rp.Close();
                    rp.Dispose();
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Same listing as printuse but for the open period: it takes the stock_drug rows that no
        /// cut has claimed yet, for each drug in the grid.
        /// </summary>
        private void printuse_now()
        {
            if (dataGridView1.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("id", typeof(string));
                dt.Columns.Add("hn", typeof(string));
                dt.Columns.Add("ptname", typeof(string));
                dt.Columns.Add("drugname", typeof(string));
                dt.Columns.Add("qty", typeof(int));
                dt.Columns.Add("wardname", typeof(string));
                dt.Columns.Add("usersave", typeof(string));
                dt.Columns.Add("datetime_pre", typeof(string));
                dt.Columns.Add("datetime_cut", typeof(string));
                dt.Columns.Add("department", typeof(string));
                dt.Columns.Add("timekey", typeof(string));
                string sql;
                string datenow = "";
                string timenow = "";
                string datebfr = "";
                string timebfr = "";
                // The newest cut's time and the server's current time form the window, although
                // the stock_drug query below selects by id_stock_cut is null.
                sql = @"SELECT id_stock_cut  
,DATE_FORMAT(datetime_cut,'%Y-%m-%d') as date_cut
,DATE_FORMAT(datetime_cut,'%H:%i:%s') as time_cut
,DATE_FORMAT(datetime_cut,'%Y-%m-%d %H:%i:%s') as datetime_cut_c
,DATE_FORMAT(datetime_pre,'%Y-%m-%d') as date_pre
,DATE_FORMAT(datetime_pre,'%H:%i:%s') as time_pre
FROM
stock_cut where depcode = '" + f_login.depcode_st + @"' order by id_stock_cut desc limit 1 ";
                DataTable dttime = ConnectionStr.executsql_intra(sql);
                if (dttime.Rows.Count > 0)
                {
                    datebfr = dttime.Rows[0][1].ToString();
                    timebfr = dttime.Rows[0][2].ToString();
                    oi.C_time.Settimefromsever();
                    datenow = oi.C_time.datesever;
                    timenow = oi.C_time.timesever;
                }
                string constr;
                if (datebfr == datenow)
                {
                    constr = "and ( rxdate = '" + datebfr + @"'  and rxtime >= '" + timebfr + @"') 
and ( rxdate = '" + datenow + @"' and  rxtime <= '" + timenow + @"')";
                }
                else
                {
                    constr = @"and( ( rxdate = '" + datebfr + @"'    and rxtime >= '" + timebfr + @"') 
 or (rxdate = '" + datenow + @"'  and rxtime <= '" + timenow + @"'))";
                }
                int i = 0;
                string depcon = @" and dep_code = '" + f_login.depcode_st + @"';";
                if (f_login.depcode_st == "338")
                {
                    depcon = " and dep_code in ('318','338') ";
                }
                else if (f_login.depcode_st == "303")
                {
                    depcon = " and dep_code not in ('304','338','318') ";
                }
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    i++;
                    // Only rows with no id_stock_cut are read, the same set that getuse totals in
                    // cell 6.
                    sql = @"SELECT *,date_format(timekey,'%H:%i') as rxtime_c
FROM
stock_drug
where depcode = '" + f_login.depcode_st + @"'
and id_stock_cut is null and icode = '" + dr.Cells[1].Value.ToString() + @"'";
                    DataTable dtdrug = ConnectionStr.executsql_intra(sql);
                    if (dtdrug.Rows.Count > 0)
                    {
                        int j = 0;
                        foreach (DataRow dr1 in dtdrug.Rows)
                        {
                            string wardname = "";
                            if (dr1["order_no"].ToString() != "")
                            {
                                sql = @"select ward from ipt_order_no where order_no = '" + dr1["order_no"] + @"'";
                                DataTable dt_order = ConnectionStr.executsql(sql);
                                if (dt_order.Rows.Count > 0)
                                {
                                    wardname = oi.opdipd.wardname(dt_order.Rows[0][0].ToString());
                                }
                            }
                            j++;
                            // The period columns come from the textboxes that loadtimecut filled,
                            // not from the local date variables. The qty column is typed int, so
                            // the text is converted when the row is added.
                            dt.Rows.Add(j.ToString(), dr1["hn"].ToString(), oi.opdipd.namept(dr1["hn"].ToString()), oi.opdipd.Get_drugname(dr1["icode"].ToString()), dr1["qty"].ToString(), wardname, dr1["usersave"].ToString(), txtdate_pre.Text + " " + txttime_pre.Text, txtdate_cut.Text + " " + txttime_cut.Text, f_login.namedepcode_st, dr1["rxtime_c"].ToString());
                        }
                    }

                }
                if (dt.Rows.Count > 0)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    string appDomain = System.IO.Directory.GetCurrentDirectory();
                    rp.Load(appDomain + @"\drug_stock\cr_stock_drug_use.rpt");
                    rp.SetDataSource(dt);
                    f_rp_std f = new f_rp_std();
                    f.crystalReportViewer1.ReportSource = rp;
                    f.ShowDialog();
                    rp.Close();
                    rp.Dispose();
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// When a stored cut is shown, it first reloads the open period so the drug list and
        /// textboxes are current, and then prints the open-period usage.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if(cb_id_cut.SelectedIndex != -1)
            {
                loaddg();
            }
            printuse_now();
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Monthly summary over the cuts whose cut month falls between the m1 and m2 chosen in the
        /// dialog. For each type_drug '1' drug of the department it reports the opening quantity,
        /// received totals split by group, other issues, the key total and the closing quantity.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            f_criteria.f_month f = new f_criteria.f_month();
            f.ShowDialog();
            DataTable dt = new DataTable();
            dt.Columns.Add("drugname", typeof(string));
            dt.Columns.Add("qtyfirt", typeof(string));
            dt.Columns.Add("qty_all_re", typeof(string));
            dt.Columns.Add("qty_inv_re", typeof(string));
            dt.Columns.Add("qty_oth_re", typeof(string));
            dt.Columns.Add("qty_oth_disp", typeof(string));
            dt.Columns.Add("qty_hos_disp", typeof(string));
            dt.Columns.Add("qtylast", typeof(string));
            // Returns each qualifying icode together with its summed qty_key over the range. That
            // sum becomes the qty_hos_disp column.
            string sql = @"SELECT 
m.icode
,SUM(qty_key)
from
stock_cut c JOIN stock_main m on m.id_stock_cut=c.id_stock_cut 
join stock_code sc on sc.icode=m.icode  where DATE_FORMAT(datetime_cut,'%Y-%m') between '" + f_criteria.f_month.m1 + @"' and '" + f_criteria.f_month.m2 + @"'
and c.depcode = '" + f_login.depcode_st + @"' and sc.depcode = '" + f_login.depcode_st + @"' and type_drug = '1'
GROUP BY icode
ORDER BY id_main
;";
            DataTable dt_icode = ConnectionStr.executsql_intra(sql);
            if (dt_icode.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_icode.Rows)
                {
                    string qtyfirt = "0";
                    string qtylast = "0";
                    // The opening quantity is the qty of the lowest id_main in the range, meaning
                    // the first cut's prior balance.
                    sql = @"SELECT 
qty
from
stock_cut c
JOIN stock_main m on m.id_stock_cut=c.id_stock_cut
where DATE_FORMAT(datetime_cut,'%Y-%m')  between '" + f_criteria.f_month.m1 + @"' and '" + f_criteria.f_month.m2 + @"'
and c.depcode = '" + f_login.depcode_st + @"' and icode = '" + dr["icode"].ToString() + @"'
ORDER BY id_main
LIMIT 1";
                    DataTable dt_first = ConnectionStr.executsql_intra(sql);
                    if (dt_first.Rows.Count > 0)
                    {
                        qtyfirt = dt_first.Rows[0][0].ToString();
                    }
                    // The closing quantity is the qty_new of the highest id_main, meaning the last
                    // cut's new balance.
                    sql = @"SELECT 
qty_new
from
stock_cut c
JOIN stock_main m on m.id_stock_cut=c.id_stock_cut
where DATE_FORMAT(datetime_cut,'%Y-%m')  between '" + f_criteria.f_month.m1 + @"' and '" + f_criteria.f_month.m2 + @"'
and c.depcode = '" + f_login.depcode_st + @"' and icode = '" + dr["icode"].ToString() + @"'
ORDER BY id_main desc
LIMIT 1";
                    DataTable dt_last = ConnectionStr.executsql_intra(sql);
                    if (dt_last.Rows.Count > 0)
                    {
                        qtylast = dt_last.Rows[0][0].ToString();
                    }
                    string inv_re = "";
                    string oth_re = "";
                    string all_re = "";
                    string oth_di = "";
                    // Sums the tagged stock_inout rows. r_all is everything received (inout 1),
                    // split into group_inout 1 and all other groups, and d_oth is everything
                    // issued (inout 2).
                    sql = @"SELECT 
SUM(if(`inout` = 1,qty,0)) as r_all
,SUM(if(`inout` = 1 and group_inout = 1,qty,0)) as r_inv
,SUM(if(`inout` = 1 and group_inout <> 1,qty,0)) as r_oth
,SUM(if(`inout` = 2,qty,0)) d_oth
from
stock_cut c
JOIN stock_inout m on m.id_stock_cut=c.id_stock_cut
where DATE_FORMAT(datetime_cut,'%Y-%m')  between '" + f_criteria.f_month.m1 + @"' and '" + f_criteria.f_month.m2 + @"'
and c.depcode = '" + f_login.depcode_st + @"' and m.depcode = '" + f_login.depcode_st + @"' and icode = '" + dr["icode"].ToString() + @"'
";
                    dt_first = ConnectionStr.executsql_intra(sql);
                    if (dt_first.Rows.Count > 0)
                    {
                        all_re = dt_first.Rows[0][0].ToString();
                        inv_re = dt_first.Rows[0][1].ToString();
                        oth_re = dt_first.Rows[0][2].ToString();
                        oth_di = dt_first.Rows[0][3].ToString();
                    }

                    // The row takes dr[1], the SUM(qty_key) from the first query, as qty_hos_disp.
                    // Movement totals stay empty when SUM finds nothing.
                    dt.Rows.Add(oi.opdipd.Get_drugname(dr[0].ToString()), qtyfirt, all_re, inv_re, oth_re, oth_di, dr[1].ToString(), qtylast);
                }
            }
            // The report opens whenever the icode query returned rows.
            if (dt_icode.Rows.Count > 0)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string appDomain = System.IO.Directory.GetCurrentDirectory();
                rp.Load(appDomain + @"\drug_stock\cr_stock_sum.rpt");
                rp.SetDataSource(dt);
                rp.SetParameterValue("depart", f_login.namedepcode_st);
                rp.SetParameterValue("m1", f_criteria.f_month.m1);
                rp.SetParameterValue("m2", f_criteria.f_month.m2);
                f_rp_std f_rp_std = new f_rp_std();
                f_rp_std.crystalReportViewer1.ReportSource = rp;
                f_rp_std.ShowDialog();
                rp.Close();
                rp.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Monthly stock card. For each department stock code, in id order, it lists every
        /// stock_inout row tagged to a cut made in the chosen month and then adds one issue line
        /// that totals qty_key.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            f_criteria.f_month_one f = new f_criteria.f_month_one();
            f.ShowDialog();
            DataTable dt = new DataTable();
            dt.Columns.Add("datetime_save", typeof(string));
            dt.Columns.Add("st_in", typeof(string));
            dt.Columns.Add("st_out", typeof(string));
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("group_inout_name", typeof(string));
            dt.Columns.Add("reason", typeof(string));
            dt.Columns.Add("username", typeof(string));
            dt.Columns.Add("drugname", typeof(string));
            string sql;
            sql = @"SELECT *
from
stock_code
where depcode = '"+ f_login.depcode_st + @"' order by id ";
            DataTable dticode = ConnectionStr.executsql_intra(sql);
            foreach(DataRow dr in dticode.Rows)
            {
                // Selects the movements through their cut, so a movement belongs to the month of
                // the cut that claimed it, not to the month it was saved. The group name comes
                // from a left join and stays empty when the group is missing.
                sql = @"SELECT datetime_save,`inout`,qty,group_inout_name,reason,i.usersave,icode
FROM
stock_cut c 
join stock_inout i on i.id_stock_cut=c.id_stock_cut
LEFT OUTER JOIN stock_group_inout g on i.group_inout=g.group_inout where DATE_FORMAT(c.datetime_cut,'%Y-%m') = '" + f_criteria.f_month_one.ym + @"' 
and c.depcode = '"+ f_login.depcode_st + @"'  and icode = '"+ dr["icode"].ToString() + @"'
order by icode,c.datetime_cut ";
                DataTable dt_stock = ConnectionStr.executsql_intra(sql);
                if(dt_stock.Rows.Count > 0)
                {
                    foreach(DataRow dr1 in dt_stock.Rows)
                    {
                        // Only one of the two labels stays filled: inout 2 clears the received
                        // label and inout 1 clears the issued label.
                        string st_in = "รับ";
                        if (dr1["inout"].ToString() == "2")
                        {
                            st_in = "";
                        }
                        string st_out = "จ่าย";
                        if (dr1["inout"].ToString() == "1")
                        {
                            st_out = "";
                        }
                        dt.Rows.Add(dr1["datetime_save"].ToString(),st_in,st_out,int.Parse(dr1["qty"].ToString()),dr1["group_inout_name"].ToString(),dr1["reason"].ToString(),dr1["usersave"].ToString(), oi.opdipd.Get_drugname(dr1["icode"].ToString()));
                    }
                    // This line is added only for drugs that had movements in the month, and it
                    // sums qty_key from that month's stock_main rows.
                    sql = @"SELECT SUM(qty_key)
FROM
stock_cut c 
join stock_main m on m.id_stock_cut=c.id_stock_cut
where DATE_FORMAT(c.datetime_cut,'%Y-%m') =  '" + f_criteria.f_month_one.ym + @"' 
and c.depcode = '"+ f_login.depcode_st + @"'
and icode = '"+ dr["icode"].ToString() + @"';";
                    DataTable dt_key = ConnectionStr.executsql_intra(sql);
                    if(dt_key.Rows.Count > 0)
                    {
                        dt.Rows.Add("","","จ่าย",dt_key.Rows[0][0].ToString(),"Key ในระบบ Hosxp","","", oi.opdipd.Get_drugname(dr["icode"].ToString()));
                    }
                }
            }
            if (dt.Rows.Count > 0)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string appDomain = System.IO.Directory.GetCurrentDirectory();
                rp.Load(appDomain + @"\drug_stock\cr_stockcard.rpt");
                rp.SetDataSource(dt);
                rp.SetParameterValue("department", f_login.namedepcode_st);
                // The month name uses the current culture. f_month_one.m must parse to a number
                // from 1 to 12.
                rp.SetParameterValue("m1",System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(int.Parse(f_criteria.f_month_one.m))+ " " + f_criteria.f_month_one.y);
                f_rp_std f_rp_std = new f_rp_std();
                f_rp_std.crystalReportViewer1.ReportSource = rp;
                f_rp_std.ShowDialog();
                rp.Close();
                rp.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Per-drug monthly card. The user picks a drug by name and then a month; for each of the
        /// department's cuts in that month it lists the drug's stock_inout movements and then its
        /// dispensing records.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // The chosen name is turned back into an icode, and every query below filters on that
            // icode.
            string namedrug = oi.C_drugitem.getnamedrugitems("");
            string icode = oi.opdipd.Get_icode_fromname(namedrug);
            f_criteria.f_month_one f = new f_criteria.f_month_one();
            f.ShowDialog();
            string ym = f_criteria.f_month_one.y + "-" + f_criteria.f_month_one.m;
            DataTable dt = new DataTable();
            dt.Columns.Add("datesave",typeof(string));
            dt.Columns.Add("qtyin", typeof(string));
            dt.Columns.Add("qtyout", typeof(string));
            dt.Columns.Add("qtyremain", typeof(string));
            dt.Columns.Add("groupname_in", typeof(string));
            dt.Columns.Add("groupname_out", typeof(string));
            dt.Columns.Add("reason", typeof(string));
            string sql;
            // Cuts are chosen by the month of datetime_cut, and each cut id then pulls its tagged
            // rows.
            sql = @"SELECT id_stock_cut
FROM
stock_cut 
where DATE_FORMAT(datetime_cut,'%Y-%m') = '"+ f_criteria.f_month_one.ym + @"'
and depcode = '"+ f_login.depcode_st + @"';";
            DataTable dt_cut = ConnectionStr.executsql_intra(sql);
            if (dt_cut.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_cut.Rows)
                {
                    sql = @"SELECT date_format( datetime_save ,'%d/%m/%Y') as datetime_save ,`inout`,qty,group_inout_name,reason
FROM
stock_inout i
LEFT OUTER JOIN stock_group_inout g on g.group_inout=i.group_inout 
where id_stock_cut = '" + dr["id_stock_cut"].ToString() + @"'
and icode = '"+ icode + @"';";
                    DataTable dt_in_out = ConnectionStr.executsql_intra(sql);
                    if (dt_in_out.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt_in_out.Rows)
                        {
                            // Rows with inout other than 2 put qty under the qtyin column with the
                            // group in groupname_in. Rows with inout 2 move qty to the qtyout
                            // column and the group to groupname_out. qtyremain is always left
                            // empty.
                            string qtyout = dr1["qty"].ToString();
                            string gin = dr1["group_inout_name"].ToString();

                            string qtyin = "";
                            string gout = "";
                            if (dr1["inout"].ToString() == "2")
                            {
                                qtyout = "";
                                gin = "";  
                                qtyin = dr1["qty"].ToString() ;
                                gout= dr1["group_inout_name"].ToString() ;
                            }
                            dt.Rows.Add(dr1["datetime_save"].ToString(), qtyout, qtyin, "",gin,gout,dr1["reason"].ToString());
                        }
                    }
                    // Dispensing records go under the qtyout column in timekey order, with patient
                    // details in groupname_out.
                    sql = @"SELECT date_format( timekey,'%d/%m/%Y') as timekey ,hn,qty
FROM
stock_drug
where id_stock_cut = '" + dr["id_stock_cut"].ToString() + @"'
and icode = '" + icode + @"'
ORDER BY timekey";
                    dt_in_out = ConnectionStr.executsql_intra(sql);
                    if (dt_in_out.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt_in_out.Rows)
                        {
                            DataTable dt_pt = oi.C_patient.dtpatientnew(dr1["hn"].ToString());
                            string hn = dr1["hn"].ToString();
                            if(dt_pt.Rows.Count > 0)
                            {
                                // When dtpatientnew finds the patient, the hn becomes one line
                                // holding the name, age, ID number and address; otherwise the bare
                                // hn is shown.
                                hn = "HN " + dt_pt.Rows[0]["hn"].ToString() + @" ชื่อ " + dt_pt.Rows[0]["ptname"].ToString() + @" อายุ " + dt_pt.Rows[0]["age_y"].ToString() + @" เลขบัตร " + dt_pt.Rows[0]["CID"].ToString() + @" ที่อยู่ " + dt_pt.Rows[0]["address"].ToString();
                            }
                            dt.Rows.Add(dr1["timekey"].ToString(), "",dr1["qty"].ToString(), "", "", hn, "");
                        }
                    }
                    }
                }
            if (dt.Rows.Count > 0)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string appDomain = System.IO.Directory.GetCurrentDirectory();
                rp.Load(appDomain + @"\drug_stock\cr_ys6.rpt");
                rp.SetDataSource(dt);
                rp.SetParameterValue("drugname", namedrug);
                rp.SetParameterValue("m", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(int.Parse(f_criteria.f_month_one.m)) + " " + f_criteria.f_month_one.y);
                f_rp_std f_rp_std = new f_rp_std();
                f_rp_std.crystalReportViewer1.ReportSource = rp;
                f_rp_std.ShowDialog();
                rp.Close();
                rp.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Same drug and month card as button10 in a second report layout. Here the dispensing rows
        /// carry the hn and the patient text in their own hn and ptname columns.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {

            string namedrug = oi.C_drugitem.getnamedrugitems("");
            string icode = oi.opdipd.Get_icode_fromname(namedrug);
            f_criteria.f_month_one f = new f_criteria.f_month_one();
            f.ShowDialog();
            string ym = f_criteria.f_month_one.y + "-" + f_criteria.f_month_one.m;
            DataTable dt = new DataTable();
            dt.Columns.Add("datesave", typeof(string));
            dt.Columns.Add("qtyin", typeof(string));
            dt.Columns.Add("qtyout", typeof(string));
            dt.Columns.Add("qtyremain", typeof(string));
            dt.Columns.Add("groupname_in", typeof(string));
            dt.Columns.Add("groupname_out", typeof(string));
            dt.Columns.Add("reason", typeof(string));
            dt.Columns.Add("hn", typeof(string));
            dt.Columns.Add("ptname", typeof(string));
            dt.Columns.Add("address", typeof(string));
            string sql;
            sql = @"SELECT id_stock_cut
FROM
stock_cut 
where DATE_FORMAT(datetime_cut,'%Y-%m') = '" + f_criteria.f_month_one.ym + @"'
and depcode = '" + f_login.depcode_st + @"';";
            DataTable dt_cut = ConnectionStr.executsql_intra(sql);
            if (dt_cut.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_cut.Rows)
                {
                    sql = @"SELECT date_format( datetime_save ,'%d/%m/%Y') as datetime_save ,`inout`,qty,group_inout_name,reason
FROM
stock_inout i
LEFT OUTER JOIN stock_group_inout g on g.group_inout=i.group_inout 
where id_stock_cut = '" + dr["id_stock_cut"].ToString() + @"'
and icode = '" + icode + @"';";
                    DataTable dt_in_out = ConnectionStr.executsql_intra(sql);
                    if (dt_in_out.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt_in_out.Rows)
                        {
                            string qtyout = dr1["qty"].ToString();
                            string gin = dr1["group_inout_name"].ToString();

                            string qtyin = "";
                            string gout = "";
                            if (dr1["inout"].ToString() == "2")
                            {
                                qtyout = "";
                                gin = "";
                                qtyin = dr1["qty"].ToString();
                                gout = dr1["group_inout_name"].ToString();
                            }
                            dt.Rows.Add(dr1["datetime_save"].ToString(), qtyout, qtyin, "", gin, gout, dr1["reason"].ToString());
                        }
                    }
                    sql = @"SELECT date_format( timekey,'%d/%m/%Y') as timekey ,hn,qty
FROM
stock_drug
where id_stock_cut = '" + dr["id_stock_cut"].ToString() + @"'
and icode = '" + icode + @"'
ORDER BY timekey";
                    dt_in_out = ConnectionStr.executsql_intra(sql);
                    if (dt_in_out.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt_in_out.Rows)
                        {
                            // Rows[0] is read without a count check, so every dispensed hn must
                            // resolve to a patient row.
                            DataTable dt_patient = oi.C_patient.dtpatientnew(dr1["hn"].ToString());
                            dt.Rows.Add(dr1["timekey"].ToString(), "", dr1["qty"].ToString(), "", "", "", "",dr1["hn"].ToString(), "HN " + dr1["hn"].ToString() + @" ชื่อ "+ dt_patient.Rows[0]["ptname"].ToString() + @"  อายุ " + dt_patient.Rows[0]["age_y"].ToString() + @" ปี CID " + dt_patient.Rows[0]["cid"].ToString() + @" ที่อยู่ "+ dt_patient.Rows[0]["address"].ToString(),"");
                        }
                    }
                }
            }
            if (dt.Rows.Count > 0)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string appDomain = System.IO.Directory.GetCurrentDirectory();
                // This report loads from the hos_report folder under the current directory, unlike
                // the drug_stock folder used by the other stock reports.
                rp.Load(appDomain + @"\hos_report\cr_bj8.rpt");
                rp.SetDataSource(dt);
                rp.SetParameterValue("drugname", namedrug);
                rp.SetParameterValue("m", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(int.Parse(f_criteria.f_month_one.m)) + " " + f_criteria.f_month_one.y);
                f_rp_std f_rp_std = new f_rp_std();
                f_rp_std.crystalReportViewer1.ReportSource = rp;
                f_rp_std.ShowDialog();
                rp.Close();
                rp.Dispose();
                GC.Collect();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }
    }
}
