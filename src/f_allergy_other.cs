/*
 * Lists a patient's drug allergy records from other hospitals and records four yes/no checks plus
 * a note for one visit. The constructor fills the grid from the supplied table, looking up each
 * hospital's name. If a visit number is given, it then loads that visit's saved check into the
 * radio buttons and switches the button to edit mode. button1_Click encodes each radio pair, then
 * inserts or updates t_chk_all depending on the button's label, and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_allergy_other : Form
    {
        /// <summary>
        /// _hn, _vn and _txtuser are kept from the constructor so button1_Click can write them into
        /// the saved row.
        /// </summary>
        String _hn;
        String _vn;
        String _txtuser;
        /// <summary>
        /// After the constructor loop this holds only the last row's hospital code.
        /// </summary>
        String hospcode;
        public f_allergy_other(DataTable dtaoh, String vn, String hn, String txtuser)
        {
            InitializeComponent();
            _hn = hn; _vn = vn;
            _txtuser = txtuser;
            if (dtaoh.Rows.Count > 0)
            {
                for (int i = 0; i < dtaoh.Rows.Count; i++)
                {
                    hospcode = dtaoh.Rows[i]["hospcode"].ToString();
                    // Runs one name query per allergy row; if no name is found, the hospital cell
                    // is left empty.
                    DataTable dt_h = ConnectionStr.executsql("select name FROM hospcode where hospcode = '" + sqlEsc(hospcode) + "'");
                    String dt_name = dtaoh.Rows[i]["dname"].ToString();
                    // daterecord must parse as a date, or Convert throws and the form is never
                    // built; it is shown as day/month/year.
                    String dt_date = Convert.ToDateTime(dtaoh.Rows[i]["daterecord"].ToString()).ToString("dd/MM/yyyy");
                    String dt_user = dt_h.Rows.Count > 0 ? dt_h.Rows[0]["name"].ToString() : "";
                    dgv_allergy_other.Rows.Add(dt_name, dt_date, dt_user);
                    dgv_allergy_other.ClearSelection();
                }
            }

            // With an empty visit number nothing is loaded and the button keeps its designer
            // label, so a click inserts.
            if (_vn != "")
            {
                // Only the first returned row is read below.
                DataTable dt = ConnectionStr.executsql_intra("select * FROM t_chk_all  where allergy_chk is not null and vn = '" + sqlEsc(_vn) + "' ");
                if (dt.Rows.Count > 0)
                {
                    // A stored value other than "1" or "2" leaves both buttons of that pair
                    // unchecked.
                    if (dt.Rows[0]["allergy_chk"].ToString() == "2")
                    {
                        rba2.Checked = true;
                    }
                    else if (dt.Rows[0]["allergy_chk"].ToString() == "1")
                    {
                        rba1.Checked = true;
                    }
                    if (dt.Rows[0]["rubya"].ToString() == "2")
                    {
                        rbb2.Checked = true;
                    }
                    else if (dt.Rows[0]["rubya"].ToString() == "1")
                    {
                        rbb1.Checked = true;
                    }
                    if (dt.Rows[0]["meebut"].ToString() == "2")
                    {
                        rbc2.Checked = true;
                    }
                    else if (dt.Rows[0]["meebut"].ToString() == "1")
                    {
                        rbc1.Checked = true;
                    }
                    if (dt.Rows[0]["allergy_true"].ToString() == "2")
                    {
                        rbd2.Checked = true;
                    }
                    else if (dt.Rows[0]["allergy_true"].ToString() == "1")
                    {
                        rbd1.Checked = true;
                    }
                    txtallergy.Text = dt.Rows[0]["txtnote"].ToString();
                    // This label is what makes button1_Click run the update instead of the insert.
                    button1.Text = "แก้ไข";
                }
                else
                {
                    button1.Text = "บันทึก";
                }
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so text can sit inside a quoted SQL literal, e.g.
        /// a'b\c becomes a''b\\c; null becomes "".
        /// </summary>
        static String sqlEsc(String s)
        {
            if (s == null)
            {
                return "";
            }
            return s.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void f_allergy_other_Load(object sender, EventArgs e)

        {
        }

        private void button1_Click(object sender, EventArgs e)

        {
            String allergy_chk;
            // Each pair maps to "1" for its first button, "2" for its second, and "" when neither
            // is checked, the same codes the constructor reads back.
            if (rba1.Checked)
            {
                allergy_chk = "1";
            }
            else if (rba2.Checked)
            {
                allergy_chk = "2";
            }
            else
            {
                allergy_chk = "";
            }
            String rubya;
            if (rbb1.Checked)
            {
                rubya = "1";
            }
            else if (rbb2.Checked)
            {
                rubya = "2";
            }
            else
            {
                rubya = "";
            }
            String allergy_true, meebut;
            if (rbc1.Checked)
            {
                meebut = "1";
            }
            else if (rbc2.Checked)
            {
                meebut = "2";
            }
            else
            {
                meebut = "";
            }
            if (rbd1.Checked)
            {
                allergy_true = "1";
            }
            else if (rbd2.Checked)
            {
                allergy_true = "2";
            }
            else
            {
                allergy_true = "";
            }
            // The path is chosen by comparing the button text against the two labels the
            // constructor can set; any other text writes nothing.
            if (button1.Text == "บันทึก")
            {
                try
                {
                    // Failures here are caught and reported, while the update below has no catch,
                    // so its exceptions leave this handler.
                    ConnectionStr.executsql_intra("insert into t_chk_all  (hn,vn,date_chk,allergy_chk,rubya,allergy_true ,meebut, txtuser,txtnote) values ('" + sqlEsc(_hn) + "', '" + sqlEsc(_vn) + "', curdate() ,'" + allergy_chk + "', '" + rubya + "' ,'" + allergy_true + "', '" + meebut + "', '" + sqlEsc(_txtuser) + "','" + sqlEsc(txtallergy.Text) + "' ) ");
                }
                catch
                {
                    MessageBox.Show("ERROR");
                }
            }
            else if (button1.Text == "แก้ไข")
            {
                // Updates every row with this visit number, not only the one the constructor read.
                ConnectionStr.executsql_intra("update t_chk_all  set   allergy_chk =  '" + allergy_chk + "'     ,rubya = '" + rubya + "'   , allergy_true =  '" + allergy_true + "'   ,meebut  =  '" + meebut + "'   ,txtuser =  '" + sqlEsc(_txtuser) + "'   ,txtnote  =  '" + sqlEsc(txtallergy.Text) + "'  where vn = '" + sqlEsc(_vn) + "'  ");
            }
            // Closes after either path, including after a failed insert.
            this.Close();
        }
    }
}
