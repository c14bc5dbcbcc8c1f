/*
 * Keeps a running stock ledger for one drug department in a grid and closes it off on demand.
 * loaddata rebuilds the grid in a fixed order: loadlast puts the newest closed balance row at
 * index 0 and appends saved open rows, and loadorder appends "wait" rows taken from prescription
 * orders dated on or after that balance row. cutstock then recomputes the running balance, and
 * loadstock copies the first and last balances into the text boxes. loadlast sets rxdate_ and
 * rxtime_, and loadorder reads them. Saving stamps every row with one stockorder, writes a
 * carry-forward row and a head row, prints the batch, and copies it to the internet database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_stock_drug : Form
    {
        /// <summary>
        /// Set by comboBox1_SelectionChangeCommitted to a comma-joined list of quoted item codes,
        /// for example 'A','B' when the selected item maps to codes A and B.
        /// </summary>
        public string icode;
        /// <summary>
        /// Date and time of the newest closed row, written by loadlast and used by loadorder as the
        /// lower bound for order rows. They keep their previous value (null on first load) when
        /// loadlast finds no closed row.
        /// </summary>
        private string rxdate_;
        private string rxtime_;

        public f_stock_drug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling backslashes and single quotes,
        /// so O'Neil becomes O''Neil and a\b becomes a\\b. Null becomes an empty string.
        /// </summary>
        private static string sqlstr(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Normalises a numeric string to invariant form by parsing it and writing it back out.
        /// "1,200" gives "1200" and "-3" gives "-3", while "5.50" keeps its scale as "5.50". Input
        /// that is not a number throws FormatException, which aborts the statement being built.
        /// </summary>
        private static string sqlnum(string value)
        {
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Loads the grid first, then fills cb_stock with this department's saved batch numbers,
        /// newest first. "ALL" is added only when at least one batch exists, and printst treats it
        /// as no filter.
        /// </summary>
        private void f_stock_drug_Load(object sender, EventArgs e)
        {
            loaddrug();
            DataTable dt = ConnectionStr.executsql_intra("select stockorder\nFROM\nstockfavipiravirhead\nwhere depcode = '" + f_login.depcode_st + "'\nORDER BY stockorder desc  ");
            if (dt.Rows.Count > 0)
            {
                cb_stock.Items.Add("ALL");
                foreach (DataRow row in dt.Rows)
                {
                    cb_stock.Items.Add(row[0].ToString());
                }
            }
        }
        /// <summary>
        /// Only delegates to loaddata.
        /// </summary>
        private void loaddrug()
        {
            loaddata();
        }
        /// <summary>
        /// The order of these steps is required. loadlast must run first, because it sets the date
        /// bound that loadorder uses and places the balance row at index 0. cutstock needs every
        /// row in place before it can fill the balances, and loadstock reads the balances that
        /// cutstock wrote.
        /// </summary>
        private void loaddata()
        {
            dataGridView1.Rows.Clear();
            loadlast();
            loadorder();
            cutstock();
            loadstock();
        }
        /// <summary>
        /// Copies the balance of the first row into txtlast and the balance of the last row into
        /// txtstock. AllowUserToAddRows is false, so Count - 1 is the last data row. When the grid
        /// is empty, both boxes keep their old text. When there is a single row, both boxes show
        /// the same value.
        /// </summary>
        private void loadstock()
        {
            int rw = dataGridView1.Rows.Count - 1;
            if (rw < 0)
            {
                return;
            }
            txtlast.Text = dataGridView1.Rows[0].Cells["g_qtystock"].Value.ToString();
            txtstock.Text = dataGridView1.Rows[rw].Cells["g_qtystock"].Value.ToString();
        }
        /// <summary>
        /// Recomputes the running balance from row 1 onward, starting from the balance in row 0.
        /// For example, row 0 at 100, then a "รับ" row of 20 gives 120, then a "จ่าย" row of 5
        /// gives 115. That leaves txtrecieve at 20 and txtdisp at 5. With fewer than two rows,
        /// nothing changes.
        /// </summary>
        private void cutstock()
        {
            if (dataGridView1.Rows.Count > 1)
            {
                // Row 0 has an empty balance when it is a "wait" row, which happens when no saved
                // rows exist. In that case the pass is skipped and the "wait" rows keep blank
                // balances.
                if (dataGridView1.Rows[0].Cells["g_qtystock"].Value.ToString() == "")
                {
                    return;
                }
               
                int stock = int.Parse(dataGridView1.Rows[0].Cells["g_qtystock"].Value.ToString());
                int disp = 0;
                int recieve = 0;
                for (int i = 1; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["g_inout"].Value.ToString() == "รับ")
                    {
                        // Incoming quantities are counted as absolute values, so a row holding -20
                        // still adds 20. Incoming rows are highlighted yellow.
                        recieve = recieve + Math.Abs(int.Parse(dataGridView1.Rows[i].Cells["g_qty"].Value.ToString()));
                        stock = stock + Math.Abs(int.Parse(dataGridView1.Rows[i].Cells["g_qty"].Value.ToString()));
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else
                    {
                        // The dispensed total adds the signed quantity, while the balance below
                        // subtracts the absolute value. A "จ่าย" row of -3 therefore lowers both
                        // the total and the balance by 3.
                        disp = disp + int.Parse(dataGridView1.Rows[i].Cells["g_qty"].Value.ToString());
                        // Rows whose order-number cell was never set skip the dispenser lookup.
                        // Any value in that cell is passed to chkdisp.
                        if (dataGridView1.Rows[i].Cells["g_orderno"].Value != null)
                        {
                            dataGridView1.Rows[i].Cells["g_rxdisp"].Value = chkdisp(dataGridView1.Rows[i].Cells["g_orderno"].Value.ToString());
                        }
                        stock = stock - Math.Abs(int.Parse(dataGridView1.Rows[i].Cells["g_qty"].Value.ToString()));
                    }
                    dataGridView1.Rows[i].Cells["g_qtystock"].Value = stock.ToString();
                }
                txtdisp.Text = disp.ToString();
                txtrecieve.Text = recieve.ToString();
            }
        }

        /// <summary>
        /// Returns the first rx_dispens value recorded for the order number. It returns an empty
        /// string when the input is empty or no row matches.
        /// </summary>
        private string chkdisp(string orderno)
        {
            if (orderno == "" || String.IsNullOrEmpty(orderno))
            {
                return "";
            }
            else
            {
                string strsql = @"select rx_dispens
FROM
rx_dispens_ipd
where order_no = '" + orderno + "'";
                DataTable dt = ConnectionStr.executsql_intra(strsql);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
                else
                {
                    return "";
                }
            }

        }
        /// <summary>
        /// Builds the top of the ledger. The first query returns at most one row, the highest-id
        /// closed row (st = 1), and it becomes row 0. The second query appends the open rows (st =
        /// 0) in id order. Values are placed by position, in the grid's column order: id, blank
        /// cid, hn, an, name, in/out label, qty, balance, date, time, st, username, depcode,
        /// reason.
        /// </summary>
        private void loadlast()
        {
            dataGridView1.Rows.Clear();
            string strsql = @"select *, date_format(rxdate,'%Y-%m-%d') as rxdate_,date_format(rxtime,'%H:%i:%s') as rxtime_ 
 FROM
 stockfavipiravir
 where depcode = '" + f_login.depcode_st + @"'
 and st = 1  order by id desc limit 1 ";
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            string ss = "";

            foreach (DataRow row in dt.Rows)
            {
                rxdate_ = row["rxdate_"].ToString();
                rxtime_ = row["rxtime_"].ToString();
                // stinout "0" shows as "รับ". Any other value shows as "จ่าย".
                if (row["stinout"].ToString() == "0")
                {
                    ss = "รับ";
                }
                else
                {
                    ss = "จ่าย";
                }
                dataGridView1.Rows.Add(row["id"].ToString(), "", row["hn"].ToString(), row["an"].ToString(),
                    oi.opdipd.namept(row["hn"].ToString()), ss, row["qty"].ToString(), row["qtystock"].ToString(), row["rxdate_"].ToString()
                    , row["rxtime_"].ToString(), row["st"].ToString(), row["username"].ToString(), row["depcode"].ToString(), row["reason"].ToString());

            }

            // Open rows are left-joined to hospital. The hospital id is appended to the patient
            // name, and DBNull adds nothing when there is no match.
            strsql = @"select *,date_format(rxdate,'%Y-%m-%d') as rxdate_
 FROM
 stockfavipiravir s left outer join hospital h on h.hospcode=s.hospcode 
 where depcode = '" + f_login.depcode_st + @"'
 and st = 0   order by id asc ";
            dt = ConnectionStr.executsql_intra(strsql);

            foreach (DataRow row in dt.Rows)
            {
                if (row["stinout"].ToString() == "0")
                {
                    ss = "รับ";
                }
                else
                {
                    ss = "จ่าย";
                }
                // This call passes a fifteenth value, depcode, which lands in the g_orderno
                // column.
                dataGridView1.Rows.Add(row["id"].ToString(), "", row["hn"].ToString(), row["an"].ToString(),
                         oi.opdipd.namept(row["hn"].ToString())+ row["HOSPITALID"].ToString(), ss, row["qty"].ToString(), row["qtystock"].ToString(), row["rxdate_"].ToString()
                         , row["rxtime"].ToString(), row["st"].ToString(), row["username"].ToString(), row["depcode"].ToString(), row["reason"].ToString(),
                         row["depcode"].ToString());

            }

        }
        private void loadorder()
        {
            // For this hospital code, IPD orders are forced on in memory only. Save is not called
            // here, so the value is persisted only if a later Save writes it.
            if (f_main.hospcode == "10709")
            {
                PharMS.Properties.Settings.Default.ipdfavi = true;
            }
            // The bound is the closed row's date and time joined by a space, compared as text
            // against each order's date and time.
            string orderfrom = this.rxdate_ + " " + this.rxtime_;
            // Groups IPD orders by date and patient and sums the positive quantities. Orders whose
            // type is 'TRx' are excluded. The query runs even when the IPD setting is off; its
            // result is used only when the setting is on.
            string strsql = @"select 
o.hn,o.an
,concat(p.pname,p.fname,' ',p.lname) as ptname
,date_format(o.rxdate,'%Y-%m-%d') as rxdate,o.rxtime,SUM(qty) as qty
,o.dep_code
,o.order_no
,w.`name` as wardname, p.cid 
FROM
opitemrece o
join patient p on p.hn=o.hn
join ipt_order_no i on (o.an=i.an and i.order_no=o.order_no)
left OUTer join ward w on w.ward=i.ward
where icode = '1630101'
and concat(i.rxdate,' ',i.rxtime) >= '" + orderfrom + @"'
and qty > 0 and o.dep_code = '" + f_login.depcode_st + @"' and i.order_type <> 'TRx'
GROUP BY i.rxdate,o.hn
ORDER BY i.rxdate, rxtime asc;";
            DataTable dt = ConnectionStr.executsql(strsql);
            if (PharMS.Properties.Settings.Default.ipdfavi)
            {
                if (dt.Rows.Count > 0)
                {


                    string ss = "";
                    foreach (DataRow item in dt.Rows)
                    {
                        // Only positive quantities are summed, so every IPD row is labelled
                        // "จ่าย".
                        if (int.Parse(item["qty"].ToString()) < 0)
                        {
                            ss = "รับ";
                        }
                        else
                        {
                            ss = "จ่าย";
                        }
                        // "wait" in the id cell marks rows that are not yet stored. button3_Click
                        // inserts them, while rows with a real id are updated instead. The balance
                        // is left blank for cutstock to fill.
                        dataGridView1.Rows.Add("wait", item["cid"].ToString(), item["hn"].ToString(), item["an"].ToString(),
                                    item["ptname"].ToString(), ss, item["qty"].ToString(), "", item["rxdate"].ToString()
                                     , item["rxtime"].ToString(), "", "", item["dep_code"].ToString(), "", item["order_no"].ToString());

                    }
                }
            }
            if (PharMS.Properties.Settings.Default.opdfavi)
            {
                // Unlike the IPD query, this one has no qty > 0 filter. A negative sum per date
                // and patient is therefore labelled "รับ".
                strsql = @" select
 o.hn,o.vn
 ,concat(p.pname,p.fname,' ',p.lname) as ptname
 ,date_format(o.rxdate,'%Y-%m-%d') as rxdate,o.rxtime,SUM(qty) as qty,p.cid
 FROM
 opitemrece o
 join vn_stat v on v.vn=o.vn
 join patient p on p.hn=o.hn
 where icode = '1630101'
 and concat(rxdate,' ',rxtime) >= '" + orderfrom + @"'
 and o.dep_code = '" + f_login.depcode_st + @"'  GROUP BY rxdate,o.hn
 ORDER BY rxdate,rxtime asc";
                dt = ConnectionStr.executsql(strsql);
                if (dt.Rows.Count > 0)
                {

                    string ss = "";
                    foreach (DataRow row in dt.Rows)
                    {
                        if (int.Parse(row["qty"].ToString()) < 0)
                        {
                            ss = "รับ";
                        }
                        else
                        {
                            ss = "จ่าย";
                        }
                        // The visit number fills both the an column and the order-number column.
                        dataGridView1.Rows.Add("wait", row["cid"].ToString(), row["hn"].ToString(), row["vn"].ToString(),
                                    row["ptname"].ToString(), ss, row["qty"].ToString(), "", row["rxdate"].ToString()
                                     , row["rxtime"].ToString(), "", "", f_login.depcode_st, "", row["vn"].ToString());
                    }

                }
            }
        }
        /// <summary>
        /// Opens the entry dialog in incoming mode (stinout 0) as a modal window, then rebuilds the
        /// grid after it closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            f_add_stock f = new f_add_stock();
            f.stinout = 0;
            f.label4.Text = "รับเข้า";
            f.ShowDialog();
            loaddata();
        }

        /// <summary>
        /// Closes the current batch. It needs a network check to pass and at least two rows, and
        /// all four totals must parse as numbers. One server-time stockorder is applied to every
        /// grid row: saved rows, including the previous carry-forward row at index 0, are marked
        /// closed and given their recomputed balance, and "wait" rows are inserted already closed.
        /// A new carry-forward row and a head row with the totals follow.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!oi.opdipd.CheckForInternetConnection())
            {
                MessageBox.Show("กรุณาต่อ Internet");
                return;
            }
            if (dataGridView1.Rows.Count > 1)
            {
                decimal n;
                // The parsed value n is discarded. Only whether each total parses matters.
                if (!decimal.TryParse(txtstock.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out n)
                    || !decimal.TryParse(txtlast.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out n)
                    || !decimal.TryParse(txtdisp.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out n)
                    || !decimal.TryParse(txtrecieve.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
                {
                    MessageBox.Show("กรุณาระบุจำนวนเป็นตัวเลข");
                    return;
                }
                string strsql;
                string inout;
                string stockorder = getstockorder();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Cells[0].Value.ToString() != "wait")
                    {

                        // The old carry-forward row is also re-stamped here, so the opening
                        // balance is included when this batch is printed.
                        ConnectionStr.executsql_intra(
                            " update  stockfavipiravir  set st = 1 ,qtystock = " + sqlnum(row.Cells["g_qtystock"].Value.ToString()) +
                            " ,stockorder = '" + sqlstr(stockorder) + "'  where id = " + sqlnum(row.Cells[0].Value.ToString()) + " ");

                    }
                    else
                    {
                        // Reverses the display mapping: "รับ" is stored as 0 and anything else as
                        // 1.
                        if (row.Cells["g_inout"].Value.ToString() == "รับ")
                        {
                            inout = "0";
                        }
                        else
                        {
                            inout = "1";
                        }
                        strsql = @"INSERT INTO `db_phar`.`stockfavipiravir` 
( `icode`, `hn`, `an`, `stinout`, `qty`
, `qtystock`, `rxdate`, `rxtime`, `st`, `username`
, `depcode`, `reason`,stockorder) VALUES 
( NULL, '" + sqlstr(row.Cells["g_hn"].Value.ToString()) + "', '" + sqlstr(row.Cells["g_an"].Value.ToString()) + @"', " + inout + @", " + sqlnum(row.Cells["g_qty"].Value.ToString()) + @",  " + sqlnum(row.Cells["g_qtystock"].Value.ToString()) + @"  
,  '" + sqlstr(row.Cells["g_rxdate"].Value.ToString()) + @"', '" + sqlstr(row.Cells["g_rxtime"].Value.ToString()) + @"', 1, '" + sqlstr(f_login.loginname_st) + @"'
, '" + sqlstr(f_login.depcode_st) + @"', NULL,'" + sqlstr(stockorder) + @"');   ";
                        ConnectionStr.executsql_intra(strsql);

                    }


                }
                // The new carry-forward row stores the closing balance as both qty and qtystock,
                // with an empty stockorder. Because it is inserted last, the next loadlast can
                // pick it up as row 0, and the next save re-stamps it into that batch.
                strsql = @"INSERT INTO `db_phar`.`stockfavipiravir` 
( `icode`, `hn`, `an`, `stinout`, `qty`
, `qtystock`, `rxdate`, `rxtime`, `st`, `username`
, `depcode`, `reason`,stockorder) VALUES 
( NULL, '', '', 0, " + sqlnum(txtstock.Text) + @",  " + sqlnum(txtstock.Text) + @"  
,  '" + oi.opdipd.date_server() + @"', '" + oi.opdipd.time_server() + @"', 1, '" + sqlstr(f_login.loginname_st) + @"'
, '" + sqlstr(f_login.depcode_st) + @"', 'ยกยอดมา','');   ";
                // The head row records the opening balance, dispensed total, received total and
                // closing balance for this stockorder.
                ConnectionStr.executsql_intra(strsql);
                //savestockhead
                ConnectionStr.executsql_intra(@"INSERT INTO `db_phar`.`stockfavipiravirhead` 
(`stockorder`, `savedate`, `savetime`, `prestock`
, `disp`, `recieve`, `stock`, `depcode`, `ot`,username) 
VALUES ('" + sqlstr(stockorder) + "', '" + oi.opdipd.date_server() + "', '" + oi.opdipd.time_server() + @"', " + sqlnum(txtlast.Text) + @"
, " + sqlnum(txtdisp.Text) + ", '" + sqlnum(txtrecieve.Text) + "', '" + sqlnum(txtstock.Text) + "', '" + sqlstr(f_login.depcode_st) + "', '" + sqlstr(f_login.ot_st) + "','" + sqlstr(f_login.loginname_st) + "');");
                // The reload shows the new carry-forward row before the batch is printed and then
                // copied to the internet database.
                loaddata();
                printst(stockorder);
                addrxlink(stockorder);
            }
        }
        /// <summary>
        /// Copies one batch to the internet database. Carry-forward rows are skipped. Patient name
        /// and cid are looked up by hn when hn is present. A case code is chosen from stinout
        /// together with either a non-blank hn or a typeinout of "3", checked in that order. For
        /// example, stinout "1" with an hn gives "21", while stinout "0" with a blank hn and
        /// typeinout "3" gives "13". Any other combination sends an empty code.
        /// </summary>
        private void addrxlink(string stockorder)
        {
            string strsql = @"select hn,qty,rxdate, date_format(rxdate,'%Y-%m-%d') as rxdate_,stinout,reason,typeinout 
FROM
stockfavipiravir
where   stockorder = '" + sqlstr(stockorder) + @"'  ";
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            string rxdate;
            string hn;
            string qty;
            string cid;
            string ptname;
            string typecase;
            string reason;
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row["reason"].ToString() == "ยกยอดมา")
                    {
                        continue;
                    }
                    rxdate = row["rxdate_"].ToString();
                    qty = row["qty"].ToString();
                    hn = row["hn"].ToString();
                    reason = row["reason"].ToString();
                    cid = "";
                    ptname = "";
                    if (row["hn"].ToString() != "")
                    {
                        strsql = @"select *,concat(pname,fname,' ',lname) as ptname from patient  where hn = '" + sqlstr(row["hn"].ToString()) + @"' ";
                        DataTable dt1 = ConnectionStr.executsql(strsql);
                        if (dt1.Rows.Count > 0)
                        {
                            ptname = dt1.Rows[0]["ptname"].ToString();
                            cid = dt1.Rows[0]["cid"].ToString();
                        }

                    }

                    typecase = "";
                    if (row["stinout"].ToString() == "1" && row["hn"].ToString().Trim() != "")
                    {
                        typecase = "21";
                    }
                    else if (row["stinout"].ToString() == "1" && row["typeinout"].ToString() == "3")
                    {
                        typecase = "23";
                    }
                    else if (row["stinout"].ToString() == "0" && row["hn"].ToString().Trim() != "")
                    {
                        typecase = "12";
                    }
                    else if (row["stinout"].ToString() == "0" && row["typeinout"].ToString() == "3")
                    {
                        typecase = "13";
                    }

                    // statustype is "2" when this patient has the item on more than one visit
                    // date, and "1" otherwise.
                    strsql = @"select *
FROM
opitemrece
where icode = '1630101'
and hn = '" + sqlstr(hn) + @"'
GROUP BY vstdate";
                    DataTable dt2 = ConnectionStr.executsql(strsql);
                    string statustype;
                    if (dt2.Rows.Count > 1)
                    {
                        statustype = "2";
                    }
                    else
                    {
                        statustype = "1";
                    }
                    strsql = @"INSERT INTO `stockfavipiravir` 
(`mainhos`, `rxdate`, `statustype`, `hoscode`, `hoscodename`
, `qty`, `qtystock`, `lotno`, `typepatient`, `patientname`, `cidcard`
, `typecard`,nametypecard, `nationly`, `namenationly`, `reason`, `chk`) 
VALUES ( '" + sqlstr(f_main.hospcode) + "', '" + sqlstr(rxdate) + @"'
, '" + typecase + @"', '" + sqlstr(f_main.hospcode) + "', '" + sqlstr(f_main.hosname) + @"'
, " + sqlnum(qty) + @"  , NULL , ''
, '" + statustype + @"', '" + sqlstr(ptname) + @"', '" + sqlstr(cid) + @"'  , '1', 'บัตรประจำตัวประชาชน', '0'
, 'คนไทย (สัญชาติไทย)', '" + sqlstr(reason) + @"', 'wait');";

                    // Every inserted row is marked 'wait' in its chk column.
                    ConnectionStr.execut_internet(strsql);
                }

            }
        }
        /// <summary>
        /// Flattens a batch into a string table for the stockdrug report and shows it in a modal
        /// viewer. "ALL" removes the filter. Each ledger row carries its head totals and shift name
        /// through the joins. Nothing is shown when no rows match.
        /// </summary>
        private void printst(string stockorder)
        {
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("id", typeof(string));
            dt1.Columns.Add("hn", typeof(string));
            dt1.Columns.Add("an", typeof(string));
            dt1.Columns.Add("stinout", typeof(string));
            dt1.Columns.Add("ptname", typeof(string));
            dt1.Columns.Add("qty", typeof(string));
            dt1.Columns.Add("qtystock", typeof(string));
            dt1.Columns.Add("username", typeof(string));
            dt1.Columns.Add("reason", typeof(string));
            dt1.Columns.Add("qtylast", typeof(string));
            dt1.Columns.Add("qtydisp", typeof(string));
            dt1.Columns.Add("qtyrecieve", typeof(string));
            dt1.Columns.Add("qtyremain", typeof(string));
            dt1.Columns.Add("depcode", typeof(string));
            dt1.Columns.Add("ot", typeof(string));
            dt1.Columns.Add("usernamehead", typeof(string));
            dt1.Columns.Add("stockorder", typeof(string));
            string w = " where s.stockorder = '" + sqlstr(stockorder) + "' ";
            if (stockorder == "ALL")
            {
                w = "  ";
            }
            string strsql = @"select *
FROM
stockfavipiravir s
left outer join hospital h on h.hospcode=s.hospcode 
left OUTER join stockfavipiravirhead hh on hh.stockorder=s.stockorder
left outer join ot on ot.ot=hh.ot
" + w + @"ORDER BY id asc";

            DataTable dt = ConnectionStr.executsql_intra(strsql);

            if (dt.Rows.Count > 0)
            {

                string ss = "";
                foreach (DataRow row in dt.Rows)
                {
                    if (row["stinout"].ToString() == "0")
                    {
                        ss = "รับ";
                    }
                    else
                    {
                        ss = "จ่าย";
                    }

                    // Values are positional and must follow the column order declared above.
                    dt1.Rows.Add(row["id"].ToString(), row["hn"].ToString(), row["an"].ToString()
                                    , ss, oi.opdipd.namept(row["hn"].ToString()) + row["HOSPITALID"].ToString(), 
                                    row["qty"].ToString(), row["qtystock"].ToString(), row["username"].ToString()
                                     , row["reason"].ToString(), row["prestock"].ToString(),
                                     row["disp"].ToString(), row["recieve"].ToString(), row["stock"].ToString()
                                     , row["depcode"].ToString(), row["name_ot"].ToString(), row["username"].ToString(), row["stockorder"].ToString());
                }


                CrystalDecisions.CrystalReports.Engine.ReportDocument rw = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report path is resolved against the process's current directory.
                string Path = System.IO.Directory.GetCurrentDirectory();
                rw.Load(Path + "\\cr_ipd\\stockdrug.rpt");
                rw.SetDataSource(dt1);

                f_rp_std f = new f_rp_std();
                f.crystalReportViewer1.ReportSource = rw;
                f.crystalReportViewer1.Refresh();
                f.ShowDialog();
            }

        }
        /// <summary>
        /// Same as button1_Click, but opens the dialog in outgoing mode (stinout 1).
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            f_add_stock f = new f_add_stock();
            f.stinout = 1;
            f.label4.Text = "จ่ายออก";
            f.ShowDialog();
            loaddata();
        }

        /// <summary>
        /// Prints whatever cb_stock holds, whether a listed batch, "ALL" or typed text.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            printst(cb_stock.Text);


        }

        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected ledger row by id, then rebuilds the grid. Row 0, the carry-forward
        /// balance, cannot be deleted. Outgoing rows that carry an hn are refused with a message
        /// directing deletion to the order system.
        /// </summary>
        private void mndel_Click(object sender, EventArgs e)
        {
            int rw = dataGridView1.CurrentCell.RowIndex;
            if (rw == 0)
            {
                MessageBox.Show("ลบจำนวนยอดยกมาไม่ได้");
                return;
            }
            if (dataGridView1.CurrentRow.Cells["g_inout"].Value.ToString() == "จ่าย" && dataGridView1.CurrentRow.Cells["g_hn"].Value.ToString() != "")
            {
                MessageBox.Show("ให้ลบรายการจะระบบ Hosxp");
                return;
            }
            ConnectionStr.executsql_intra("delete from  stockfavipiravir  where id = " + sqlnum(dataGridView1.CurrentRow.Cells[0].Value.ToString()) + " ");
            loaddata();



        }

        /// <summary>
        /// Persists the IPD toggle and rebuilds the grid. CheckedChanged fires only on a real
        /// change, so setting Checked to its current value does not reload.
        /// </summary>
        private void chkipd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkipd.Checked)
            {
                PharMS.Properties.Settings.Default.ipdfavi = true;
            }
            else
            {
                PharMS.Properties.Settings.Default.ipdfavi = false;
            }
            PharMS.Properties.Settings.Default.Save();
            loaddata();
        }

        /// <summary>
        /// Persists the OPD toggle and rebuilds the grid, in the same way as chkipd_CheckedChanged.
        /// </summary>
        private void chkopd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkopd.Checked)
            {
                PharMS.Properties.Settings.Default.opdfavi = true;
            }
            else
            {
                PharMS.Properties.Settings.Default.opdfavi = false;
            }
            PharMS.Properties.Settings.Default.Save();
            loaddata();
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // GROUP_CONCAT always returns exactly one row, so Rows[0] exists. When no code
            // matches, the value is NULL and icode becomes an empty string.
            string strsql = @"select GROUP_CONCAT('''',icode,'''') as icodedrug
FROM
itemdrugcode
where itemdrug = '" + sqlstr(comboBox1.Text) + "'";
            MessageBox.Show(strsql);
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            icode = dt.Rows[0][0].ToString();
            MessageBox.Show(icode);
            try
            {
                // Syncing the checkboxes can fire their CheckedChanged handlers, so one selection
                // may rebuild the grid up to three times. If reading the settings throws, both
                // flags fall back to false in memory only.
                chkipd.Checked = PharMS.Properties.Settings.Default.ipdfavi;
                chkopd.Checked = PharMS.Properties.Settings.Default.opdfavi;
            }
            catch
            {
                PharMS.Properties.Settings.Default.ipdfavi = false;
                PharMS.Properties.Settings.Default.opdfavi = false;
            }
            loaddata();


        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-sends the batch selected in cb_stock. With "ALL", the query looks for a stockorder
        /// literally equal to "ALL".
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            addrxlink(cb_stock.Text);
        }

        /// <summary>
        /// Builds a batch number from the database server's clock as a 12-character yyMMddHHmmss
        /// string. Two saves within the same second would receive the same number.
        /// </summary>
        private string getstockorder()
        {
            string strsql = "SELECT DATE_FORMAT(now(),'%y%m%d%H%i%s')";
            DataTable dt = ConnectionStr.executsql(strsql);
            return dt.Rows[0][0].ToString();

        }
    }
}
