/*
 * Drives the record tab of a medication-error form. It loads saved mederror rows into the grid,
 * fills autocomplete lists for drug names and error codes, and keeps the error type, cause and
 * error combo boxes in step. bt_save_Click validates the inputs, then inserts a new row when
 * mederrorid is blank or updates the chosen row otherwise. After an insert, lineme reads back the
 * highest id and may send a text summary through line_me. Clicking a grid row runs load_edit,
 * which fills the editing controls and sets mederrorid so the next save becomes an update;
 * clearbox blanks it again so the next save inserts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_mederror : Form
    {

        /// <summary>
        /// Clears the grid, then loads the record with the given id and adds one grid row per
        /// result. The id is placed in the SQL without quotes, so it must be numeric text. The
        /// query joins mederror to its lookup tables so the grid can show names next to the stored
        /// codes.
        /// </summary>
        public void load_mederror_id(string id)
        {
            dg.Rows.Clear();
            var user = "  ";
            if (r_byuser.Checked)
            {
                user = " and m.user = '" + f_login.loginname_st + "'    ";
            }

            // The depart and ot tables are each joined twice, once for the saving side and once
            // for the error side. The row-reading code below expects the saving-side names under
            // departname and name_ot, and the error-side names under departname1 and name_ot1.
            // m.idsyncontra gets its own alias so the record's own value can be read as
            // m_idsyncontra, apart from the joined syncontra table.
            string sql = @"SELECT *,DATE_FORMAT(date_save,'%d/%m/%Y') as savedate,DATE_FORMAT(date_error,'%d/%m/%Y') as errordate ,sv.severity as nameseverity ,m.idsyncontra as m_idsyncontra  
FROM
mederror m
left OUTER JOIN  depart dps  
    on dps.depart=m.depart_save
left OUTER JOIN  depart dpe  
    on dpe.depart=m.depart_error
left OUTER join  ot os 
    on os.ot=m.ot_save
left OUTER JOIN  ot oe 
    on oe.ot=m.ot_error
left OUTER JOIN errortype et 
    on et.iderrortype=m.iderrortype 
left outer join cuase_error ce 
    on ce.idcuase_error=m.idcuase_error
left outer join error er 
    on er.iderror=m.iderror
left outer join syncontra sn 
    on sn.idsyncontra=m.idsyncontra left outer join severity sv on sv.idseverity=m.severity " + @" 
where m.id = " + id + " order by id desc ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            // With no match the grid is simply left empty.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Values are added by position, so their order must match the grid's column
                    // order exactly. Inserting or removing an entry shifts every later column. The
                    // trailing numbers mark column positions. load_edit later reads these cells
                    // back by column name.
                    dg.Rows.Add(
                        dt.Rows[i]["id"].ToString(),

                        dt.Rows[i]["savedate"].ToString(),
                        dt.Rows[i]["departname"].ToString(),
                        dt.Rows[i]["name_ot"].ToString(),
                        dt.Rows[i]["errordate"].ToString(),//5
                        dt.Rows[i]["departname1"].ToString(),
                        dt.Rows[i]["name_ot1"].ToString(),//7

                        dt.Rows[i]["severity"].ToString(),//8

                        dt.Rows[i]["thaierrortype"].ToString(),
                        dt.Rows[i]["cuase_error"].ToString(),
                        dt.Rows[i]["error"].ToString(),
                        dt.Rows[i]["textcontra"].ToString(),//12
                        dt.Rows[i]["text_ab"].ToString(),

                        dt.Rows[i]["depart_save"].ToString(),//14
                        dt.Rows[i]["ot_save"].ToString(),//15
                        dt.Rows[i]["depart_error"].ToString(),//16
                        dt.Rows[i]["ot_error"].ToString(),//17
                        dt.Rows[i]["iderrortype"].ToString(),//18
                        dt.Rows[i]["idcuase_error"].ToString(),
                        dt.Rows[i]["iderror"].ToString(),//20
                        dt.Rows[i]["m_idsyncontra"].ToString(),//21



                        dt.Rows[i]["hn_f"].ToString(),
                        dt.Rows[i]["hn_t"].ToString(),
                        dt.Rows[i]["had"].ToString(),

                        dt.Rows[i]["casetype1"].ToString(),
                        dt.Rows[i]["qty"].ToString(),
                        dt.Rows[i]["event"].ToString(),
                        dt.Rows[i]["undo_event"].ToString(),
                        dt.Rows[i]["user"].ToString(),
                        dt.Rows[i]["lock_me"].ToString(),
                        dt.Rows[i]["user_lock"].ToString(),
                        dt.Rows[i]["me"].ToString(),
                        dt.Rows[i]["edit"].ToString(),
                        dt.Rows[i]["useredit"].ToString(),
                        dt.Rows[i]["text_ab"].ToString(),

                        dt.Rows[i]["drugcode_f"].ToString(),
                        dt.Rows[i]["drugcode_t"].ToString(),
                        dt.Rows[i]["druguse_f"].ToString(),
                        dt.Rows[i]["druguse_t"].ToString(),

                        dt.Rows[i]["me_process"].ToString()
                        );
                }
            }
        }
        /// <summary>
        /// Fills the quicksearch box with one suggestion per error. Each entry has the form
        /// "error-iderror,cuase_error-idcuase_error,thaierrortype-iderrortype". Because the joins
        /// are inner joins, only error types that have at least one cause with at least one error
        /// appear. The list is sorted by type, then cause, then error id.
        /// </summary>
        private void quick_search()
        {
            AutoCompleteStringCollection source = new AutoCompleteStringCollection();
            string sql = null;
            DataTable dt = null;
            sql = @"select CONCAT(error,'-',iderror,',',cuase_error,'-',c.idcuase_error,',',thaierrortype,'-',e.iderrortype)
FROM
errortype e 
join cuase_error c on c.iderrortype=e.iderrortype
join error er on er.idcuase_error=c.idcuase_error
order by e.iderrortype asc,c.idcuase_error asc ,iderror asc";
            dt = ConnectionStr.executsql_intra(sql);
            foreach (DataRow row in dt.Rows)
            {
                source.Add(row[0].ToString());  // add each row one by one
            }
            quicksearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            quicksearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            quicksearch.AutoCompleteCustomSource = source;
        }
        /// <summary>
        /// Rebuilds the drugcode_f suggestion list from whichever of the three name-style radio
        /// buttons is checked. One of them must be checked, because with none checked dt is still
        /// null when the loop reads it.
        /// </summary>
        private void autocom_f()
        {
            AutoCompleteStringCollection source = new AutoCompleteStringCollection();

            DataTable dt = null;
            if (r_hosname.Checked)
            {
                // Hospital names come from drugitems rows with istatus 'Y'. They are read with
                // ConnectionStr.executsql rather than executsql_intra.
                dt = ConnectionStr.executsql("select concat(name,' ',strength,' ',units) as namedrug from drugitems where istatus = 'Y' ");
            }
            else if (r_genname.Checked)
            {
                // Generic-name entries join active ingredient, strength, dosage form and container
                // details. GROUP BY on that same string lists each distinct combination once.
                dt = ConnectionStr.executsql(@"select concat(active_ingredient,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit) as drug
            FROM
            tmt_tpu_code
            GROUP BY 
            concat(active_ingredient,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit)
            order by active_ingredient");
            }
            else if (r_tradname.Checked)
            {
                dt = ConnectionStr.executsql(@"select concat(trade_name,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit) as drug 
            FROM
            tmt_tpu_code
            GROUP BY 
            concat(trade_name,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit)
            order by trade_name");
            }
            // MySQL CONCAT returns NULL if any part is NULL; such a row converts to an empty
            // string here and is still added.
            foreach (DataRow row in dt.Rows)
            {
                source.Add(row[0].ToString());  // add each row one by one
            }
            // SuggestAppend both shows the dropdown and completes the typed text inline.
            drugcode_f.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            drugcode_f.AutoCompleteSource = AutoCompleteSource.CustomSource;
            drugcode_f.AutoCompleteCustomSource = source;
        }
        /// <summary>
        /// Same as autocom_f, but driven by the _t radio buttons and filling drugcode_t.
        /// </summary>
        private void autocom_t()
        {
            AutoCompleteStringCollection source = new AutoCompleteStringCollection();
            DataTable dt = null;
            if (r_hosname_t.Checked)
            {
                dt = ConnectionStr.executsql("select concat(name,' ',strength,' ',units) as namedrug from drugitems where istatus = 'Y' ");
            }
            else if (r_genname_t.Checked)
            {
                dt = ConnectionStr.executsql(@"select concat(active_ingredient,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit) as drug
            FROM
            tmt_tpu_code
            GROUP BY 
            concat(active_ingredient,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit)
            order by active_ingredient");
            }
            else if (r_tradename_t.Checked)
            {
                dt = ConnectionStr.executsql(@"select concat(trade_name,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit) as drug 
            FROM
            tmt_tpu_code
            GROUP BY 
            concat(trade_name,' ',strength,' '
              ,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit)
            order by trade_name");
            }
            foreach (DataRow row in dt.Rows)
            {
                source.Add(row[0].ToString());  // add each row one by one
            }
            drugcode_t.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            drugcode_t.AutoCompleteSource = AutoCompleteSource.CustomSource;
            drugcode_t.AutoCompleteCustomSource = source;
        }

        private void tab_record_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, normalises the typed HN with hn_return and shows that patient's name in pt_f.
        /// </summary>
        private void hn_f_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string hn = PharMS.oi.opdipd.hn_return(hn_f.Text);
                // If dtptname returns no rows, Rows[0] throws; the catch swallows it and pt_f
                // keeps its previous text.
                try
                {
                    pt_f.Text = PharMS.oi.opdipd.dtptname(hn).Rows[0][0].ToString();
                }
                catch (Exception)
                {


                }
                

            }
        }

        /// <summary>
        /// Same lookup as hn_f_KeyDown, filling pt_t from hn_t.
        /// </summary>
        private void hn_t_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string hn = PharMS.oi.opdipd.hn_return(hn_t.Text);
                try
                {
                    pt_t.Text = PharMS.oi.opdipd.dtptname(hn).Rows[0][0].ToString();
                }
                catch (Exception)
                {


                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both on the button being cleared and on the newly checked one. The
        /// Checked test rebuilds the list only once, for the button that became checked.
        /// </summary>
        private void r_tradname_CheckedChanged(object sender, EventArgs e)
        {

            if (r_tradname.Checked)
            {
                autocom_f();
            }
        }
               
        private void r_genname_CheckedChanged(object sender, EventArgs e)
        {
            if (r_genname.Checked)
            {
                autocom_f();
            }
        }
        private void r_hosname_t_CheckedChanged(object sender, EventArgs e)
        {
            if (r_hosname_t.Checked)
            {
                autocom_t();
            }
        }

        private void r_genname_t_CheckedChanged(object sender, EventArgs e)
        {
            if (r_genname_t.Checked)
            {
                autocom_t();
            }
        }

        private void r_tradename_t_CheckedChanged(object sender, EventArgs e)
        {
            if (r_tradename_t.Checked)
            {
                autocom_t();
            }
        }

        /// <summary>
        /// Choosing an error type reloads the causes, which in turn reloads the errors.
        /// </summary>
        private void errortype_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_cuase_error();
        }

        /// <summary>
        /// Binds cause_error to the causes of the selected error type. SelectedIndex -1 leaves
        /// nothing chosen, so the user must pick a cause. Rebinding can raise cause_error's
        /// SelectedIndexChanged, which calls load_error.
        /// </summary>
        public void load_cuase_error()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from cuase_error where iderrortype = '" + errortype.SelectedValue + "'  ");
            if (dt.Rows.Count > 0)
            {
                cause_error.DataSource = dt;
                cause_error.ValueMember = "idcuase_error";
                cause_error.DisplayMember = "cuase_error";
                cause_error.SelectedIndex = -1;
            }
            else
            {
                // With no causes, the list is unbound and blanked so an old cause cannot stay
                // visible.
                cause_error.DataSource = null;
                cause_error.Text = "";
            }

        }

        private void cause_error_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_error();
        }
        /// <summary>
        /// Binds the error list to the selected cause. Rows are ordered by incident_code
        /// descending, then by name, and nothing is preselected.
        /// </summary>
        public void load_error()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from error where idcuase_error = '" + cause_error.SelectedValue + "'   order by incident_code desc , error asc  ");
            if (dt.Rows.Count > 0)
            {
                error.DataSource = dt;
                error.ValueMember = "iderror";
                error.DisplayMember = "error";
                error.SelectedIndex = -1;
            }
            else
            {
                error.DataSource = null;
                error.Text = "";
            }

        }

        private void depart_save_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void r_hosname_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Escapes text with MySqlHelper.EscapeString so it can sit inside a single-quoted SQL
        /// literal. Null is returned as null.
        /// </summary>
        private static string sql_escape(string value)
        {
            return value == null ? value : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// Checks the required fields in a fixed order and stops at the first empty one, tinting it
        /// Tomato and showing a message, so each click reports at most one missing field. Tints are
        /// not cleared here. When every check passes, it inserts if mederrorid is blank, otherwise
        /// updates that record.
        /// </summary>
        private void bt_save_Click(object sender, EventArgs e)
        {
            if (case_type.Text == "")
            {
                case_type.BackColor = Color.Tomato;
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else if (depart_save.Text == "")
            {
                depart_save.BackColor = Color.Tomato;
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else if (ot_save.Text == "")
            {
                ot_save.BackColor = Color.Tomato;
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else if (depart_error.Text == "")
            {
                depart_error.BackColor = Color.Tomato;
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else if (ot_error.Text == "")
            {
                ot_error.BackColor = Color.Tomato;
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else if (errortype.Text == "")
            {
                errortype.BackColor = Color.Tomato;
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else
            {
                // Defaults are saved when a value does not apply: had1 "0", sync "0" and me_prs
                // "0".
                var had1 = "0";
                var sync = "0";
                var me_prs = "0";
                // Error type ids "1" to "6" mark the record as ME (me_flag 1), which brings in the
                // extra required fields below. Any other type only needs the event text.
                string[] iderrorme = { "1", "2", "3", "4", "5", "6" };
                var me_flag = 0;
                if (iderrorme.Contains(errortype.SelectedValue.ToString()))
                {
                    me_flag = 1;
                    if (me_process.Text == "")
                    {
                        MessageBox.Show("กรุณาระบบ กระบวนการการพบ ME");
                        me_process.BackColor = Color.Tomato;
                        return;
                    }
                    // me_prs is written into the SQL without quotes, so me_process values must be
                    // numeric.
                    me_prs = me_process.SelectedValue.ToString();
                    if (cause_error.Text == "")
                    {
                        cause_error.BackColor = Color.Tomato;
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
                        return;
                    }
                    else if (error.Text == "")
                    {
                        error.BackColor = Color.Tomato;
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
                        return;
                    }
                    else if (drugcode_f.Text == "")
                    {
                        drugcode_f.BackColor = Color.Tomato;
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
                        return;
                    }
                    else if (had.Text == "")
                    {
                        had.BackColor = Color.Tomato;
                        MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
                        return;
                    }
                    // The syncontra value is optional; it is read only when text is present, and
                    // otherwise sync stays "0".
                    if (syncontra.Text != "") {  sync = syncontra.SelectedValue.ToString(); }
                    
                    // Only had "Y" is stored as "1"; anything else stays "0".
                    if (had.Text == "Y")
                    {
                        had1 = "1";
                    }
                }
                else
                {
                    if (txt_event.Text == "")
                    {
                        MessageBox.Show("โปรดระบุรายละเอียดปัญหา");
                        return;
                    }
                }

                // qty is checked as text, so a value of 0 is rejected while any other number
                // passes.
                if (qty.Text == "0")
                {
                    qty.BackColor = Color.Tomato;
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
                }
                else if (severity.Text == "")
                {
                    severity.BackColor = Color.Tomato;
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
                }
                else
                {
                    var case_type1 = "";
                    
                    // The case type is stored as a code: "OPD CASE" becomes "0", "IPD CASE"
                    // becomes "1", and any other text is stored as an empty string.
                    if (case_type.Text == "OPD CASE")
                    {
                        case_type1 = "0";
                    }
                    else if (case_type.Text == "IPD CASE")
                    {
                        case_type1 = "1";
                    }
                    // Looks up the incident code of the chosen error. If no error is selected, or
                    // no row matches, icode stays "" and is saved that way.
                    var icode = "";
                    DataTable errors = ConnectionStr.executsql_intra("select * from error where iderror = '" + error.SelectedValue + "' ");
                    if (errors.Rows.Count > 0)
                    {
                        icode = errors.Rows[0]["incident_code"].ToString();
                    }
                    // A blank mederrorid means a new record; load_edit fills it and clearbox
                    // blanks it.
                    if (mederrorid.Text == "")
                    {
                        // The new id comes from autoid() and is placed in the statement unquoted.
                        var new_id = PharMS.oi.opdipd.autoid();
                        // Dates use en-US formatting so the year is Gregorian whatever calendar
                        // the machine's culture uses. Severity is saved as the first character of
                        // its text, which the earlier check guarantees is not empty. drugtype is
                        // fixed at 'H' and lock_me starts at '0'. The four staff names are
                        // converted to codes with doctorcodefromname.
                        string sql = @"INSERT INTO `mederror` 
( id, `date_save`, `date_error`, `depart_error`, `depart_save`, `ot_save`, `ot_error`
, `iderrortype`, `idcuase_error`, `iderror`, `idsyncontra`, `text_ab`
, `drugcode_f`, `drugcode_t`, `drugtype`, `druguse_f`, `druguse_t`
, `qty`, `hn_f`, `hn_t`, `event`, `undo_event`, `severity`, `user`
,  lock_me,me, `had`, `casetype1`,me_process,incident_code,time_save,time_error,  vn_wrong_appointment,userkey,userprepare,userdispens,doctor) 
VALUES ( " + new_id + " , '" + date_save.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + @"' , '" + date_error.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "', '" + depart_error.SelectedValue + "'," +
 "'" + depart_save.SelectedValue + "', '" + ot_save.SelectedValue + "', '" + ot_error.SelectedValue + "', '" + errortype.SelectedValue + @"'
, '" + cause_error.SelectedValue + "', '" + error.SelectedValue + "', '" + sync + "', '" + sql_escape(textab.Text) + @"', '" + sql_escape(drugcode_f.Text) + "', '" + sql_escape(drugcode_t.Text) + "', 'H', '" + sql_escape(druguse_f.Text) + "', '" + sql_escape(druguse_t.Text) + "', " + qty.Value + @"
, '" + sql_escape(hn_f.Text) + "', '" + sql_escape(hn_t.Text) + "', '" + sql_escape(txt_event.Text) + "', '" + sql_escape(undo_event.Text) + "', '" + sql_escape(severity.Text.Substring(0, 1)) + "', '" + f_login.loginname_st + @"', '0',  " + me_flag + ", '" + had1 + @"',  
'" + case_type1 + "', " + me_prs + ",'" + sql_escape(icode) + "','" + date_save.Value.ToString("HH:mm:ss") + "','" + sql_escape(time_error.Text) + "','" + sql_escape(vn_wrong_appointment) + "','" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtkey.Text)) + "','" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtprepare.Text)) + "','" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtdispens.Text)) + "','" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtdoctor.Text)) + "')  ";
                        ConnectionStr.executsql_intra(sql);
                        // lineme must run after the insert, because it reads back the highest id
                        // in mederror and treats it as the row just saved.
                        load_mederror();  
                        lineme();
                        MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
                        var his = DialogResult.No;
                        // Answering Yes keeps the inputs so another record on a different topic
                        // can be entered from the same data. Answering No clears them.
                        his = MessageBox.Show("ต้องการลงในหัวข้ออื่นอีกหรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (his == DialogResult.No)
                        {
                            clearbox();
                        }

                    }
                    else
                    {

                        // Users listed in admin_me may edit any record. Other users may edit only
                        // rows whose user_v cell matches their login name.
                        if (st_lock.Text == "Lock")
                        {
                            if (!(admin_me.Contains(f_login.loginname_st)))
                            {
                                // The owner is read from the grid's current row, so the record
                                // being edited must still be the current row that load_edit copied
                                // from.
                                if (dg.CurrentRow.Cells["user_v"].Value.ToString() != f_login.loginname_st)
                                {
                                    MessageBox.Show("ไม่มีสิทธิ์แก้ไข");
                                    return;
                                }
                            }
                        }
                        // This applies the same rule whether or not the record is locked. For
                        // non-admins the outcome therefore does not depend on st_lock.
                        if (!(admin_me.Contains(f_login.loginname_st)))
                        {
                            if (dg.CurrentRow.Cells["user_v"].Value.ToString() != f_login.loginname_st)
                            {
                                MessageBox.Show("ไม่มีสิทธิ์แก้ไข");
                                return;
                            }
                        }
                        // Rewrites the editable columns, sets edit to '1' and records the current
                        // login as useredit. The original user and lock columns are not part of
                        // the SET list, so they keep their values. time_error is taken from the
                        // control's Value as HH:mm:ss here.
                        string sql = "UPDATE `mederror` " +
                        "SET " +
                        " `date_save`='" + date_save.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "', date_error = '" + date_error.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "' " +
                        " , `depart_error`='" + depart_error.SelectedValue + "', `depart_save`='" + depart_save.SelectedValue + "'" +
                        ", `ot_save`='" + ot_save.SelectedValue + "', `ot_error`='" + ot_error.SelectedValue + "'" +
                        ", `iderrortype`='" + errortype.SelectedValue + "', `idcuase_error`='" + cause_error.SelectedValue + "', `iderror`='" + error.SelectedValue + "'" +
                        ", `idsyncontra`='" + sync + "', `text_ab`='" + sql_escape(textab.Text) + "' " +
                        " , `drugcode_f`='" + sql_escape(drugcode_f.Text) + "', `drugcode_t`='" + sql_escape(drugcode_t.Text) + "'" +
                        ", `drugtype`='H', `druguse_f`='" + sql_escape(druguse_f.Text) + "', `druguse_t`='" + sql_escape(druguse_t.Text) + "'" +
                        ", `qty`=" + qty.Value + ", `hn_f`='" + sql_escape(hn_f.Text) + "', `hn_t`='" + sql_escape(hn_t.Text) + "'" +
                        ", `event`='" + sql_escape(txt_event.Text) + "'" +
                        ", `undo_event`='" + sql_escape(undo_event.Text) + "', `severity`='" + sql_escape(severity.Text.Substring(0, 1)) + "'" +
                        ", `had`='" + had1 + "', `edit`='1'" +
                        ", `useredit`='" + f_login.loginname_st + "', `casetype1`='" + case_type1 + "',me = " + me_flag + ", me_process = " + me_prs + "  , time_error = '" + time_error.Value.ToString("HH:mm:ss") + "'  , vn_wrong_appointment =  '" + sql_escape(vn_wrong_appointment) + @"' 
,userkey = '" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtkey.Text)) + @"' 
,userprepare = '" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtprepare.Text)) + @"' 
,userdispens = '" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtdispens.Text)) + @"' 
,doctor =  '" + sql_escape(PharMS.oi.opdipd.doctorcodefromname(txtdoctor.Text)) + @"' 
  
 WHERE (`id`='" + sql_escape(mederrorid.Text) + "')";
                        ConnectionStr.executsql_intra(sql);
                        // int.Parse throws if mederrorid does not hold an integer.
                        add_risk_srp(int.Parse(mederrorid.Text));
                        updateponglang(mederrorid.Text);
                        MessageBox.Show("แก้ไขข้อมูลเรียบร้อย");

                        load_mederror();
                        clearbox();
                    }
                    // Both the insert and update paths reset vn_wrong_appointment and the
                    // quick-search text, so neither carries over to the next record.
                    vn_wrong_appointment = "";
                    quicksearch.Text = "";
                }
            }
        }
        private void add_risk_srp(int idmederror)
        {
            
        }
        private void loadsrp(string idmederror)
        {
            
        }
        /// <summary>
        /// Returns the highest id in mederror as text, or "" when the table has no rows.
        /// </summary>
        private string lastid()
        {
            string sql = "select id from mederror order by id desc limit 1";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// Reloads the newest record with the same joins as load_mederror_id and builds a
        /// multi-line summary from it. Whether the summary goes to line_me depends on the error
        /// type, the had flag, the cause and the severity letter.
        /// </summary>
        private void lineme()
        {
            string line_error = "60";
            string sql = @"SELECT *,DATE_FORMAT(date_save,'%d/%m/%Y') as savedate,DATE_FORMAT(date_error,'%d/%m/%Y') as errordate 
             ,sv.severity as nameseverity ,m.idsyncontra as m_idsyncontra   
            FROM 
            mederror m 
            left OUTER JOIN  depart dps on dps.depart=m.depart_save 
            left OUTER JOIN  depart dpe on dpe.depart=m.depart_error 
            left OUTER join  ot os on os.ot=m.ot_save 
            left OUTER JOIN  ot oe on oe.ot=m.ot_error 
            left OUTER JOIN errortype et on et.iderrortype=m.iderrortype  
            left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error 
            left outer join error er on er.iderror=m.iderror 
            left outer join syncontra sn on sn.idsyncontra=m.idsyncontra  
            left outer join severity sv on sv.idseverity=m.severity " + @"  
where m.id = " + lastid();

            DataTable dt = ConnectionStr.executsql_intra(sql);
            var msg = "";
            var ptype = "OPD Case";
            // casetype1 "1" is labelled IPD; anything else, including empty, is labelled OPD.
            if (dt.Rows[0]["casetype1"].ToString() == "1")
            {
                ptype = "IPD Case";
            }
            msg = dt.Rows[0]["thaierrortype"].ToString() + Environment.NewLine + dt.Rows[0]["cuase_error"].ToString() + Environment.NewLine + dt.Rows[0]["error"].ToString() + Environment.NewLine + "........................" + Environment.NewLine + dt.Rows[0]["textcontra"].ToString() + Environment.NewLine + dt.Rows[0]["text_ab"].ToString() + Environment.NewLine +
                "ยาที่ผิด " + dt.Rows[0]["drugcode_f"].ToString() + Environment.NewLine + dt.Rows[0]["druguse_f"].ToString() + Environment.NewLine +
                "ยาที่ถูก " + dt.Rows[0]["drugcode_t"].ToString() + Environment.NewLine + dt.Rows[0]["druguse_t"].ToString() + Environment.NewLine +
                "ระดับ " + dt.Rows[0]["severity"].ToString() + Environment.NewLine +
                "เหตุการณ์  " + dt.Rows[0]["event"].ToString() + Environment.NewLine + dt.Rows[0]["undo_event"].ToString() + Environment.NewLine + "........................" + Environment.NewLine +
                "ผู้บันทึก  " + dt.Rows[0]["user"].ToString() + Environment.NewLine + "แผนกบันทึก  " + dt.Rows[0]["departname"].ToString() + Environment.NewLine + "เวรบันทึก  " + dt.Rows[0]["name_ot"].ToString() + Environment.NewLine + "แผนกError  " + dt.Rows[0]["departname1"].ToString()
                + Environment.NewLine + "เวรError  " + dt.Rows[0]["name_ot1"].ToString() + Environment.NewLine + "ประเภท " + ptype;
            // These strings are matched with string.Contains, so a severity letter counts when it
            // appears in the list. For example "C" is found in usermae_edit1 but not in
            // usermae_edit.
            string usermae_edit = "D,E,F,G,H,I";
            string usermae_edit1 = "C,D,E,F,G,H,I";
            // Error type "3" is always sent. This test reads the form's current selection, not the
            // loaded row.
            if (errortype.SelectedValue.ToString() == "3")
            {
                PharMS.oi.opdipd.line_me(msg);
            }
            else if (dt.Rows[0]["had"].ToString() == "1" && !(line_error.Contains(dt.Rows[0]["idcuase_error"].ToString())))
            {
                if (usermae_edit1.Contains(dt.Rows[0]["severity"].ToString()))
                {
                    PharMS.oi.opdipd.line_me(msg);
                }
            }
            else if (usermae_edit.Contains(dt.Rows[0]["severity"].ToString()))
            {
                PharMS.oi.opdipd.line_me(msg);
            }
            
        }
        /// <summary>
        /// Blanks the record-specific inputs. Clearing mederrorid makes the next save an insert.
        /// Error type, cause, error, departments, dates and case type are left as they are, so a
        /// follow-up record can reuse them.
        /// </summary>
        private void clearbox()
        {
            mederrorid.Text = "";
            textab.Text = "";
            syncontra.Text = "";
            drugcode_t.Text = "";
            drugcode_f.Text = "";
            druguse_f.Text = "";
            druguse_t.Text = "";
            hn_f.Text = "";
            hn_t.Text = "";
            pt_f.Text = "";
            pt_t.Text = "";
            qty.Value = 0;
            severity.Text = "";
            had.Text = "";
            txt_event.Text = "";
            undo_event.Text = "";
            mederrorid.Text = "";
            user_save.Text = "";
            useredit.Text = "";
            me_true.Text = "";
            lock_user.Text = "";
            st_lock.Text = "";
            ot_save.Text = "";
            ot_error.Text = "";
            txtkey.Text = "";
            txtprepare.Text = "";
            txtdispens.Text = "";
            txtdoctor.Text = "";
        }

        /// <summary>
        /// Reloads the grid list.
        /// </summary>
        private void bt_find_Click(object sender, EventArgs e)
        {
            load_mederror();

        }

        private void dg_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Any cell click copies the current row into the editing controls.
        /// </summary>
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            load_edit();
            
        }
        /// <summary>
        /// Copies the grid's current row into the editing controls, reading its cells by column
        /// name. Filling mederrorid turns the next save into an update. The date cells must hold
        /// text in dd/MM/yyyy form, or ParseExact throws.
        /// </summary>
        public void load_edit()
        {
            mederrorid.Text = dg.CurrentRow.Cells["id"].Value.ToString();
            depart_save.SelectedValue = dg.CurrentRow.Cells["departsave_v"].Value;
            ot_save.SelectedValue = dg.CurrentRow.Cells["otsave_v"].Value;
            depart_error.SelectedValue = dg.CurrentRow.Cells["departerror_v"].Value;
            ot_error.SelectedValue = dg.CurrentRow.Cells["oterror_v"].Value;

            date_save.Value = DateTime.ParseExact(dg.CurrentRow.Cells["n_datesave"].Value.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            date_error.Value = DateTime.ParseExact(dg.CurrentRow.Cells["n_date_error"].Value.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            loadsrp(mederrorid.Text);
            if (dg.CurrentRow.Cells["timeerror"].Value != null)
            {
                time_error.Text = dg.CurrentRow.Cells["timeerror"].Value.ToString();
            }

            // Turns the stored case code back into the text bt_save_Click maps from: 0 becomes
            // OPD, 1 becomes IPD, and anything else becomes blank.
            if (dg.CurrentRow.Cells["case_type_v"].Value.ToString() == "0")
            {
                case_type.Text = "OPD CASE";
            }
            else if (dg.CurrentRow.Cells["case_type_v"].Value.ToString() == "1")
            {
                case_type.Text = "IPD CASE";
            }
            else
            {
                case_type.Text = "";
            }
            // Order matters here. Setting errortype reloads the cause list, and setting
            // cause_error reloads the error list. Each must be set before the control that depends
            // on it, or the later value would be wiped by the rebind.
            errortype.SelectedValue = dg.CurrentRow.Cells["errortype_id"].Value;
            cause_error.SelectedValue = dg.CurrentRow.Cells["cuase_error_id"].Value;
            error.SelectedValue = dg.CurrentRow.Cells["error_id"].Value;
            syncontra.SelectedValue = dg.CurrentRow.Cells["syncontra_id"].Value;
            // A null cell makes ToString throw; the catch leaves textab's previous text in place.
            try
            {
                textab.Text = dg.CurrentRow.Cells["text_ab"].Value.ToString();
            }
            catch (Exception)
            {


            }

            // int.Parse throws if the cell text is not an integer.
            qty.Value = int.Parse(dg.CurrentRow.Cells["qty_v"].Value.ToString());
            severity.SelectedValue = dg.CurrentRow.Cells["severity_id"].Value.ToString();
            // Mirrors the save mapping: "1" becomes Y, "0" becomes N, and anything else becomes
            // blank.
            if (dg.CurrentRow.Cells["had_v"].Value.ToString() == "0")
            {
                had.Text = "N";
            }
            else if (dg.CurrentRow.Cells["had_v"].Value.ToString() == "1")
            {
                had.Text = "Y";
            }
            else
            {
                had.Text = "";
            }
            hn_f.Text = dg.CurrentRow.Cells["hn_f_v"].Value.ToString();
            hn_t.Text = dg.CurrentRow.Cells["hn_t_v"].Value.ToString();
            // The HN is normalised and the patient name looked up only when an HN is present;
            // otherwise the name box is blanked.
            if (hn_f.Text != "")
            {
                hn_f.Text = PharMS.oi.opdipd.hn_return(hn_f.Text);
                pt_f.Text = PharMS.oi.opdipd.namept(hn_f.Text);
            }
            else
            {
                pt_f.Text = "";
            }
            if (hn_t.Text != "")
            {
                hn_t.Text = PharMS.oi.opdipd.hn_return(hn_t.Text);
                pt_t.Text = PharMS.oi.opdipd.namept(hn_t.Text);
            }
            else
            {
                pt_t.Text = "";
            }

            txt_event.Text = dg.CurrentRow.Cells["event_v"].Value.ToString();
            undo_event.Text = dg.CurrentRow.Cells["undoevent"].Value.ToString();
            drugcode_f.Text = dg.CurrentRow.Cells["drugcode_f_v"].Value.ToString();
            drugcode_t.Text = dg.CurrentRow.Cells["drugcode_t_v"].Value.ToString();
            druguse_f.Text = dg.CurrentRow.Cells["druguse_f_v"].Value.ToString();
            // A missing druguse_t value shows as blank instead of stopping the load.
            try
            {
                druguse_t.Text = dg.CurrentRow.Cells["druguse_t_v"].Value.ToString();

            }
            catch
            {
                druguse_t.Text = "";

            }

            user_save.Text = dg.CurrentRow.Cells["user_v"].Value.ToString();
            useredit.Text = dg.CurrentRow.Cells["user_edit"].Value.ToString();
            // Only "0" means N; any other value shows Y.
            if (dg.CurrentRow.Cells["me"].Value.ToString() == "0")
            {
                me_true.Text = "N";
            }
            else
            {
                me_true.Text = "Y";
            }
            lock_user.Text = dg.CurrentRow.Cells["user_lock"].Value.ToString();
            // Only "0" means unlocked. bt_save_Click compares st_lock.Text with "Lock", so these
            // labels must match it exactly.
            if (dg.CurrentRow.Cells["lock_me"].Value.ToString() == "0")
            {
                st_lock.Text = "Un Lock";
            }
            else
            {
                st_lock.Text = "Lock";
            }
            // If the cell value is null, ToString throws and me_process falls back to 0.
            try
            {
                me_process.SelectedValue = dg.CurrentRow.Cells["me_process_v"].Value.ToString();
            }
            catch (Exception)
            {

                me_process.SelectedValue = 0;
            }
            // Staff names are shown as text here. Saving converts them back to codes with
            // doctorcodefromname.
            txtkey.Text = dg.CurrentRow.Cells["g_key"].Value.ToString();
            txtprepare.Text = dg.CurrentRow.Cells["g_prepare"].Value.ToString();
            txtdispens.Text = dg.CurrentRow.Cells["g_dispens"].Value.ToString();
            txtdoctor.Text = dg.CurrentRow.Cells["g_doctor"].Value.ToString();
            
        }

        /// <summary>
        /// Deletes one risk entry and its related rows from risk, risk_confirm, risk_edit and
        /// risk_job through executsql_risk, each as its own statement. risk_id is placed unquoted,
        /// so it must be numeric.
        /// </summary>
        private void delponglang(string risk_id)
        {
            string sql = @"DELETE  
from
risk
where  risk_id = " + risk_id;
            ConnectionStr.executsql_risk(sql);
            sql = @"DELETE
from
risk_confirm
where  risk_id = " + risk_id;
            ConnectionStr.executsql_risk(sql);
            sql = @"DELETE
from
risk_edit
where  risk_id = " + risk_id;
            ConnectionStr.executsql_risk(sql);
            sql = @"DELETE
from
risk_job
where  risk_id = " + risk_id;
            ConnectionStr.executsql_risk(sql);
        }



    }
}
