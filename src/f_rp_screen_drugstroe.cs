/*
 * Builds and runs screening reports over a chosen date range, then shows the results in
 * dataGridView1. A search click first sets the two spclty filter strings from chk_pcu and then
 * picks one report method by the exact text of comboBox1. Each method builds its SQL by string
 * concatenation and runs it through ConnectionStr.executsql. ht, db and asthma then refresh eGFR
 * per row, sort rows into two area groups, mark rows that meet every threshold in yellow and write
 * six counts to the text boxes below the grid. The three *_to_stroe methods only bind the result
 * and narrow the numeric columns.
 */
using System;
using System.Data;
using System.Drawing;

using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_rp_screen_drugstroe : Form
    {
        /// <summary>
        /// Appended after the WHERE conditions of the three *_to_stroe queries. bt_search_Click
        /// rewrites it before every dispatch, so this initial value never reaches a query. The
        /// leading space and "and" let it follow the previous condition directly.
        /// </summary>
        string sql_spclty = " and v.spclty = '01'  ";  // 01 for hospital, 15 for pcu
        /// <summary>
        /// Appended by ht, db and asthma instead. It stays blank unless chk_pcu is checked, so by
        /// default those three reports apply no spclty filter at all. The *_to_stroe reports always
        /// filter on one spclty value.
        /// </summary>
        string sql_spclty1 = "   ";  // 01 for hospital, 15 for pcu

        public f_rp_screen_drugstroe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Search button handler and the only caller of the six report methods. Both filter fields
        /// must be set before dispatch because every report method reads one of them while building
        /// its SQL.
        /// </summary>
        private void bt_search_Click(object sender, EventArgs e)
        {
            // chk_pcu is read only here, so its state takes effect on the next search. Checked,
            // both fields filter on '15'. Unchecked, only sql_spclty filters (on '01') and
            // sql_spclty1 becomes blank.
            if (chk_pcu.Checked)
            {
                sql_spclty = " and v.spclty = '15'  ";  // 01 for hospital, 15 for pcu
                sql_spclty1 = " and v.spclty = '15'  ";
            }
            else
            {
                sql_spclty = " and v.spclty = '01'  ";  // 01 for hospital, 15 for pcu
                sql_spclty1 = "   ";
            }
            // Dispatch compares the combo text exactly with the item strings set in the Designer,
            // so an item's text must be changed in both places. The combo keeps the default
            // editable style, so typed text matching no item runs nothing and leaves the grid and
            // counts as they were.
            if (comboBox1.Text == "ความดัน")
            {
                ht();

            }
            else if (comboBox1.Text == "เบาหวาน")
            {
                db();
            }
            else if (comboBox1.Text == "หอบหืด")
            {
                asthma();
            }
            else if (comboBox1.Text == "คัดกรองไปร้านขายยา(ความดัน)")
            {
                ht_to_stroe();
            }
            else if (comboBox1.Text == "คัดกรองไปร้านขายยา(เบาหวาน)")
            {
                dm_to_stroe();
            }
            else if (comboBox1.Text == "คัดกรองไปร้านขายยา(หอบหืด)")
            {
                asthma_to_stroe();
            }
        }

        /// <summary>
        /// Report for visits with an I10-prefixed diagnosis and at least one of the listed drug
        /// items. It has three passes: query and bind, refresh eGFR, then classify each row and
        /// fill the six count boxes.
        /// </summary>
        private void ht()
        {
            // Unbinding first clears the previous result and its yellow row colours. A run that
            // returns no rows therefore leaves an empty grid instead of stale rows.
            dataGridView1.DataSource = null;

            // Formatting with the fixed en-US culture keeps the year Gregorian and the text in
            // yyyy-MM-dd whatever the machine culture is. If dt1 is later than dt2, BETWEEN
            // matches nothing and every count shows 0.
            String datein = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            String dateout = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));

            // The joins keep only visits that have both a matching diagnosis row and a listed drug
            // item. GROUP BY v.vn folds them to one row per visit, with GROUP_CONCAT joining the
            // drug names into one text. The correlated subqueries pick one eGFR and one FBS result
            // from the same visit's lab orders, or NULL when there is none. Later code reads the
            // aliases eGFR and FBS and the columns bps, chwpart, amppart and hipdata_code by name,
            // so they must keep these names.
            string sql = "select v.hn, v.vn,CONCAT(p.pname,p.fname,' ',p.lname) as ptname\n" +
                ",GROUP_CONCAT(concat(d.name,' ',d.strength,' ',d.units)) as drug\n" +
                ",s.bps,bpd\n" +
                ",(select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.vn = v.vn and o.lab_items_code = '870' limit 1) as 'eGFR'\n" +
                 ",(select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.vn = v.vn and o.lab_items_code in ('1130','1126')  limit 1) as 'FBS'\n" +
                ",p.chwpart,amppart,pt.`name` as typename,hipdata_code\n" +
                "FROM\nvn_stat v\njoin opitemrece o on o.vn=v.vn\njoin ovstdiag ov on ov.vn=v.vn\njoin patient p on p.hn=v.hn\njoin pttype pt on pt.pttype=v.pttype\njoin opdscreen s on s.vn=v.vn\njoin drugitems d on d.icode=o.icode\nwhere v.vstdate BETWEEN '" + datein + "' and '" + dateout + "'\n" +
                "and ov.icd10 like 'I10%'\nand o.icode in('1000877','1000739','1580009','1000639','1000466','1610031'\n" +
                ",'1000178','1000179','1000358','1000916','1000870','1000638'\n,'1620089','1590006','1610029')\n" + sql_spclty1 +
                 "GROUP BY  v.vn\norder by amppart asc,hipdata_code asc ";

            DataTable rs = ConnectionStr.executsql(sql);
            // With zero rows the grid stays unbound, so its Rows.Count is 0, both loops are
            // skipped and all six boxes show 0.
            if (rs.Rows.Count > 0)
                dataGridView1.DataSource = rs;

            // The loop counts grid rows but reads rs by the same index. This holds because
            // AllowUserToAddRows is false, so no empty new-row line is added, and no sort is
            // applied, so grid row i is rs.Rows[i].
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Only rows with bps under 140 get a refreshed eGFR, because the classification
                // below never reads eGFR for any other row.
                if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                {
                    // Cells[0] holds v.hn, the first selected column. This query takes the
                    // patient's most recent eGFR result across all visits, ordered by order_date
                    // descending, rather than the one from the listed visit. Backslashes and
                    // quotes in the hn are doubled before it is placed inside the quoted literal.
                    DataTable fc4 = ConnectionStr.executsql("select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.hn = '" + dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\\", "\\\\").Replace("'", "''") + "' and o.lab_items_code = '870' order by order_date desc limit 1 ");

                    if (fc4.Rows.Count > 0)
                    {
                        // With no lab result the visit's own value, possibly empty, is kept.
                        // Because the grid is bound to rs, this write is what the counting loop
                        // later reads from rs.Rows[i]["eGFR"].
                        dataGridView1.Rows[i].Cells["eGFR"].Value = fc4.Rows[0]["lab_order_result"].ToString();
                    }
                }
            }

            // Each row counted in a group goes to exactly one of its two outcomes, so allin = okin
            // + notin and allout = okout + notout.
            int allin = 0, allout = 0, okin = 0, okout = 0, notin = 0, notout = 0;


            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Only the text "UCS" can qualify; any other value, including an empty one, falls
                // straight to the not-met count.
                string hipdata_code = rs.Rows[i]["hipdata_code"].ToString();

                // Rows with chwpart "46" and amppart "01" form the in group. Any other row is
                // tried against the out group below.
                if (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "01")
                {
                    allin++;
                    // All conditions must hold in order: UCS, bps below 140, eGFR above 60, and
                    // FBS below 180 or missing. For example, bps "132" with eGFR "58.4" goes to
                    // notin. If the refresh above had written "72", the row would go to okin and
                    // turn yellow.
                    if (hipdata_code == "UCS")
                    {
                        if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                        {
                            // The test is strictly greater than 60, so an eGFR of exactly "60" is
                            // not met. An empty eGFR, meaning no result was found in either query,
                            // also counts as not met.
                            if (rs.Rows[i]["eGFR"].ToString() != "" && double.Parse(rs.Rows[i]["eGFR"].ToString()) > 60)
                            {
                                // An empty FBS counts as met by falling to the last else; only a
                                // recorded value of 180 or more fails. eGFR and FBS may have a
                                // decimal part; bps must be whole-number text.
                                if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) < 180)
                                {
                                    okin++;
                                    // Yellow marks the qualifying rows in the grid; the reset at
                                    // the top of the method clears it on the next run.
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                else if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) >= 180)
                                {
                                    notin++;
                                }
                                else
                                {
                                    okin++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                
                            }
                            else
                            {
                                notin++;
                            }
                        }
                        else
                        {
                            notin++;
                        }
                    }
                    else
                    {
                        notin++;
                    }
                }
                else if (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "08" ||
                    (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "13") ||
                    (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "03") ||
                    (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "09"))

                {
                    // This report puts four amppart values in the out group, while db and asthma
                    // accept only 08 and 13. Rows in neither group stay in the grid but are
                    // counted nowhere, so allin + allout can be below the row count.
                    allout++;
                    if (hipdata_code == "UCS")
                    {
                        if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                        {
                            if (rs.Rows[i]["eGFR"].ToString() != "" && double.Parse(rs.Rows[i]["eGFR"].ToString()) > 60)
                            {
                                if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) < 180)
                                {
                                    okout++; dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                else if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) >= 180)
                                {
                                    notout++;
                                }
                                else
                                {
                                    okout++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                              
                            }
                            else
                            {
                                notout++;
                            }
                        }
                        else
                        {
                            notout++;
                        }
                    }
                    else
                    {
                        notout++;
                    }
                }


            }

            // The local counters share their names with the text box fields, so "this." is needed
            // to reach the controls.
            this.allin.Text = allin.ToString();
            this.allout.Text = allout.ToString();
            this.okin.Text = okin.ToString();
            this.okout.Text = okout.ToString();
            this.notin.Text = notin.ToString();
            this.notout.Text = notout.ToString();
        }

        /// <summary>
        /// Same three passes as ht, but the query takes E11-prefixed diagnoses with its own drug
        /// list, and the out group accepts only amppart "08" and "13".
        /// </summary>
        private void db()
        {
            // Unbinding here clears old rows and colours, just as in ht.
            dataGridView1.DataSource = null;

            String datein = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            String dateout = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));

            // Same selected columns and aliases as ht, so the refresh and counting code below
            // reads them by the same names.
            string sql = "select v.hn, v.vn,CONCAT(p.pname,p.fname,' ',p.lname) as ptname\n" +
                ",GROUP_CONCAT(concat(d.name,' ',d.strength,' ',d.units)) as drug\n" +
                ",s.bps,bpd\n" +
                ",(select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.vn = v.vn and o.lab_items_code = '870' limit 1 ) as 'eGFR'\n" +
                 ",(select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.vn = v.vn and o.lab_items_code in ('1130','1126')  limit 1) as 'FBS'\n" +
                ",p.chwpart,amppart,pt.`name` as typename,hipdata_code\n" +
                "FROM\nvn_stat v\njoin opitemrece o on o.vn=v.vn\njoin ovstdiag ov on ov.vn=v.vn\njoin patient p on p.hn=v.hn\njoin pttype pt on pt.pttype=v.pttype\njoin opdscreen s on s.vn=v.vn\njoin drugitems d on d.icode=o.icode\nwhere v.vstdate BETWEEN '" + datein + "' and '" + dateout + "'\n" +
                "and ov.icd10 like 'E11%'\nand o.icode in('1000426','1000574','1000922','1590013')\n" + sql_spclty1 +
                 "GROUP BY  v.vn\norder by amppart asc,hipdata_code asc ";

            DataTable rs = ConnectionStr.executsql(sql);
            if (rs.Rows.Count > 0)
                dataGridView1.DataSource = rs;

            // Same eGFR refresh as in ht: only bps-below-140 rows, with the patient's latest
            // result across visits written back through the bound grid.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                {
                    DataTable fc4 = ConnectionStr.executsql("select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.hn = '" + dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\\", "\\\\").Replace("'", "''") + "' and o.lab_items_code = '870' order by order_date desc limit 1 ");

                    if (fc4.Rows.Count > 0)
                    {
                        dataGridView1.Rows[i].Cells["eGFR"].Value = fc4.Rows[0]["lab_order_result"].ToString();
                    }
                }
            }

            int allin = 0, allout = 0, okin = 0, okout = 0, notin = 0, notout = 0;


            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string hipdata_code = rs.Rows[i]["hipdata_code"].ToString();

                // Same in-group test and the same threshold chain as ht.
                if (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "01")
                {
                    allin++;
                    if (hipdata_code == "UCS")
                    {
                        if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                        {
                            if (rs.Rows[i]["eGFR"].ToString() != "" && double.Parse(rs.Rows[i]["eGFR"].ToString()) > 60)
                            {
                                if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) < 180)
                                {
                                    okin++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                else if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) >= 180)
                                {
                                    notin++;
                                }
                                else
                                {
                                    okin++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }

                            }
                            else
                            {
                                notin++;
                            }
                        }
                        else
                        {
                            notin++;
                        }
                    }
                    else
                    {
                        notin++;
                    }
                }
                else if (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "08" ||
                    (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "13"))

                {
                    // Only amppart "08" and "13" reach this branch in this report.
                    allout++;
                    if (hipdata_code == "UCS")
                    {
                        if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                        {
                            if (rs.Rows[i]["eGFR"].ToString() != "" && double.Parse(rs.Rows[i]["eGFR"].ToString()) > 60)
                            {
                                if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) < 180)
                                {
                                    okout++; dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                else if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) >= 180)
                                {
                                    notout++;
                                }
                                else
                                {
                                    okout++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }

                            }
                            else
                            {
                                notout++;
                            }
                        }
                        else
                        {
                            notout++;
                        }
                    }
                    else
                    {
                        notout++;
                    }
                }
            }

            // Writes the six counts to the text boxes; "this." is needed because the locals share
            // the controls' names.
            this.allin.Text = allin.ToString();
            this.allout.Text = allout.ToString();
            this.okin.Text = okin.ToString();
            this.okout.Text = okout.ToString();
            this.notin.Text = notin.ToString();
            this.notout.Text = notout.ToString();

        }

        /// <summary>
        /// Same structure as db, but for J45-prefixed diagnoses with its own drug list. FBS and
        /// eGFR still decide eligibility here, exactly as in the other two reports.
        /// </summary>
        private void asthma()
        {
            dataGridView1.DataSource = null;

            String datein = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            String dateout = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));

            // Selects the same columns and aliases as ht and db, so the shared passes below still
            // find bps, eGFR, FBS and the area columns.
            string sql = "select v.hn, v.vn,CONCAT(p.pname,p.fname,' ',p.lname) as ptname\n" +
                ",GROUP_CONCAT(concat(d.name,' ',d.strength,' ',d.units)) as drug\n" +
                ",s.bps,bpd\n" +
                ",(select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.vn = v.vn and o.lab_items_code = '870' limit 1 ) as 'eGFR'\n" +
                 ",(select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.vn = v.vn and o.lab_items_code in ('1130','1126')  limit 1) as 'FBS'\n" +
                ",p.chwpart,amppart,pt.`name` as typename,hipdata_code\n" +
                "FROM\nvn_stat v\njoin opitemrece o on o.vn=v.vn\njoin ovstdiag ov on ov.vn=v.vn\njoin patient p on p.hn=v.hn\njoin pttype pt on pt.pttype=v.pttype\njoin opdscreen s on s.vn=v.vn\njoin drugitems d on d.icode=o.icode\nwhere v.vstdate BETWEEN '" + datein + "' and '" + dateout + "'\n" +
                "and ov.icd10 like 'J45%'\nand o.icode in('1000805','1000810','1540077','1620085','1000899','1000762'" +
                ",'155073','10000060','1580014','1000389')\n" + sql_spclty1 +
                 "GROUP BY  v.vn\norder by amppart asc,hipdata_code asc ";

            DataTable rs = ConnectionStr.executsql(sql);
            if (rs.Rows.Count > 0)
                dataGridView1.DataSource = rs;

            // Same latest-eGFR refresh by hn, limited to rows with bps under 140.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                {
                    DataTable fc4 = ConnectionStr.executsql("select o.lab_order_result \nFROM\nlab_head h \njoin lab_order o on h.lab_order_number=o.lab_order_number\n" +
                "where h.hn = '" + dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\\", "\\\\").Replace("'", "''") + "' and o.lab_items_code = '870' order by order_date desc limit 1 ");

                    if (fc4.Rows.Count > 0)
                    {
                        dataGridView1.Rows[i].Cells["eGFR"].Value = fc4.Rows[0]["lab_order_result"].ToString();
                    }
                }
            }

            int allin = 0, allout = 0, okin = 0, okout = 0, notin = 0, notout = 0;


            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string hipdata_code = rs.Rows[i]["hipdata_code"].ToString();

                // Same in-group test and threshold chain as ht.
                if (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "01")
                {
                    allin++;
                    if (hipdata_code == "UCS")
                    {
                        if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                        {
                            if (rs.Rows[i]["eGFR"].ToString() != "" && double.Parse(rs.Rows[i]["eGFR"].ToString()) > 60)
                            {
                                if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) < 180)
                                {
                                    okin++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                else if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) >= 180)
                                {
                                    notin++;
                                }
                                else
                                {
                                    okin++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                            }
                            else
                            {
                                notin++;
                            }
                        }
                        else
                        {
                            notin++;
                        }
                    }
                    else
                    {
                        notin++;
                    }
                }
                else if (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "08" ||
                    (rs.Rows[i]["chwpart"].ToString() == "46" && rs.Rows[i]["amppart"].ToString() == "13"))

                {
                    // As in db, only amppart "08" and "13" count toward the out group.
                    allout++;
                    if (hipdata_code == "UCS")
                    {
                        if (rs.Rows[i]["bps"].ToString() != "" && int.Parse(rs.Rows[i]["bps"].ToString()) < 140)
                        {
                            if (rs.Rows[i]["eGFR"].ToString() != "" && double.Parse(rs.Rows[i]["eGFR"].ToString()) > 60)
                            {
                                if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) < 180)
                                {
                                    okout++; dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                else if (rs.Rows[i]["FBS"].ToString() != "" && double.Parse(rs.Rows[i]["FBS"].ToString()) >= 180)
                                {
                                    notout++;
                                }
                                else
                                {
                                    okout++;
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                }
                            }
                            else
                            {
                                notout++;
                            }
                        }
                        else
                        {
                            notout++;
                        }
                    }
                    else
                    {
                        notout++;
                    }
                }
            }

            // Counts are written through "this." for the same name-shadowing reason.
            this.allin.Text = allin.ToString();
            this.allout.Text = allout.ToString();
            this.okin.Text = okin.ToString();
            this.okout.Text = okout.ToString();
            this.notin.Text = notin.ToString();
            this.notout.Text = notout.ToString();

        }

        /// <summary>
        /// Wired to the form's Load event in the Designer; the grid and counts stay empty until the
        /// first search.
        /// </summary>
        private void f_rp_screen_drugstroe_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists UCS visits in the date range for the hypertension-to-drugstore screen. Unlike ht,
        /// it does no eGFR refresh, colouring or counting, and it does not unbind the grid first.
        /// </summary>
        private void ht_to_stroe()
        {
            // Dates use the fixed en-US culture so the query always gets Gregorian yyyy-MM-dd
            // text.
            String datein = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            String dateout = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));

            // Reads visits from ovst instead of vn_stat and filters UCS in SQL. It always applies
            // sql_spclty, so one spclty value is always enforced. There is no diagnosis or drug
            // join, so every visit in range is listed. dx holds the first I10-prefixed code found
            // on any of the patient's visits. ORDER BY dx desc puts patients with no such code, a
            // NULL dx, after the others under MySQL's NULL ordering. GROUP BY o.vn gives one row
            // per visit.
            string sql = " select v.hn, v.vn,CONCAT(p.pname,p.fname,' ',p.lname) as ptname \n" +
                         " ,s.bps,bpd \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code = '870'  limit 1) as 'eGFR' \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code in ('1130','1126')  limit 1) as 'FBS' \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code = 563  limit 1) as 'HBa1c' \n" +
                         " ,p.chwpart,amppart,pt.`name` as typename,hipdata_code\t,v.spclty,sp.`name`\t,k.department\t\n" +
                         ",(select icd10\nFROM\novstdiag\nwhere icd10 like 'I10%' and hn = o.hn limit 1) as dx\n" +
                         " FROM \n" +
                         " ovst v \n" +
                         " join opitemrece o on o.vn=v.vn \n" +
                         " join patient p on p.hn=v.hn \n" +
                         " join pttype pt on pt.pttype=v.pttype \n" +
                         " join opdscreen s on s.vn=v.vn \n" +
                         "\t\t\t\t\t\t JOIN spclty sp on sp.spclty=v.spclty\n" +
                         "\t\t\t\t\t\t join kskdepartment k on k.depcode=v.main_dep\n" +
                         " where o.vstdate BETWEEN '" + datein + "' and '" + dateout + "' and hipdata_code = 'UCS'\n" + sql_spclty +
                         " GROUP BY o.vn\n" +
                         "ORDER BY dx desc, k.department;";


            // Widths are set only when rows came back, because the named columns exist only after
            // binding.
            DataTable rs = ConnectionStr.executsql(sql);
            if (rs.Rows.Count > 0)
            {
                dataGridView1.DataSource = rs;
                // Column lookup is by the selected names and aliases. Renaming one in the SQL
                // without changing it here makes Columns[...] return null and the width assignment
                // throw.
                dataGridView1.Columns["bps"].Width = 50;
                dataGridView1.Columns["bpd"].Width = 50;
                dataGridView1.Columns["eGFR"].Width = 50;
                dataGridView1.Columns["FBS"].Width = 50;
                dataGridView1.Columns["HBa1c"].Width = 50;
                dataGridView1.Columns["chwpart"].Width = 50;
                dataGridView1.Columns["amppart"].Width = 50;
                dataGridView1.Columns["hipdata_code"].Width = 40;
                dataGridView1.Columns["spclty"].Width = 40; 
            }
        }

        /// <summary>
        /// Same listing as ht_to_stroe, except dx looks for a J45-prefixed code on the patient's
        /// visits. Rows are not filtered by that code, only ordered by it.
        /// </summary>
        private void asthma_to_stroe()
        {
            String datein = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            String dateout = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));

            // Same column set and aliases as ht_to_stroe, so the width settings below can name the
            // same columns.
            string sql = " select v.hn, v.vn,CONCAT(p.pname,p.fname,' ',p.lname) as ptname \n" +
                         " ,s.bps,bpd \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code = '870' limit 1 ) as 'eGFR' \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code in ('1130','1126')  limit 1) as 'FBS' \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code = 563  limit 1) as 'HBa1c' \n" +
                         " ,p.chwpart,amppart,pt.`name` as typename,hipdata_code\t,v.spclty,sp.`name`\t,k.department\t\n" +
                         ",(select icd10\nFROM\novstdiag\nwhere icd10 like 'J45%' and hn = o.hn limit 1) as dx\n" +
                         " FROM \n" +
                         " ovst v \n" +
                         " join opitemrece o on o.vn=v.vn \n" +
                         " join patient p on p.hn=v.hn \n" +
                         " join pttype pt on pt.pttype=v.pttype \n" +
                         " join opdscreen s on s.vn=v.vn \n" +
                         "\t\t\t\t\t\t JOIN spclty sp on sp.spclty=v.spclty\n" +
                         "\t\t\t\t\t\t join kskdepartment k on k.depcode=v.main_dep\n" +
                         " where o.vstdate BETWEEN '" + datein + "' and '" + dateout + "' and hipdata_code = 'UCS'\n" + sql_spclty +
                         " GROUP BY o.vn\n" +
                         "ORDER BY dx desc, k.department;";

            // Runs the listing and binds only when at least one row returned.
            DataTable rs = ConnectionStr.executsql(sql);
            if (rs.Rows.Count > 0)
            {
                dataGridView1.DataSource = rs;
                dataGridView1.DataSource = rs;
                // These width lookups depend on the aliases in the query above, as in ht_to_stroe.
                dataGridView1.Columns["bps"].Width = 50;
                dataGridView1.Columns["bpd"].Width = 50;
                dataGridView1.Columns["eGFR"].Width = 50;
                dataGridView1.Columns["FBS"].Width = 50;
                dataGridView1.Columns["HBa1c"].Width = 50;
                dataGridView1.Columns["chwpart"].Width = 50;
                dataGridView1.Columns["amppart"].Width = 50;
                dataGridView1.Columns["hipdata_code"].Width = 40;
                dataGridView1.Columns["spclty"].Width = 40;
            }
        }

        /// <summary>
        /// Same listing as ht_to_stroe, with dx taken from E11-prefixed codes on the patient's
        /// visits.
        /// </summary>
        private void dm_to_stroe()
        {
            String datein = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            String dateout = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));

            // Identical to the other two listing queries apart from the E11 prefix inside the dx
            // subquery.
            string sql = " select v.hn, v.vn,CONCAT(p.pname,p.fname,' ',p.lname) as ptname \n" +
                         " ,s.bps,bpd \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code = '870' limit 1 ) as 'eGFR' \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code in ('1130','1126')  limit 1) as 'FBS' \n" +
                         " ,(select o.lab_order_result  \n" +
                         " FROM \n" +
                         " lab_head h  \n" +
                         " join lab_order o on h.lab_order_number=o.lab_order_number \n" +
                         " where h.vn = v.vn and o.lab_items_code = 563  limit 1) as 'HBa1c' \n" +
                         " ,p.chwpart,amppart,pt.`name` as typename,hipdata_code\t,v.spclty,sp.`name`\t,k.department\t\n" +
                         ",(select icd10\nFROM\novstdiag\nwhere icd10 like 'E11%' and hn = o.hn limit 1) as dx\n" +
                         " FROM \n" +
                         " ovst v \n" +
                         " join opitemrece o on o.vn=v.vn \n" +
                         " join patient p on p.hn=v.hn \n" +
                         " join pttype pt on pt.pttype=v.pttype \n" +
                         " join opdscreen s on s.vn=v.vn \n" +
                         "\t\t\t\t\t\t JOIN spclty sp on sp.spclty=v.spclty\n" +
                         "\t\t\t\t\t\t join kskdepartment k on k.depcode=v.main_dep\n" +
                         " where o.vstdate BETWEEN '" + datein + "' and '" + dateout + "' and hipdata_code = 'UCS'\n" + sql_spclty +
                         " GROUP BY o.vn\n" +
                         " ORDER BY dx desc, k.department;";
                         
            oi.opdipd.sqllist(sql);
            // The query result alone decides what the grid shows.
            DataTable rs = ConnectionStr.executsql(sql);
            if (rs.Rows.Count > 0)
            {
                dataGridView1.DataSource = rs;
                dataGridView1.DataSource = rs;
                // Same named-column widths as the other listing reports; they must match the
                // query's aliases.
                dataGridView1.Columns["bps"].Width = 50;
                dataGridView1.Columns["bpd"].Width = 50;
                dataGridView1.Columns["eGFR"].Width = 50;
                dataGridView1.Columns["FBS"].Width = 50;
                dataGridView1.Columns["HBa1c"].Width = 50;
                dataGridView1.Columns["chwpart"].Width = 50;
                dataGridView1.Columns["amppart"].Width = 50;
                dataGridView1.Columns["hipdata_code"].Width = 40;
                dataGridView1.Columns["spclty"].Width = 40;
            }
        }

        /// <summary>
        /// Wired to chk_pcu in the Designer but does nothing. The box is read only in
        /// bt_search_Click, so toggling it does not rerun or change the shown report.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
