/*
 * Shows a patient's drug allergy history in a read-only grid and records a per-visit check of that
 * history. Callers set the static dt1, cid and allergyplus and the instance _hn and _vn before the
 * form loads. Load fills the grid from dt1, adds one extra row for allergyplus, then appends
 * yellow rows from t_drugallergy for the same cid at other hospcodes, and reloads any earlier
 * t_chk_all answers for _vn. count_allergy and the button caption, both set in Load, decide in
 * button1_Click whether to just close, insert or update.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_drugallergy : Form
    {
        /// <summary>
        /// Local allergy rows. Columns 0 to 5 are copied by position into the grid, so their order
        /// must match the grid layout. Load reads dt1.Rows without a null check, so dt1 must be
        /// assigned before the form loads.
        /// </summary>
        public static DataTable dt1;

        public static string cid,allergyplus;

        /// <summary>
        /// Visit and patient keys for the t_chk_all lookup, insert and update. Load queries
        /// t_chk_all only when _vn is not the empty string.
        /// </summary>
        public string _hn , _vn;

        /// <summary>
        /// Set to 1 in Load only when records from other hospcodes are found. While it is 0, the
        /// save button only closes the form.
        /// </summary>
        public int count_allergy;
        public f_drugallergy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for embedding inside single quotes. Null becomes empty, each backslash
        /// is doubled, then each quote is doubled, so it's becomes it''s and a\b becomes a\\b.
        /// </summary>
        private static string sqlstr(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        private void f_drugallergy_Load(object sender, EventArgs e)
        {
            count_allergy = 0;
            // Seven unbound columns. Every Rows.Add below fills them by position.
            dgv_allergy.ColumnCount = 7;

            dgv_allergy.Columns[0].Width = 100;
            dgv_allergy.Columns[1].Width = 180;
            dgv_allergy.Columns[2].Width = 230;
            dgv_allergy.Columns[3].Width = 230;
            dgv_allergy.Columns[4].Width = 100;
            dgv_allergy.Columns[5].Width = 100;
            dgv_allergy.Columns[6].Width = 150;

            dgv_allergy.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point);
            dgv_allergy.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Wrapping plus row auto-size let long agent and symptom text grow the row height
            // instead of being cut off.
            dgv_allergy.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;

            if (dt1.Rows.Count > 0)
            {
                lbl_hide.Visible = true;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    dgv_allergy.Rows.Add(dt1.Rows[i][0].ToString(), dt1.Rows[i][1].ToString(), dt1.Rows[i][2].ToString(),
                                        dt1.Rows[i][3].ToString(), dt1.Rows[i][4].ToString(), dt1.Rows[i][5].ToString(), f_main.hosname);
                }
            }

            // Passes six values for seven columns, so the last (hospital) cell stays empty. This
            // row is added even when dt1 is empty.
            dgv_allergy.Rows.Add("", allergyplus, "", "", "", "");

            try
            {
                DataTable dt5 = ConnectionStr.executsql_intra("select * from t_drugallergy  where cid = '" + sqlstr(cid) + "' and hospcode <> '" + sqlstr(f_main.hospcode) + "' ");

                // Counted after the local rows and the extra row. AllowUserToAddRows is false, so
                // no placeholder row skews the count, and row gg + i is the row just added. With 2
                // dt1 rows, gg is 3 and the first external row is index 3.
                int gg = dgv_allergy.Rows.Count;
          
                if (dt5.Rows.Count > 0)
                {
                    count_allergy = 1;
                    lbl_hide.Visible = false;
                    
                    for (int i = 0; i < dt5.Rows.Count; i++)
                    {
                        // Looks up the hospital name in the other database for each record. A code
                        // with no match leaves the last column empty.
                        DataTable r = ConnectionStr.executsql("select * from hospcode where hospcode = '" + sqlstr(dt5.Rows[i]["hospcode"].ToString()) + "'");
                        string hosp = r.Rows.Count > 0 ? r.Rows[0]["name"].ToString() : "";

                        dgv_allergy.Rows.Add(dt5.Rows[i]["report_date"].ToString(), dt5.Rows[i]["agent"].ToString(), dt5.Rows[i]["symptom"].ToString(),
                            dt5.Rows[i]["symptom"].ToString(), "", dt5.Rows[i]["relation"].ToString(), hosp);
                        dgv_allergy.Rows[gg + i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                }
                
            }
            catch (Exception)
            {
                // Either query failing lands here. Rows already added stay in the grid, and
                // count_allergy keeps whatever value it had reached.
                lbl_hide.Visible = true;
            }

            //  จากสถานพยาบาลอื่น ตามการรับบริการในครั้งปัจจุบัน
            if (_vn != "")
            {
                // Only the first matching row is used, and rows with a null allergy_chk are
                // ignored.
                DataTable t_chk_all = ConnectionStr.executsql_intra("select * FROM t_chk_all  where allergy_chk is not null and vn = '" + sqlstr(_vn) + "' ");

                if (t_chk_all.Rows.Count > 0)
                {
                    // Each stored field uses 1 for the first radio button of its group and 2 for
                    // the second. Any other value leaves that group unchecked.
                    if (t_chk_all.Rows[0]["allergy_chk"].ToString() == "2")
                    {
                        rba2.Checked = true;
                    }
                    else if (t_chk_all.Rows[0]["allergy_chk"].ToString() == "1")
                    {
                        rba1.Checked = true;
                    }

                    if (t_chk_all.Rows[0]["rubya"].ToString() == "2")
                    {
                        rbb2.Checked = true;
                    }
                    else if (t_chk_all.Rows[0]["rubya"].ToString() == "1")
                    {
                        rbb1.Checked = true;
                    }

                    if (t_chk_all.Rows[0]["meebut"].ToString() == "2")
                    {
                        rbc2.Checked = true;
                    }
                    else if (t_chk_all.Rows[0]["meebut"].ToString() == "1")
                    {
                        rbc1.Checked = true;
                    }

                    if (t_chk_all.Rows[0]["allergy_true"].ToString() == "2")
                    {
                        rbd2.Checked = true;
                    }
                    else if (t_chk_all.Rows[0]["allergy_true"].ToString() == "1")
                    {
                        rbd1.Checked = true;
                    }
                    txtallergy.Text = t_chk_all.Rows[0]["txtnote"].ToString();

                    // The caption doubles as the mode flag: button1_Click compares this exact text
                    // to choose update over insert.
                    button1.Text = "แก้ไข";
                }
                else
                {
                    button1.Text = "บันทึก/ปิด";
                }
            }

            dgv_allergy.ClearSelection();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // At any hospcode other than this one, the form closes without saving.
            if(f_main.hospcode != "10709")
            {
                this.Close();
                return;
            }

            //กรณีไม่พบประวัติแพ้ยา
            if (count_allergy == 0)
            {
                this.Close();
            }

            //กรณียาแพ้
            else
            {
                // allergy_chk is the only required answer. The other three groups may stay
                // unchecked and are stored as empty strings.
                string allergy_chk;
                if (rba1.Checked == true)
                {
                    allergy_chk = "1";
                }
                else if (rba2.Checked == true)
                {
                    allergy_chk = "2";
                }
                else
                {
                    MessageBox.Show("กรุณาตรวจสอบการลงแพ้ยาจาก รพช. ");
                    return;
                }

                string rubya;
                if (rbb1.Checked == true)
                {
                    rubya = "1";
                }
                else if (rbb2.Checked == true)
                {
                    rubya = "2";
                }
                else
                {
                    rubya = "";
                }

                string allergy_true, meebut;
                if (rbc1.Checked == true)
                {
                    meebut = "1";
                }
                else if (rbc2.Checked == true)
                {
                    meebut = "2";
                }
                else
                {
                    meebut = "";
                }

                if (rbd1.Checked == true)
                {
                    allergy_true = "1";
                }
                else if (rbd2.Checked == true)
                {
                    allergy_true = "2";
                }
                else
                {
                    allergy_true = "";
                }

                // The mode comes from the caption set in Load. It keeps the insert caption when no
                // t_chk_all row existed for _vn and gets the edit caption when one did.
                if (button1.Text == "บันทึก/ปิด")
                {
                    try
                    {
                        // date_chk comes from the database's curdate(), not the client clock. The
                        // coded answers go in unescaped because they can only be 1, 2 or empty.
                        ConnectionStr.executsql_intra("insert into t_chk_all  (hn,vn,date_chk,allergy_chk,rubya,allergy_true ,meebut, txtuser,txtnote) " +
                                        "values ('" + sqlstr(_hn) + "', '" + sqlstr(_vn) + "', curdate() ,'" + allergy_chk + "', '" + rubya + "' ,'" + allergy_true + "', '" + meebut + "', " +
                                        "'" + sqlstr(f_login.loginname_st) + "','" + sqlstr(txtallergy.Text) + "' ) ");
                    }
                    catch
                    {
                        // After the message, execution continues and the form still closes below.
                        MessageBox.Show("ERROR");
                    }
                }
                else if (button1.Text == "แก้ไข")  //กรณี update  
                {
                    // Updates every row for _vn whose idhead is not '1'. Unlike the insert, this
                    // call has no catch, so an exception skips the Close below.
                    ConnectionStr.executsql_intra("update t_chk_all  set   allergy_chk =  '" + allergy_chk + "'     ,rubya = '" + rubya + "'   , allergy_true =  '" + allergy_true + "'   ," +
                        "meebut  =  '" + meebut + "'   ,txtuser =  '" + sqlstr(f_login.loginname_st) + "'   ,txtnote  =  '" + sqlstr(txtallergy.Text) + "'  where vn = '" + sqlstr(_vn) + "'   and idhead <> '1'  ");
                }

                this.Close();
            }

        }

        private void f_drugallergy_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
