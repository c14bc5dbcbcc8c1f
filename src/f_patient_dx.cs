/*
 * Searches patient diagnoses within a date range and shows the results in the grid. The OK handler
 * first stores both picker dates in d1 and d2, then picks one of four modes by the exact text of
 * comboBox2. The ADR mode reads the diagnosis columns of each visit or admission and keeps those
 * whose code appears in a fixed list, which it writes into the text box. The custom mode puts the
 * text box content into a diagnosis query. The two sql modes run that content as a query on one of
 * two connections. The mode methods read d1 and d2 and expect the click handler to have set them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using Newtonsoft.Json;

namespace PharMS
{
    public partial class f_patient_dx : Form
    {
        public f_patient_dx()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set on every OK click before any mode runs, and read by the query builders as
        /// 'yyyy-MM-dd' literals.
        /// </summary>
        string d1, d2;
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The en-US culture keeps the year Gregorian even when the machine culture uses
            // another calendar, so the date literals stay comparable in SQL.
            d1 = dateTimePicker1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
            d2 = dateTimePicker2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));

            // Matching is on the exact item text, so renaming an item in the designer leaves its
            // branch unreachable. With no item selected the text is empty, no branch runs and the
            // grid keeps its old contents.
            if (comboBox2.Text == "ADR ALL Diag type")
            {
                adralldiag();
            }
            else if (comboBox2.Text == "กำหนด ICD10 เอง")
            {
                txt_icd10();
            }
            else if (comboBox2.Text == "sql-hosxp")
            {
                // The text box content is sent unchanged as the statement through executsql. The
                // next branch does the same through executsql_intra.
                DataTable dt = ConnectionStr.executsql(richTextBox1.Text);
                dataGridView1.DataSource = dt;
            }
            else if (comboBox2.Text == "sql-pharms")
            {
                DataTable dt = ConnectionStr.executsql_intra(richTextBox1.Text);
                dataGridView1.DataSource = dt;
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value fits inside a quoted MySQL literal,
        /// e.g. O'Brien becomes O''Brien and a\b becomes a\\b.
        /// </summary>
        private static string sqlEscape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds an in-memory table of matches instead of filtering in SQL. Each row read from the
        /// reader is compared in code against the list, and each match costs one extra lookup for
        /// its name.
        /// </summary>
        private void adralldiag()
        {
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("HN", typeof(string));
            dt1.Columns.Add("an", typeof(string));
            dt1.Columns.Add("Dateadmit", typeof(string));
            dt1.Columns.Add("dx", typeof(string));
            dt1.Columns.Add("dxname", typeof(string));
            dt1.Columns.Add("ptname", typeof(string));

            DataTable dtq1;
            // The load handler selects OPD. If the department is neither item, the grid shows the
            // empty six-column table.
            if (cb_depart.Text == "OPD")
            {
                richTextBox1.Text = " in ( 'L270','T509','T391','T455','Y579','T424','Y411','G240','M320','T492','T887','E242','E661','G211','R502','T360','T443','D590','D611','E160','T375','T400','T407','T428','T435','T436','T441','T450','T886','Y415','Y423','Y526','I952','T490','N142','T384','T462','Y453','T404','T364','D590','D611','E101','E111','E141','E160','E242','E273','E872','G211','G240','G251','G620','G720','K852','K860','N141','N142','O13','P740','T310','T311','T312','T313','T314','T315','T319','T360','T361','T362','T364','T368','T375','T381','T383','T388','T391','T393','T402','T407','T420','T421','T424','T426','T427','T428','T430','T432','T434','T435','T436','T443','T450','T452','T455','T460','T465','T466','T469','T492','T502','T503','T506','T508','T509','T510','T511','T519','T523','T542','T543','T549','T55','T568','T579','T597','T598','T600','T601','T602','T603','T612','T612','T620','T630','T634','T650','T654','T659' ) ";

                // OPD rows are filtered by visit date, and the vn value goes into the table's "an"
                // column.
                string sqlq1 = "SELECT pdx,dx0,dx1,dx2,dx3,dx4,dx5 , hn,vn,date_format(vstdate,'%d/%m/%Y') as 'Admit' " + Environment.NewLine +
                               "FROM" + Environment.NewLine +
                               "vn_stat a" + Environment.NewLine +
                               "where  vstdate BETWEEN '" + d1 + "' and '" + d2 + "' ";
                MySqlDataReader rt = ConnectionStr.HosxpReader(sqlq1);
                if (rt.HasRows)
                {
                    // Splitting on commas gives elements such as " in ( 'L270'" and "'T659' ) ".
                    // The surrounding text does not matter because the match below only looks for
                    // the quoted code.
                    string[] icds = richTextBox1.Text.Split(',');
                    while (rt.Read())
                    {
                        // Ordinals 0 to 6 are pdx and dx0 to dx5, by their position in the SELECT.
                        for (int i = 0; i < 7; i++)
                        {
                            // Blank diagnosis slots are skipped.
                            if (rt[i].ToString() == "")
                            {

                            }
                            else
                            {
                                for (int x = 0; x < icds.Length; x++)
                                {
                                    // Wrapping the code in quotes makes the match exact. A code
                                    // "T50" does not match "'T509'", while "T509" matches.
                                    if (icds[x].Contains("'" + rt[i].ToString() + "'"))
                                    {
                                        string dxname = "";
                                        // Reuses sqlq1 for a name lookup on the matched code.
                                        sqlq1 = "SELECT `name`" + Environment.NewLine +
                                                "FROM" + Environment.NewLine +
                                                "icd101" + Environment.NewLine +
                                                "where `code` = '" + sqlEscape(rt[i].ToString()) + "'";
                                        DataTable dtq2 = ConnectionStr.executsql(sqlq1);
                                        // If the code is not in icd101, the name stays empty and
                                        // the row is still added.
                                        if (dtq2.Rows.Count > 0)
                                        {
                                            dxname = dtq2.Rows[0][0].ToString();
                                        }

                                        // Calls namept once for every matched diagnosis, so one
                                        // patient can trigger several name lookups.
                                        dt1.Rows.Add(rt["hn"].ToString(), rt["vn"].ToString(), rt["Admit"].ToString(), rt[i].ToString(), dxname, oi.opdipd.namept(rt["hn"].ToString()));
                                        // Stops after the first list element that matches, so a
                                        // code listed twice, such as 'D590', adds one row. The
                                        // same code in two diagnosis columns of one visit still
                                        // adds two rows.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                dtq1 = ConnectionStr.executsql(sqlq1);
            }
            else if (cb_depart.Text == "IPD")
            {
                richTextBox1.Text = " in ( 'L270','T509','T391','T455','Y579','T424','Y411','G240','M320','T492','T887','E242','E661','G211','R502','T360','T443','D590','D611','E160','T375','T400','T407','T428','T435','T436','T441','T450','T886','Y415','Y423','Y526','I952','T490','N142','T384','T462','Y453','T404','T364','D590','D611','E101','E111','E141','E160','E242','E273','E872','G211','G240','G251','G620','G720','K852','K860','N141','N142','O13','P740','T310','T311','T312','T313','T314','T315','T319','T360','T361','T362','T364','T368','T375','T381','T383','T388','T391','T393','T402','T407','T420','T421','T424','T426','T427','T428','T430','T432','T434','T435','T436','T443','T450','T452','T455','T460','T465','T466','T469','T492','T502','T503','T506','T508','T509','T510','T511','T519','T523','T542','T543','T549','T55','T568','T579','T597','T598','T600','T601','T602','T603','T612','T612','T620','T630','T634','T650','T654','T659' ) ";

                // IPD rows are filtered by discharge date, while the registration date is what
                // appears as Admit.
                string sql1 = "SELECT pdx,dx0,dx1,dx2,dx3,dx4,dx5 , hn,an,date_format(regdate,'%d/%m/%Y') as 'Admit' " + Environment.NewLine +
                              "FROM" + Environment.NewLine +
                              "an_stat a" + Environment.NewLine +
                              "where  dchdate BETWEEN '" + d1 + "' and '" + d2 + "' ";
                MySqlDataReader rt = ConnectionStr.HosxpReader(sql1);
                if (rt.HasRows)
                {
                    string[] icds = richTextBox1.Text.Split(',');
                    while (rt.Read())
                    {

                        // Same per-column matching as the OPD branch, with the admission number in
                        // place of the visit number.
                        for (int i = 0; i < 7; i++)
                        {
                            if (rt[i].ToString() == "")
                            {
                                
                            }
                            else
                            {
                                for (int x = 0; x < icds.Length; x++)
                                {
                                    if (icds[x].Contains("'" + rt[i].ToString() + "'"))
                                    {
                                        string dxname = "";
                                        sql1 = "SELECT `name`" + Environment.NewLine +
                                                "FROM" + Environment.NewLine +
                                                "icd101" + Environment.NewLine +
                                                "where `code` = '" + sqlEscape(rt[i].ToString()) + "'";
                                        DataTable dtq2 = ConnectionStr.executsql(sql1);
                                        if (dtq2.Rows.Count > 0)
                                        {
                                            dxname = dtq2.Rows[0][0].ToString();
                                        }

                                        // The an column here holds the admission number.
                                        dt1.Rows.Add(rt["hn"].ToString(), rt["an"].ToString(), rt["Admit"].ToString(), rt[i].ToString(), dxname, oi.opdipd.namept(rt["hn"].ToString()));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                
                dtq1 = ConnectionStr.executsql(sql1);
                
            }
            dataGridView1.DataSource = dt1;
        }

        private void txt_icd10()
        {
            DataTable dt = null;
            // The text is placed straight after "where icd10 ", so it must be a predicate tail
            // like the examples in the message.
            if (richTextBox1.Text == "")
            {
                MessageBox.Show("กำหนดเงื่อนไข ICD10" + Environment.NewLine +
                "เช่น icd10 = 'J00'  " + Environment.NewLine +
                "หรือ icd10 in ('J00','D70')");
                return;
            }
            
            if (cb_depart.Text == "OPD")
            {
                // Grouping by hn and icd10 gives one row per patient per code, so repeat visits
                // with the same diagnosis collapse into one row.
                string sql = "select vn,o.vstdate,o.hn,concat(pname,fname,' ',lname) as namept, o.diagtype  ,i.*" + Environment.NewLine +
                         "FROM" + Environment.NewLine +
                         "ovstdiag o" + Environment.NewLine +
                         "join icd101 i on code=o.icd10" + Environment.NewLine +
                         "join patient p on p.hn=o.hn" + Environment.NewLine +
                         "where icd10 " + richTextBox1.Text + "and  o.vstdate BETWEEN '" + d1 + "' and '" + d2 + "' " + Environment.NewLine +
                         "group by o.hn,o.icd10" + Environment.NewLine +
                         "ORDER BY i.code";
                dt = ConnectionStr.executsql(sql);
            }
            else if (cb_depart.Text == "IPD")
            {
                // Left joins keep diagnosis rows that have no match in an_stat, icd101 or patient.
                // A missing an_stat row has a null dchdate, though, and fails the date filter.
                string sql = "select a.an,a.hn,concat(pname,fname,' ',lname) as namept, o.diagtype  ,i.*" + Environment.NewLine +
                "FROM" + Environment.NewLine +
                "iptdiag o" + Environment.NewLine +
                "left outer join an_stat a on  a.an=o.an" + Environment.NewLine +
                "left outer join  icd101 i on code=o.icd10" + Environment.NewLine +
                "left outer join  patient p on p.hn=a.hn" + Environment.NewLine +
                "where icd10 " + richTextBox1.Text + "and  a.dchdate BETWEEN '" + d1 + "' and '" + d2 + "' " + Environment.NewLine +
                "group by o.hn,o.icd10" + Environment.NewLine +
                "ORDER BY i.code;";
                dt = ConnectionStr.executsql(sql);
            }
            // dt is still null when no department matches, and binding null clears the grid.
            dataGridView1.DataSource = dt;
        }
        private void cb_depart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void f_patient_dx_Load(object sender, EventArgs e)
        {
            // Selecting OPD at load ensures the department branches in both search modes have a
            // value to match.
            cb_depart.SelectedIndex = 0;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently shows, including raw results from the sql modes.
            oi.Exportdata.export_exc_fromdatagridview(dataGridView1);
        }
    }
}
