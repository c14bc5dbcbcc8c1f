/*
 * Lists the true-case lab-drug and drug-trigger alerts from lab_drug_result in dataGridView1. For
 * the selected alert's AN, it fills dgv_manage with that AN's alerts and dataGridView2 with its
 * lab_drug_manager entries, and shows the matching lab_drug text and chart image in tabControl3.
 * The public static fields are the form's only input: Load and every reload read them, so callers
 * must set them before the form loads. Each loader clears a grid, queries through ConnectionStr,
 * turns numeric codes into labels and adds rows by column position. The buttons write status or
 * appropriateness back to lab_drug_result and then reload, mostly through loaddataevent. Selection
 * drives the detail panes: cellclick reloads both detail grids for the clicked AN before loadpic
 * runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    public partial class f_manage_lab_drug : Form
    {
        public f_manage_lab_drug()
        {
            // InitializeComponent creates every grid and column that the loaders index by name or
            // position, so nothing may touch the grids before it has run.
            InitializeComponent();
            Load += f_manage_lab_drug_Load;
        }
        /// <summary>
        /// AN that Load and loaddataevent pass as the AN filter; an empty string means no AN
        /// filter, while a null passes the != "" checks and, through esc, becomes the condition an
        /// = ''.
        /// </summary>
        public static string an_event;
        /// <summary>
        /// Event selector: loaddata_no_app recognises "Drug-Trigger", "Drug-Lab" and "", and
        /// loaddata also treats "LAB" as either of the two events and any other non-empty text as
        /// an exact drug_event match.
        /// </summary>
        public static string drugevent;
        /// <summary>
        /// Mode switch read by Load, loadsend, loaddata_no_app and loaddata: "o" selects rows by hn
        /// whose an is NULL, and "i" selects rows by AN.
        /// </summary>
        public static string typepop;
        /// <summary>
        /// Hospital number used in "o" mode by Load, loadsend and the two close buttons; loaddata's
        /// "o" branch reads f_main_opd.hn_st instead.
        /// </summary>
        public static string hn;
        /// <summary>
        /// When "N", loaddata_no_app adds manage_user is null, so an alert drops out of the startup
        /// list as soon as button4 or button24 stamps a manage user on it.
        /// </summary>
        public static string show_manager;
        public static string tabclick;
        /// <summary>
        /// When false in "i" mode, loaddata_no_app hides every alert whose AN, drug and lab already
        /// have a lab_drug_manager entry; loaddata ignores it.
        /// </summary>
        public static bool showpop;

        /// <summary>
        /// Values from the grids, the dialogs and the static fields pass through here before being
        /// concatenated into SQL text; null becomes an empty string, and MySqlHelper then escapes
        /// quote and backslash characters so they cannot end the literal early.
        /// </summary>
        private static string esc(string value)
        {
            return MySqlHelper.EscapeString(value ?? "");
        }

        /// <summary>
        /// Sizes the form to the widest screen, fills the alert list from the static inputs, then
        /// fills the detail grids for the first row.
        /// </summary>
        private void f_manage_lab_drug_Load(object sender, EventArgs e)
        {
            // Takes the widest attached screen, not the primary one; a null result, which only
            // happens when no screen is reported, skips the resizing and keeps the designer size.
            var screen = Screen.AllScreens.OrderByDescending(s => s.Bounds.Width).FirstOrDefault();
            if (screen != null)
            {
                int screenWidth = screen.Bounds.Width;
                int screenHeight = screen.Bounds.Height;

                // ขนาดฟอร์ม 95%
                this.Width = (int)(screenWidth * 0.95);
                // Example: a 1920x1080 screen gives a 1824x1026 form, the fractions dropped by the
                // int casts.
                this.Height = (int)(screenHeight * 0.95);

                StartPosition = FormStartPosition.Manual;
                // Continuing the example, Left is the screen's left edge plus (1920 − 1824) / 2 =
                // 48 and Top is its top edge plus (1080 − 1026) / 2 = 27, which centres the form
                // on that screen even when it is not the primary one.
                this.Left = screen.Bounds.Left + (screenWidth - this.Width) / 2;
                this.Top = screen.Bounds.Top + (screenHeight - this.Height) / 2;
            }
            // The static fields are passed as arguments. When the list has rows, loaddata_no_app
            // leaves row 0 current, which the CurrentRow reads below depend on.
            loaddata_no_app(typepop, hn, an_event, showpop);
            // An empty list leaves both detail grids, the text box and the picture as the designer
            // built them.
            if (dataGridView1.Rows.Count == 0)
            {

            }
            else
            {
                // Both detail grids are keyed by the g_an cell of the current row, which is the
                // last column of dataGridView1.
                loadsend(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
                loadmanager(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());

                // loadpic reads the lab from dgv_manage.CurrentRow, so it may run only after
                // loadsend has put at least one row there; the drug passed to it comes from the
                // alert list instead.
                if (dgv_manage.Rows.Count > 0) {
                    loadpic(dataGridView1.CurrentRow.Cells["g_drug"].Value.ToString());
                }
            }

        }
       

        /// <summary>
        /// Refills dgv_manage with every lab_drug_result row for one AN, newest id first, adding
        /// the appropriateness names from two lookup tables; unlike the main loaders, it applies no
        /// true_case filter.
        /// </summary>
        private void loadsend(string an) {
            dgv_manage.Rows.Clear();
            string qqq = "where an = '" + esc(an) + "'\n";
            // In "o" mode the an argument is ignored and the static hn is used instead, so every
            // alert of that patient is listed.
            if (typepop == "o")
            {
                qqq = " where hn = '" + esc(hn) + "' ";
            }
            // Both LEFT JOINs keep alerts whose appropriate or appropriate_y code has no lookup
            // row, or is NULL; their a and ay columns then come back NULL and show as empty text.
            string selectpatient = @"SELECT l.*,l.appropriate,l.appropriate_y,a.appropriate_name as a,ay.appropriate_name as ay
,l.appropriate_y_3,user_send,user_follow,an,id,consult_id,drug,user_alert
,DATE_FORMAT(date_time_alert,'%d/%m/%y %H:%i') as d
,lab,lab_now 
FROM
lab_drug_result l
LEFT OUTER JOIN lab_drug_appropriate a on a.appropriate=l.appropriate
LEFT OUTER JOIN lab_drug_appropriate_y ay on ay.appropriate=l.appropriate_y
" + qqq + "ORDER BY id DESC";
            DataTable patient = ConnectionStr.executsql_intra(selectpatient);
            if (patient.Rows.Count > 0)
            {
                foreach (DataRow mdr in patient.Rows)
                {

                    // The 11 values fill dgv_manage's 11 columns in designer order. id lands in
                    // the hidden g_id_alert, which the buttons read by name or as Cells[0]. a goes
                    // to g_appropriate, ay to the hidden Column5, appropriate_y_3 to g_assessment
                    // and drugusage to Column10.
                    dgv_manage.Rows.Add(mdr["id"].ToString(), mdr["d"].ToString(), mdr["drug"].ToString(), mdr["lab"].ToString(), mdr["lab_now"].ToString(),
                                                      mdr["a"].ToString(), mdr["ay"].ToString(), mdr["appropriate_y_3"].ToString(),
                                                      mdr["user_alert"].ToString(), mdr["user_send"].ToString(), mdr["drugusage"].ToString()
                                                      );


                }
                foreach (DataGridViewRow row in dgv_manage.Rows)
                {
                    // An empty g_appropriate means no name was joined, because the code was NULL
                    // or had no lookup row, so the pink background marks alerts without a recorded
                    // appropriateness.
                    if (row.Cells["g_appropriate"].Value.ToString() == string.Empty)
                    {
                        row.DefaultCellStyle.BackColor = Color.FromArgb(255, 182, 193); // สีชมพู
                    }
                }
            }
        }
        /// <summary>
        /// Refills dataGridView2 with the lab_drug_manager entries for one AN, the list that
        /// button21 edits.
        /// </summary>
        private void loadmanager(string an)
        {
            dataGridView2.Rows.Clear();
            // GROUP BY txt_manage,user_last_update merges entries that have the same text and the
            // same user into one row. With SELECT *, MySQL takes the other columns from one row of
            // each group, and the server must have ONLY_FULL_GROUP_BY off to accept the query.
            string selectpatient = @"SELECT * 
FROM
lab_drug_manager
where an = '" + esc(an) + @"'
GROUP BY txt_manage,user_last_update";
            DataTable patient = ConnectionStr.executsql_intra(selectpatient);
            if (patient.Rows.Count > 0)
            {
                foreach (DataRow mdr in patient.Rows)
                {

                    // id_manage goes into the hidden Column20, which button21 reads as Cells[0] to
                    // open that entry; the remaining six values fill the drug, management text,
                    // ADR, DRP, ME and follower columns in order.
                    dataGridView2.Rows.Add(mdr["id_manage"].ToString(), mdr["drug"].ToString(), mdr["txt_manage"].ToString(),
                        mdr["adr"].ToString(), mdr["drp"].ToString(), mdr["me"].ToString(),
                                                      mdr["user_last_update"].ToString());


                }

            }
        }
        /// <summary>
        /// Fills dataGridView1 at startup and after the close buttons. Its typepop, hn and showpop
        /// parameters hide the static fields of the same names, while drugevent and show_manager
        /// are still read from the statics.
        /// </summary>
        private void loaddata_no_app(string typepop, string hn, string an, bool showpop)
        {
            dataGridView1.Rows.Clear();
            string selectpatient = "";
            string anq = " ";
            // Callers pass an empty string to mean all ANs; any other value is added as an exact
            // AN match.
            if (an != "")
            {
                anq = " and an = '" + esc(an) + "'";
            }
            string mjm = " ";
            if (show_manager == "N")
            {
                mjm = " and manage_user is null ";
            }
            // "o" mode takes every row with a NULL an for that hn, with no date, event, true_case
            // or show_manager condition.
            if (typepop == "o")
            {
                selectpatient = @" SELECT *
 FROM
 lab_drug_result
 where  an is null  and hn = '" + esc(hn) + @"' ";
                
            }
            else
            {
                // DATEDIFF(CURDATE(),date_alert) < 7 keeps alerts dated today and the six days
                // before. For example, an alert from six days ago gives 6 and stays, and one from
                // seven days ago gives 7 and is dropped.
                if (typepop == "i" && drugevent == "Drug-Trigger")
                {
                    selectpatient = @"SELECT *
FROM
lab_drug_result
where 
 an <> '' 
" + mjm + anq + @" and true_case = 'Y'  and (drug_event = 'Drug-Trigger')   and DATEDIFF(CURDATE(),date_alert) < 7 ";
                }
                else if (typepop == "i" && drugevent == "Drug-Lab")
                {
                    // Drug-Lab also requires appropriate is NULL, so an alert leaves this view
                    // once button20_Click_1, button25 or button26 records an appropriateness code.
                    selectpatient = @"SELECT *
FROM
lab_drug_result
where 
 an <> '' 
" + mjm + anq + @" and true_case = 'Y'  and (drug_event = 'Drug-Lab')   and appropriate is NULL  and DATEDIFF(CURDATE(),date_alert) < 7 ";
                }
                else if (typepop == "i" && drugevent == "")
                {
                    // With an empty drugevent there is no event or date limit, only the AN,
                    // manage_user and true_case conditions.
                    selectpatient = @"SELECT *
FROM
lab_drug_result
where 
 an <> '' 
" + mjm + anq + @" and true_case = 'Y'  ";
                }
            }


            DataTable patient = ConnectionStr.executsql_intra(selectpatient);
            if (patient.Rows.Count > 0)
            {
                // i stays 0 while rows are added, so each No cell first reads "0"; the loop after
                // the sort renumbers them.
                int i = 0;

                foreach (DataRow mdr in patient.Rows)
                {
                    string appropriate = "";
                    string appropriate_y = "";
                    string appropriate_y_3 = "";
                    // appropriate code 1 reads the appropriate_y sub-code and copies
                    // appropriate_y_3 as a note. Code 2 reads appropriate_n and takes the note
                    // from appropriate_n_2 or appropriate_n_3. Codes 3 and 4 set only the main
                    // label. Any other value, NULL included since it prints as "", leaves all
                    // three blank.
                    if (mdr["appropriate"].ToString() == "1")
                    {
                        appropriate = "เหมาะสม";
                        if (mdr["appropriate_y"].ToString() == "1")
                        {
                            appropriate_y = "ขนาด/interval เหมาะสม";
                        }
                        else if (mdr["appropriate_y"].ToString() == "2")
                        {
                            appropriate_y = "ใช้อื่นๆเหมาะสม";
                        }
                        else if (mdr["appropriate_y"].ToString() == "3")
                        {
                            appropriate_y = "อื่นๆ";
                        }

                        appropriate_y_3 = mdr["appropriate_y_3"].ToString();
                    }
                    else if (mdr["appropriate"].ToString() == "2")
                    {
                        // For code 2 the sub-label also goes into appropriate_y, so the g_a2
                        // column holds either the _y or the _n sub-label depending on the main
                        // code.
                        appropriate = "ไม่เหมาะสม";
                        if (mdr["appropriate_n"].ToString() == "1")
                        {
                            appropriate_y = "Consult";
                        }
                        else if (mdr["appropriate_n"].ToString() == "2")
                        {
                            appropriate_y = "ไม่ Consult ";
                            appropriate_y_3 = mdr["appropriate_n_2"].ToString();
                        }
                        else if (mdr["appropriate_n"].ToString() == "3")
                        {
                            appropriate_y = "อื่นๆ";
                            appropriate_y_3 = mdr["appropriate_n_3"].ToString();
                        }
                    }
                    else if (mdr["appropriate"].ToString() == "3")
                    {
                        appropriate = "มีการจัดการก่อนหน้าแล้ว";
                    }
                    else if (mdr["appropriate"].ToString() == "4")
                    {
                        appropriate = "ประเมินไม่ได้";
                    }

                    // consult codes 1 to 3 and consult_result codes 1 to 4 map to fixed labels; an
                    // unknown or NULL code shows blank.
                    string consult = "";
                    if (mdr["consult"].ToString() == "1")
                    {
                        consult = "ยืนยัน";
                    }
                    else if (mdr["consult"].ToString() == "2")
                    {
                        consult = "แก้ไข";
                    }
                    else if (mdr["consult"].ToString() == "3")
                    {
                        consult = "ติดตามไม่ได้";
                    }
                    //consult_result

                    string consult_result = "";
                    if (mdr["consult_result"].ToString() == "1")
                    {
                        consult_result = "เปลี่ยน Dose";
                    }
                    else if (mdr["consult_result"].ToString() == "2")
                    {
                        consult_result = "เปลี่ยน interval";
                    }
                    else if (mdr["consult_result"].ToString() == "3")
                    {
                        consult_result = "OFF/HOLD";
                    }
                    else if (mdr["consult_result"].ToString() == "4")
                    {
                        consult_result = "Monitor LAB";
                    }

                    // adr, drp and me use the same three labels for codes 1, 2 and 3 that getname
                    // returns, and blank for anything else.
                    string adr = "";
                    if (mdr["adr"].ToString() == "1")
                    {
                        adr = "เกิด";
                    }
                    else if (mdr["adr"].ToString() == "2")
                    {
                        adr = "ไม่เกิด";
                    }
                    else if (mdr["adr"].ToString() == "3")
                    {
                        adr = "ติดตามไม่ได้";
                    }
                    string drp = "";
                    if (mdr["drp"].ToString() == "1")
                    {
                        drp = "เกิด";
                    }
                    else if (mdr["drp"].ToString() == "2")
                    {
                        drp = "ไม่เกิด";
                    }
                    else if (mdr["drp"].ToString() == "3")
                    {
                        drp = "ติดตามไม่ได้";
                    }

                    string me = "";
                    if (mdr["me"].ToString() == "1")
                    {
                        me = "เกิด";
                    }
                    else if (mdr["me"].ToString() == "2")
                    {
                        me = "ไม่เกิด";
                    }
                    else if (mdr["me"].ToString() == "3")
                    {
                        me = "ติดตามไม่ได้";
                    }

                    // In "i" mode with showpop false, this costs one lab_drug_manager query per
                    // alert. Skipped alerts add no row and take no number.
                    if (typepop == "i")
                    {
                        if (showpop == false)
                        {
                            if (managedruglab(mdr["an"].ToString(), mdr["drug"].ToString(), mdr["lab"].ToString()))
                            {
                                continue;
                            }
                        }
                    }

                    // The 30 values line up with dataGridView1's 30 columns in designer order.
                    // g_a1 to g_a3 get the decoded appropriateness, g_trigger gets trigger_st,
                    // g_manage_user gets the raw manage_user, and the last column, g_an, gets the
                    // AN that every detail loader reads. The nameuserfromlogin, namept and
                    // wardname calls run once per row.
                    dataGridView1.Rows.Add((i.ToString()), oi.opdipd.nameuserfromlogin(mdr["user_alert"].ToString()),
                                                      mdr["hn"].ToString(), oi.opdipd.namept(mdr["hn"].ToString()),
                                                      oi.opdipd.wardname(mdr["ward"].ToString()), mdr["drug"].ToString(), mdr["lab"].ToString(),
                                      mdr["lab_now"].ToString(), mdr["drugusage"].ToString(), mdr["id"].ToString(),
                                      mdr["drug_event"].ToString(), mdr["date_time_alert"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_follow"].ToString()),
                                      appropriate, appropriate_y, appropriate_y_3,
                                      mdr["manage"].ToString(), consult,
                                      consult_result, adr, drp, me, mdr["status_follow"].ToString(), mdr["true_case"].ToString(),
                                      mdr["trigger_st"].ToString(), oi.opdipd.nameuserfromlogin(mdr["user_send"].ToString()), mdr["date_time_send"].ToString(),
                                      mdr["manage_user"].ToString(), mdr["manage_datetime"].ToString(),mdr["an"].ToString()
                                          );

                }

                // The cells hold strings, so this sort compares the id text rather than numbers;
                // for example, "9" comes above "10".
                dataGridView1.Sort(dataGridView1.Columns["g_id"], ListSortDirection.Descending);
                // Numbers the rows 1 to n in their order after the sort. It paints red every row
                // whose g_a1 is blank, that is, whose appropriate code is not 1 to 4.
                foreach (DataGridViewRow dgvrdgvr in dataGridView1.Rows)
                {
                    i++;
                    dgvrdgvr.Cells[0].Value = (i.ToString());
                    if (dgvrdgvr.Cells["g_a1"].Value.ToString().Trim() == "")
                    {
                        dgvrdgvr.DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
            }

            // Makes the first row current so that the CurrentRow reads in Load and in the buttons
            // have a row. Because row is always 0, the inner check only repeats the Count test.
            if (dataGridView1.Rows.Count > 0)
            {
                int row = 0;
                if (row >= 0 && row < dataGridView1.Rows.Count)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[0];
                }

            }

        }

        /// <summary>
        /// Returns true when lab_drug_manager has at least one entry for exactly this AN, drug and
        /// lab, and false on an empty result. It is public static, so it can be called without a
        /// form instance.
        /// </summary>
        public static bool managedruglab(string an, string drug, string lab)
        {
            string selectpatient = "SELECT *\nFROM\nlab_drug_manager\nwhere an = '" + esc(an) + "'\nand drug = '" + esc(drug) + "' \nand lab = '" + esc(lab) + "' ";
            DataTable patient = ConnectionStr.executsql_intra(selectpatient);
            if (patient.Rows.Count > 0)
            {

                return true;

            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Rebuilds dataGridView1 for the context menu and loaddataevent. The filters join with
        /// AND. All three grids are cleared first, so when nothing matches, no detail from a
        /// previous AN remains on screen.
        /// </summary>
        private void loaddata(string an, string lab, string drug, string drugevent_)
        {

            dataGridView1.Rows.Clear();
            dgv_manage.Rows.Clear();
            dataGridView2.Rows.Clear();
            string selectpatient;
            string anq = " ";
            if (an != "")
            {
                anq = " and an = '" + esc(an) + "'";
            }
            string labdurgq = " ";
            // The drug condition is added only together with a lab, so mndruglab passes both; a
            // lab with an empty drug matches only drug = ''.
            if (lab != "")
            {
                labdurgq = " and lab= '" + esc(lab) + "' and drug =  '" + esc(drug) + "'";
            }
            string drugeventclick = " ";
            if (drugevent_ != "")
            {
                // "LAB" stands for both alert events; any other non-empty value is matched exactly
                // against drug_event.
                if (drugevent_ == "LAB")
                {
                    drugeventclick = " and (drug_event = 'Drug-Trigger' or drug_event = 'Drug-Lab') ";
                }
                else
                {
                    drugeventclick = " and drug_event = '" + esc(drugevent_) + "'";
                }
            }

            if (typepop == "i")
            {
                // In "i" mode the list of ANs comes from the an_stat rows with a NULL dchdate,
                // read through HosxpReader and optionally narrowed to one AN. lab_drug_result is
                // then queried once for each of those ANs.
                selectpatient = @" select an from an_stat  where dchdate is null " + anq + @" ";
                MySqlDataReader an_wardwait = ConnectionStr.HosxpReader(selectpatient, null);
                // i keeps counting across ANs, so No runs 1 to n in insertion order and, unlike in
                // loaddata_no_app, is not renumbered after the sort.
                int i = 0;
                while (an_wardwait.Read())
                {
                    // The per-AN query keeps true cases only, adds the lab/drug and event
                    // conditions, and returns the newest id first.
                    selectpatient = @" select * from lab_drug_result  where an ='" + esc(an_wardwait["an"].ToString())
                         + "' and true_case = 'Y'" + labdurgq + drugeventclick + " order by  id desc ";
                    DataTable patient = ConnectionStr.executsql_intra(selectpatient);
                    if (patient.Rows.Count > 0)
                    {

                        foreach (DataRow mdr in patient.Rows)
                        {
                            string appropriate = "";
                            string appropriate_y = "";
                            string appropriate_y_3 = "";
                            // Same code-to-label decoding as loaddata_no_app, except that this
                            // copy has no branch for appropriate code 4, so that code shows blank
                            // here.
                            if (mdr["appropriate"].ToString() == "1")
                            {
                                appropriate = "เหมาะสม";
                                if (mdr["appropriate_y"].ToString() == "1")
                                {
                                    appropriate_y = "ขนาด/interval เหมาะสม";
                                }
                                else if (mdr["appropriate_y"].ToString() == "2")
                                {
                                    appropriate_y = "ใช้อื่นๆเหมาะสม";
                                }
                                else if (mdr["appropriate_y"].ToString() == "3")
                                {
                                    appropriate_y = "อื่นๆ";
                                }
                                appropriate_y_3 = mdr["appropriate_y_3"].ToString();
                            }
                            else if (mdr["appropriate"].ToString() == "2")
                            {
                                appropriate = "ไม่เหมาะสม";
                                if (mdr["appropriate_n"].ToString() == "1")
                                {
                                    appropriate_y = "Consult";
                                }
                                else if (mdr["appropriate_n"].ToString() == "2")
                                {
                                    appropriate_y = "ไม่ Consult ";
                                    appropriate_y_3 = mdr["appropriate_n_2"].ToString();
                                }
                                else if (mdr["appropriate_n"].ToString() == "3")
                                {
                                    appropriate_y = "อื่นๆ";
                                    appropriate_y_3 = mdr["appropriate_n_3"].ToString();
                                }
                            }
                            else if (mdr["appropriate"].ToString() == "3")
                            {

                                appropriate = "มีการจัดการก่อนหน้าแล้ว";


                            }

                            string consult = "";
                            if (mdr["consult"].ToString() == "1")
                            {
                                consult = "ยืนยัน";
                            }
                            else if (mdr["consult"].ToString() == "2")
                            {
                                consult = "แก้ไข";
                            }
                            else if (mdr["consult"].ToString() == "3")
                            {
                                consult = "ติดตามไม่ได้";
                            }
                            //consult_result

                            string consult_result = "";
                            if (mdr["consult_result"].ToString() == "1")
                            {
                                consult_result = "เปลี่ยน Dose";
                            }
                            else if (mdr["consult_result"].ToString() == "2")
                            {
                                consult_result = "เปลี่ยน interval";
                            }
                            else if (mdr["consult_result"].ToString() == "3")
                            {
                                consult_result = "OFF/HOLD";
                            }
                            else if (mdr["consult_result"].ToString() == "4")
                            {
                                consult_result = "Monitor LAB";
                            }

                            string adr = "";
                            if (mdr["adr"].ToString() == "1")
                            {
                                adr = "เกิด";
                            }
                            else if (mdr["adr"].ToString() == "2")
                            {
                                adr = "ไม่เกิด";
                            }
                            else if (mdr["adr"].ToString() == "3")
                            {
                                adr = "ติดตามไม่ได้";
                            }

                            string drp = "";
                            if (mdr["drp"].ToString() == "1")
                            {
                                drp = "เกิด";
                            }
                            else if (mdr["drp"].ToString() == "2")
                            {
                                drp = "ไม่เกิด";
                            }
                            else if (mdr["drp"].ToString() == "3")
                            {
                                drp = "ติดตามไม่ได้";
                            }

                            string me = "";
                            if (mdr["me"].ToString() == "1")
                            {
                                me = "เกิด";
                            }
                            else if (mdr["me"].ToString() == "2")
                            {
                                me = "ไม่เกิด";
                            }
                            else if (mdr["me"].ToString() == "3")
                            {
                                me = "ติดตามไม่ได้";
                            }

                            i++;
                            // Same 30-column layout as in loaddata_no_app; i is incremented before
                            // each add, so the first row gets "1".
                            dataGridView1.Rows.Add((i.ToString()), oi.opdipd.nameuserfromlogin(mdr["user_alert"].ToString()),
                                                      mdr["hn"].ToString(), oi.opdipd.namept(mdr["hn"].ToString()),
                                                      oi.opdipd.wardname(mdr["ward"].ToString()), mdr["drug"].ToString(), mdr["lab"].ToString(),
                                      mdr["lab_now"].ToString(), mdr["drugusage"].ToString(), mdr["id"].ToString(),
                                      mdr["drug_event"].ToString(), mdr["date_time_alert"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_follow"].ToString()),
                                      appropriate, appropriate_y, appropriate_y_3,
                                      mdr["manage"].ToString(), consult,
                                      consult_result, adr, drp, me, mdr["status_follow"].ToString(), mdr["true_case"].ToString(),
                                      mdr["trigger_st"].ToString(), oi.opdipd.nameuserfromlogin(mdr["user_send"].ToString()), mdr["date_time_send"].ToString(),
                                      mdr["manage_user"].ToString(), mdr["manage_datetime"].ToString(),mdr["an"].ToString()
                                          );
                        }
                        // The pink background marks rows whose trigger_st is "Y". This
                        // recolouring, the sort, the selection and the detail reload run again
                        // after every AN that has results, so the final state is the one left
                        // after the last such AN.
                        foreach (DataGridViewRow row in dataGridView1.Rows)
                        {
                            if (row.Cells["g_trigger"].Value.ToString()=="Y")
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(250, 219, 216); // สีชมพู
                            }
                        }

                        // After the sort, row 0 holds the greatest id text among all ANs loaded so
                        // far, and loadsend and loadmanager load that row's AN.
                        dataGridView1.Sort(dataGridView1.Columns["g_id"], ListSortDirection.Descending);
                        if (dataGridView1.Rows.Count > 0)
                        {
                            int row = 0;
                            if (row >= 0 && row < dataGridView1.Rows.Count)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[0];
                            }

                        }
                        loadsend(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
                        loadmanager(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
                    }
                }
                // Closed once every AN from an_stat has been read; no reader is opened in the "o"
                // branch.
                an_wardwait.Close();
            }
            else
            {
                // The "o" branch ignores all four parameters and lists every true case for
                // f_main_opd.hn_st.
                selectpatient = @" select * from lab_drug_result  where hn ='" + esc(f_main_opd.hn_st) + @"' and true_case = 'Y' order by  id desc ";
                DataTable patient = ConnectionStr.executsql_intra(selectpatient);
                int i = 0;
                if (patient.Rows.Count > 0)
                {

                    foreach (DataRow mdr in patient.Rows)
                    {
                        string appropriate = "";
                        string appropriate_y = "";
                        string appropriate_y_3 = "";
                        // Same decoding as in the "i" branch, again with no label for appropriate
                        // code 4.
                        if (mdr["appropriate"].ToString() == "1")
                        {
                            appropriate = "เหมาะสม";
                            if (mdr["appropriate_y"].ToString() == "1")
                            {
                                appropriate_y = "ขนาด/interval เหมาะสม";
                            }
                            else if (mdr["appropriate_y"].ToString() == "2")
                            {
                                appropriate_y = "ใช้อื่นๆเหมาะสม";
                            }
                            else if (mdr["appropriate_y"].ToString() == "3")
                            {
                                appropriate_y = "อื่นๆ";
                            }
                            appropriate_y_3 = mdr["appropriate_y_3"].ToString();
                        }
                        else if (mdr["appropriate"].ToString() == "2")
                        {
                            appropriate = "ไม่เหมาะสม";
                            if (mdr["appropriate_n"].ToString() == "1")
                            {
                                appropriate_y = "Consult";
                            }
                            else if (mdr["appropriate_n"].ToString() == "2")
                            {
                                appropriate_y = "ไม่ Consult ";
                                appropriate_y_3 = mdr["appropriate_n_2"].ToString();
                            }
                            else if (mdr["appropriate_n"].ToString() == "3")
                            {
                                appropriate_y = "อื่นๆ";
                                appropriate_y_3 = mdr["appropriate_n_3"].ToString();
                            }
                        }
                        else if (mdr["appropriate"].ToString() == "3")
                        {

                            appropriate = "มีการจัดการก่อนหน้าแล้ว";


                        }

                        string consult = "";
                        if (mdr["consult"].ToString() == "1")
                        {
                            consult = "ยืนยัน";
                        }
                        else if (mdr["consult"].ToString() == "2")
                        {
                            consult = "แก้ไข";
                        }
                        else if (mdr["consult"].ToString() == "3")
                        {
                            consult = "ติดตามไม่ได้";
                        }
                        //consult_result

                        string consult_result = "";
                        if (mdr["consult_result"].ToString() == "1")
                        {
                            consult_result = "เปลี่ยน Dose";
                        }
                        else if (mdr["consult_result"].ToString() == "2")
                        {
                            consult_result = "เปลี่ยน interval";
                        }
                        else if (mdr["consult_result"].ToString() == "3")
                        {
                            consult_result = "OFF/HOLD";
                        }
                        else if (mdr["consult_result"].ToString() == "4")
                        {
                            consult_result = "Monitor LAB";
                        }

                        string adr = "";
                        if (mdr["adr"].ToString() == "1")
                        {
                            adr = "เกิด";
                        }
                        else if (mdr["adr"].ToString() == "2")
                        {
                            adr = "ไม่เกิด";
                        }
                        else if (mdr["adr"].ToString() == "3")
                        {
                            adr = "ติดตามไม่ได้";
                        }

                        string drp = "";
                        if (mdr["drp"].ToString() == "1")
                        {
                            drp = "เกิด";
                        }
                        else if (mdr["drp"].ToString() == "2")
                        {
                            drp = "ไม่เกิด";
                        }
                        else if (mdr["drp"].ToString() == "3")
                        {
                            drp = "ติดตามไม่ได้";
                        }

                        string me = "";
                        if (mdr["me"].ToString() == "1")
                        {
                            me = "เกิด";
                        }
                        else if (mdr["me"].ToString() == "2")
                        {
                            me = "ไม่เกิด";
                        }
                        else if (mdr["me"].ToString() == "3")
                        {
                            me = "ติดตามไม่ได้";
                        }

                        i++;
                        dataGridView1.Rows.Add((i.ToString()), oi.opdipd.nameuserfromlogin(mdr["user_alert"].ToString()),
                                          mdr["hn"].ToString(), oi.opdipd.namept(mdr["hn"].ToString()),
                                          oi.opdipd.wardname(mdr["ward"].ToString()), mdr["drug"].ToString(), mdr["lab"].ToString(),
                                      mdr["lab_now"].ToString(), mdr["drugusage"].ToString(), mdr["id"].ToString(),
                                      mdr["drug_event"].ToString(), mdr["date_time_alert"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_follow"].ToString()),
                                      appropriate, appropriate_y, appropriate_y_3,
                                      mdr["manage"].ToString(), consult,
                                      consult_result, adr, drp, me, mdr["status_follow"].ToString(), mdr["true_case"].ToString(), mdr["trigger_st"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_send"].ToString()), mdr["date_time_send"].ToString(),
                                      mdr["manage_user"].ToString(),mdr["manage_datetime"].ToString(), mdr["an"].ToString()
                                          );
                    }
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.Cells["g_trigger"].Value.ToString() == "Y")
                        {
                            row.DefaultCellStyle.BackColor = Color.FromArgb(250, 219, 216); // สีชมพู
                        }
                    }
                    dataGridView1.Sort(dataGridView1.Columns["g_id"], ListSortDirection.Descending);
                    if (dataGridView1.Rows.Count > 0)
                    {
                        int row = 0;
                        if (row >= 0 && row < dataGridView1.Rows.Count)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[0];
                        }

                    }
                    // In this mode loadsend ignores the AN and filters by the static hn, while
                    // loadmanager still filters by the AN cell, which is empty for rows with a
                    // NULL an.
                    loadsend(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
                    loadmanager(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
                }
            }


        }
        /// <summary>
        /// Report view: fills dataGridView1 with true-case alerts whose date_alert lies between d1
        /// and d2, narrowed by event, department, follower and ward. The detail grids are left as
        /// they were.
        /// </summary>
        private void loaddata_rp(string depcode, string user_follow, string drugevent_, string d1, string d2,string ward)
        {
            dataGridView1.Rows.Clear();
           
            string selectpatient;
            string ward_q = " ";
            // "ALL" skips a condition. Otherwise the ward name is turned into a code with
            // wardcode, and the department name with GetDepCode, before comparing.
            if (ward != "ALL")
            {
                ward_q = @" and ward = '" + esc(Convert.ToString(oi.opdipd.wardcode(ward))) + @"'";
            }
            string drugevent_q = " ";
            if (drugevent_ != "ALL")
            {
                drugevent_q = " and drug_event = '" + esc(drugevent_) + "'";
            }
            string dep_code = " ";
            if (depcode != "ALL")
            {
                dep_code = " and dep_code = '" + esc(Convert.ToString(oi.opdipd.GetDepCode(depcode))) + @"' ";
            }
            string user = "";
            // The follower name is turned into a login. An empty result, for example for a name
            // with no match, adds no user condition.
            string userqq = oi.opdipd.loginfromname(user_follow);
            if (userqq != "")
            {
                user = " and user_follow = '" + esc(userqq) + "'  ";
            }

            // BETWEEN includes both ends. d1 and d2 are compared with date_alert exactly as the
            // dialog left them, so their text format must suit MySQL.
            selectpatient = @" select * from lab_drug_result  where date_alert between '"
                    + esc(d1) + @"' and '" + esc(d2) + @"' and true_case = 'Y'" + drugevent_q + dep_code + user + ward_q + @" order by  id desc ";

            DataTable patient = ConnectionStr.executsql_intra(selectpatient);
            if (patient.Rows.Count > 0)
            {
                int i = 0;

                foreach (DataRow mdr in patient.Rows)
                {
                    string appropriate = "";
                    string appropriate_y = "";
                    string appropriate_y_3 = "";
                    // Same decoding as loaddata, with no label for appropriate code 4.
                    if (mdr["appropriate"].ToString() == "1")
                    {
                        appropriate = "เหมาะสม";
                        if (mdr["appropriate_y"].ToString() == "1")
                        {
                            appropriate_y = "ขนาด/interval เหมาะสม";
                        }
                        else if (mdr["appropriate_y"].ToString() == "2")
                        {
                            appropriate_y = "ใช้อื่นๆเหมาะสม";
                        }
                        else if (mdr["appropriate_y"].ToString() == "3")
                        {
                            appropriate_y = "อื่นๆ";
                        }
                        appropriate_y_3 = mdr["appropriate_y_3"].ToString();
                    }
                    else if (mdr["appropriate"].ToString() == "2")
                    {
                        appropriate = "ไม่เหมาะสม";
                        if (mdr["appropriate_n"].ToString() == "1")
                        {
                            appropriate_y = "Consult";
                        }
                        else if (mdr["appropriate_n"].ToString() == "2")
                        {
                            appropriate_y = "ไม่ Consult ";
                            appropriate_y_3 = mdr["appropriate_n_2"].ToString();
                        }
                        else if (mdr["appropriate_n"].ToString() == "3")
                        {
                            appropriate_y = "อื่นๆ";
                            appropriate_y_3 = mdr["appropriate_n_3"].ToString();
                        }
                    }
                    else if (mdr["appropriate"].ToString() == "3")
                    {

                        appropriate = "มีการจัดการก่อนหน้าแล้ว";


                    }

                    string consult = "";
                    if (mdr["consult"].ToString() == "1")
                    {
                        consult = "ยืนยัน";
                    }
                    else if (mdr["consult"].ToString() == "2")
                    {
                        consult = "แก้ไข";
                    }
                    else if (mdr["consult"].ToString() == "3")
                    {
                        consult = "ติดตามไม่ได้";
                    }
                    //consult_result

                    string consult_result = "";
                    if (mdr["consult_result"].ToString() == "1")
                    {
                        consult_result = "เปลี่ยน Dose";
                    }
                    else if (mdr["consult_result"].ToString() == "2")
                    {
                        consult_result = "เปลี่ยน interval";
                    }
                    else if (mdr["consult_result"].ToString() == "3")
                    {
                        consult_result = "OFF/HOLD";
                    }
                    else if (mdr["consult_result"].ToString() == "4")
                    {
                        consult_result = "Monitor LAB";
                    }

                    string adr = "";
                    if (mdr["adr"].ToString() == "1")
                    {
                        adr = "เกิด";
                    }
                    else if (mdr["adr"].ToString() == "2")
                    {
                        adr = "ไม่เกิด";
                    }
                    else if (mdr["adr"].ToString() == "3")
                    {
                        adr = "ติดตามไม่ได้";
                    }

                    string drp = "";
                    if (mdr["drp"].ToString() == "1")
                    {
                        drp = "เกิด";
                    }
                    else if (mdr["drp"].ToString() == "2")
                    {
                        drp = "ไม่เกิด";
                    }
                    else if (mdr["drp"].ToString() == "3")
                    {
                        drp = "ติดตามไม่ได้";
                    }

                    string me = "";
                    if (mdr["me"].ToString() == "1")
                    {
                        me = "เกิด";
                    }
                    else if (mdr["me"].ToString() == "2")
                    {
                        me = "ไม่เกิด";
                    }
                    else if (mdr["me"].ToString() == "3")
                    {
                        me = "ติดตามไม่ได้";
                    }


                    // i is still 0 here; numbering happens after the sort.
                    dataGridView1.Rows.Add((i.ToString()), oi.opdipd.nameuserfromlogin(mdr["user_alert"].ToString()),
                                          mdr["hn"].ToString(), oi.opdipd.namept(mdr["hn"].ToString()),
                                          oi.opdipd.wardname(mdr["ward"].ToString()),
                                          mdr["drug"].ToString(), mdr["lab"].ToString(),
                                      mdr["lab_now"].ToString(), mdr["drugusage"].ToString(), mdr["id"].ToString(),
                                      mdr["drug_event"].ToString(), mdr["date_time_alert"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_follow"].ToString()),
                                      appropriate, appropriate_y, appropriate_y_3,
                                      mdr["manage"].ToString(), consult,
                                      consult_result, adr, drp, me, mdr["status_follow"].ToString(), mdr["true_case"].ToString(), mdr["trigger_st"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_send"].ToString()), mdr["date_time_send"].ToString(),
                                      mdr["manage_user"].ToString(), mdr["manage_datetime"].ToString(), mdr["an"].ToString()
                                          );

                }

                dataGridView1.Sort(dataGridView1.Columns["g_id"], ListSortDirection.Descending);
                // Colours: a pink background for trigger "Y", crimson text when g_a1 has a label
                // and blue text when manage_user is set. Blue is applied last, so a row that is
                // both assessed and managed ends up blue.
                foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                {
                    i++;
                    dgvr.Cells[0].Value = (i.ToString());
                    if (dgvr.Cells["g_trigger"].Value.ToString() == "Y")
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.FromArgb(250, 219, 216); // สีชมพู
                    }
                    if (dgvr.Cells["g_a1"].Value.ToString().Trim() != "")
                    {
                        dgvr.DefaultCellStyle.ForeColor = Color.Crimson;
                    }
                    if (dgvr.Cells["g_manage_user"].Value.ToString().Trim() != "")
                    {
                        dgvr.DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
            }
        }
        /// <summary>
        /// Same as loaddata_rp but with no date range, and only alerts whose appropriate is NULL,
        /// so it lists every unassessed true case that matches the other criteria.
        /// </summary>
        private void loaddata_rp_non_manage(string depcode, string user_follow, string drugevent_, string d1, string d2, string ward)
        {
            dataGridView1.Rows.Clear();

            string selectpatient;
            string ward_q = " ";
            if (ward != "ALL")
            {
                ward_q = @" and ward = '" + esc(Convert.ToString(oi.opdipd.wardcode(ward))) + @"'";
            }
            string drugevent_q = " ";
            if (drugevent_ != "ALL")
            {
                drugevent_q = " and drug_event = '" + esc(drugevent_) + "'";
            }
            string dep_code = " ";
            if (depcode != "ALL")
            {
                dep_code = " and dep_code = '" + esc(Convert.ToString(oi.opdipd.GetDepCode(depcode))) + @"' ";
            }
            string user = "";
            string userqq = oi.opdipd.loginfromname(user_follow);
            if (userqq != "")
            {
                user = " and user_follow = '" + esc(userqq) + "'  ";
            }

            // Because appropriate is NULL in every row, g_a1 is always blank here, and only the
            // pink and blue rules can change a row's colour.
            selectpatient = @" select * from lab_drug_result  where   true_case = 'Y'" + drugevent_q + dep_code + user + ward_q + @" and appropriate is null  order by  id desc ";

            DataTable patient = ConnectionStr.executsql_intra(selectpatient);
            if (patient.Rows.Count > 0)
            {
                int i = 0;

                foreach (DataRow mdr in patient.Rows)
                {
                    string appropriate = "";
                    string appropriate_y = "";
                    string appropriate_y_3 = "";
                    // The decoding is kept even though the appropriate branches cannot match in
                    // this query; only the consult, result and outcome labels can be filled.
                    if (mdr["appropriate"].ToString() == "1")
                    {
                        appropriate = "เหมาะสม";
                        if (mdr["appropriate_y"].ToString() == "1")
                        {
                            appropriate_y = "ขนาด/interval เหมาะสม";
                        }
                        else if (mdr["appropriate_y"].ToString() == "2")
                        {
                            appropriate_y = "ใช้อื่นๆเหมาะสม";
                        }
                        else if (mdr["appropriate_y"].ToString() == "3")
                        {
                            appropriate_y = "อื่นๆ";
                        }
                        appropriate_y_3 = mdr["appropriate_y_3"].ToString();
                    }
                    else if (mdr["appropriate"].ToString() == "2")
                    {
                        appropriate = "ไม่เหมาะสม";
                        if (mdr["appropriate_n"].ToString() == "1")
                        {
                            appropriate_y = "Consult";
                        }
                        else if (mdr["appropriate_n"].ToString() == "2")
                        {
                            appropriate_y = "ไม่ Consult ";
                            appropriate_y_3 = mdr["appropriate_n_2"].ToString();
                        }
                        else if (mdr["appropriate_n"].ToString() == "3")
                        {
                            appropriate_y = "อื่นๆ";
                            appropriate_y_3 = mdr["appropriate_n_3"].ToString();
                        }
                    }
                    else if (mdr["appropriate"].ToString() == "3")
                    {

                        appropriate = "มีการจัดการก่อนหน้าแล้ว";


                    }

                    string consult = "";
                    if (mdr["consult"].ToString() == "1")
                    {
                        consult = "ยืนยัน";
                    }
                    else if (mdr["consult"].ToString() == "2")
                    {
                        consult = "แก้ไข";
                    }
                    else if (mdr["consult"].ToString() == "3")
                    {
                        consult = "ติดตามไม่ได้";
                    }
                    //consult_result

                    string consult_result = "";
                    if (mdr["consult_result"].ToString() == "1")
                    {
                        consult_result = "เปลี่ยน Dose";
                    }
                    else if (mdr["consult_result"].ToString() == "2")
                    {
                        consult_result = "เปลี่ยน interval";
                    }
                    else if (mdr["consult_result"].ToString() == "3")
                    {
                        consult_result = "OFF/HOLD";
                    }
                    else if (mdr["consult_result"].ToString() == "4")
                    {
                        consult_result = "Monitor LAB";
                    }

                    string adr = "";
                    if (mdr["adr"].ToString() == "1")
                    {
                        adr = "เกิด";
                    }
                    else if (mdr["adr"].ToString() == "2")
                    {
                        adr = "ไม่เกิด";
                    }
                    else if (mdr["adr"].ToString() == "3")
                    {
                        adr = "ติดตามไม่ได้";
                    }

                    string drp = "";
                    if (mdr["drp"].ToString() == "1")
                    {
                        drp = "เกิด";
                    }
                    else if (mdr["drp"].ToString() == "2")
                    {
                        drp = "ไม่เกิด";
                    }
                    else if (mdr["drp"].ToString() == "3")
                    {
                        drp = "ติดตามไม่ได้";
                    }

                    string me = "";
                    if (mdr["me"].ToString() == "1")
                    {
                        me = "เกิด";
                    }
                    else if (mdr["me"].ToString() == "2")
                    {
                        me = "ไม่เกิด";
                    }
                    else if (mdr["me"].ToString() == "3")
                    {
                        me = "ติดตามไม่ได้";
                    }


                    // Same 30-column layout; numbering and colours follow the sort below.
                    dataGridView1.Rows.Add((i.ToString()), oi.opdipd.nameuserfromlogin(mdr["user_alert"].ToString()),
                                          mdr["hn"].ToString(), oi.opdipd.namept(mdr["hn"].ToString()), oi.opdipd.wardname(mdr["ward"].ToString()),
                                          mdr["drug"].ToString(), mdr["lab"].ToString(),
                                      mdr["lab_now"].ToString(), mdr["drugusage"].ToString(), mdr["id"].ToString(),
                                      mdr["drug_event"].ToString(), mdr["date_time_alert"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_follow"].ToString()),
                                      appropriate, appropriate_y, appropriate_y_3,
                                      mdr["manage"].ToString(), consult,
                                      consult_result, adr, drp, me, mdr["status_follow"].ToString(), mdr["true_case"].ToString(), mdr["trigger_st"].ToString(),
                                      oi.opdipd.nameuserfromlogin(mdr["user_send"].ToString()), mdr["date_time_send"].ToString(),
                                      mdr["manage_user"].ToString(), mdr["manage_datetime"].ToString(), mdr["an"].ToString()
                                          );

                }

                dataGridView1.Sort(dataGridView1.Columns["g_id"], ListSortDirection.Descending);
                foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                {
                    i++;
                    dgvr.Cells[0].Value = (i.ToString());
                    if (dgvr.Cells["g_trigger"].Value.ToString() == "Y")
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.FromArgb(250, 219, 216); // สีชมพู
                    }
                    if (dgvr.Cells["g_a1"].Value.ToString().Trim() != "")
                    {
                        dgvr.DefaultCellStyle.ForeColor = Color.Crimson;
                    }
                    if (dgvr.Cells["g_manage_user"].Value.ToString().Trim() != "")
                    {
                        dgvr.DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
            }
        }
        /// <summary>
        /// Each cell click, header cells included, makes the row current and then rebuilds both
        /// detail panes through cellclick.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            cellclick();
        }
        private void cellclick()
        {
            // loadpic reads the lab from dgv_manage's current row, so loadsend must refill
            // dgv_manage for the same AN, and the clicked alert's row is made current, before
            // loadpic runs.
            loadsend(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
            loadmanager(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
            // Makes current the dgv_manage row whose g_id_alert equals the clicked alert's id.
            // When none matches, loadsend's first row stays current, and loadpic uses that row's
            // lab.
            foreach (DataGridViewRow r in dgv_manage.Rows)
            {
                if (r.Cells[0].Value.ToString() == dataGridView1.CurrentRow.Cells["g_id"].Value.ToString())
                {
                    dgv_manage.CurrentCell = r.Cells["g2_drug"];
                }
            }
            // The drug comes from the alert list and the lab from dgv_manage's current row, so
            // both must describe the same alert for the lab_drug lookup to match.
            loadpic(dataGridView1.CurrentRow.Cells["g_drug"].Value.ToString());
        }
        private void button11_Click(object sender, EventArgs e)
        {
            // Exports whatever rows dataGridView1 currently holds, whichever loader filled them.
            oi.Exportdata.export_exc_fromdatagridview(dataGridView1);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Settimefromsever is called right before datetimesever is concatenated, the same
            // order every writer in this form follows.
            oi.C_time.Settimefromsever();
            // Closes the selected dataGridView1 alert by setting status_follow to 'N' and stamping
            // the manage user and time. The reload goes through loaddata_no_app, so show_manager
            // "N" then hides it.
            string sql_ins = @"update lab_drug_result 
set status_follow = 'N' , manage_user = '" + esc(f_login.loginname_st) + "' , manage_datetime = '" + oi.C_time.datetimesever + @"'
 where id = '" + esc(dataGridView1.CurrentRow.Cells["g_id"].Value.ToString()) + "'";
            ConnectionStr.ins_phar_ok(sql_ins);
            loaddata_no_app(typepop, hn, an_event, showpop);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Only status_follow changes here; manage_user stays as it was, and the list is
            // rebuilt through loaddataevent.
            string sql_ins = @"update lab_drug_result set status_follow = 'N'  where id = '" + esc(dataGridView1.CurrentRow.Cells["g_id"].Value.ToString()) + "'";
            ConnectionStr.ins_phar_ok(sql_ins);
            loaddataevent();
        }

        private void r_app_3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void mndis_Click(object sender, EventArgs e)
        {
           
            // Passes the selected alert's AN to oi.ipd.openformipd.
            oi.ipd.openformipd(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString());
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Looks up the lab_drug row for the selected alert's lab and drug and shows its
            // img_pharms image in a modal f_pic_show; when nothing matches, nothing opens.
            string sql = @"select * from lab_drug where  lab = '" +
                esc(dataGridView1.CurrentRow.Cells["g_lab"].Value.ToString()) +
                "'  and generic_name = '" + esc(dataGridView1.CurrentRow.Cells["g_drug"].Value.ToString()) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                byte[] imageData = (byte[])dt.Rows[0]["img_pharms"];

                // Convert sa MemoryStream
                MemoryStream ms = new MemoryStream(imageData);

                // Create new Image sa FromStream()
                f_pic_show fdd = new f_pic_show();
                fdd.pictureBox1.Image = System.Drawing.Image.FromStream(ms);
                fdd.ShowDialog();
            }
         }

        private void button3_Click(object sender, EventArgs e)
        {
            // Every load query requires true_case = 'Y', so an alert set to 'N' leaves every list
            // after the reload.
            string sql_ins = @"update lab_drug_result set true_case = 'N' where id = '" + esc(dataGridView1.CurrentRow.Cells["g_id"].Value.ToString()) + "'";
            ConnectionStr.executsql_intra(sql_ins);
            loaddataevent();
        }

        private void mnan_Click(object sender, EventArgs e)
        {
            // Narrows the list to the selected row's AN and keeps the current drugevent.
            loaddata(dataGridView1.CurrentRow.Cells["g_an"].Value.ToString(), "", "", drugevent);
        }

        private void mndruglab_Click(object sender, EventArgs e)
        {
            // Lists, for every AN that loaddata reads from an_stat, the alerts for the selected
            // lab and drug pair.
            loaddata("",
                dataGridView1.CurrentRow.Cells["g_lab"].Value.ToString(),
                dataGridView1.CurrentRow.Cells["g_drug"].Value.ToString(), drugevent);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the list with the current an_event and drugevent.
            loaddataevent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.f_text ff = new PharMS.f_criteria.f_text();
            ff.ShowDialog();
            // f_text.txtsearch is a static read after the dialog closes, so whatever it last holds
            // decides. Only an exact match with the lab_drug_delete_password setting deletes the
            // selected dataGridView1 alert.
            if (PharMS.f_criteria.f_text.txtsearch == System.Configuration.ConfigurationManager.AppSettings["lab_drug_delete_password"])
            {
                string sql_ins = @"delete from lab_drug_result where id = '" + esc(dataGridView1.CurrentRow.Cells["g_id"].Value.ToString()) + "'";
                ConnectionStr.ins_phar_ok(sql_ins);
                loaddataevent();
            }
            else
            {
                MessageBox.Show("ไม่สามารถลบได้");
            }

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button18_Click(object sender, EventArgs e)
        {
            PharMS.trigger.f_manage f_ff = new PharMS.trigger.f_manage();
            // lblid receives dgv_manage's g_id_alert, so the dialog works on the alert selected in
            // the lower grid, not necessarily the one in dataGridView1.
            f_ff.lblid.Text = dgv_manage.CurrentRow.Cells[0].Value.ToString();
            f_ff.ShowDialog();
            // The reload after the modal dialog closes shows any changes it saved.
            loaddataevent();
        }

        private void button20_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Needs a current row in dgv_manage, whose g2_lab supplies the lab. On a match, the first
        /// lab_drug row's img_pharms fills pictureBox2 and its txt_manage fills richTextBox1. With
        /// no match, both keep their previous content.
        /// </summary>
        private void loadpic(string drug) {
            string sql = @"select * from lab_drug where  lab = '" +
                            esc(dgv_manage.CurrentRow.Cells["g2_lab"].Value.ToString()) +
                            "'  and generic_name = '" + esc(drug) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                byte[] imageData = (byte[])dt.Rows[0]["img_pharms"];

                // Convert sa MemoryStream
                MemoryStream ms = new MemoryStream(imageData);

                // Create new Image sa FromStream()
                pictureBox2.Image = System.Drawing.Image.FromStream(ms);
                richTextBox1.Text = dt.Rows[0]["txt_manage"].ToString();
                // An empty guide text switches to the chart tab; otherwise the text tab is shown.
                if (richTextBox1.Text == "")
                {
                    tabControl3.SelectedTab = tabPage6;
                }
                else
                {
                    tabControl3.SelectedTab = tabPage5;
                }
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
          // Opens f_manage for the dgv_manage alert with tabselect true and editmanage false. No
          // reload follows, so the grids keep their old content until the next refresh.
          PharMS.trigger.f_manage f_ff = new PharMS.trigger.f_manage();
            f_ff.lblid.Text = dgv_manage.CurrentRow.Cells[0].Value.ToString();
            f_ff.tabselect = true;
            f_ff.editmanage = false;
            f_ff.ShowDialog();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            // With no lab_drug_manager entry for the AN there is nothing to edit, so only the
            // message is shown.
            if (dataGridView2.Rows.Count == 0)
            {
                MessageBox.Show("ยังไม่มีการจัดการ");
            }
            else
            {
                PharMS.trigger.f_manage f_ff = new PharMS.trigger.f_manage();
                // Cells[0] of dataGridView2 is the hidden id_manage, so the dialog receives a
                // management entry id rather than an alert id, with editmanage set to true.
                f_ff.lblid.Text = dataGridView2.CurrentRow.Cells[0].Value.ToString();
                f_ff.tabselect = true;
                f_ff.editmanage = true;
                f_ff.ShowDialog();
            }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button22_Click(object sender, EventArgs e)
        {
            // Same as button3, but it targets the alert selected in dgv_manage through g_id_alert.
            string sql_ins = @"update lab_drug_result set true_case = 'N' where id = '" + esc(dgv_manage.CurrentRow.Cells["g_id_alert"].Value.ToString()) + "'";
            ConnectionStr.executsql_intra(sql_ins);
            loaddataevent();
        }

        /// <summary>
        /// The delete runs only when the text entered in f_text equals the lab_drug_delete_password setting.
        /// Any other entry shows the refusal message and nothing is deleted.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.f_text ff = new PharMS.f_criteria.f_text();
            ff.ShowDialog();
            if (PharMS.f_criteria.f_text.txtsearch == System.Configuration.ConfigurationManager.AppSettings["lab_drug_delete_password"])
            {
                // The deleted row is the dgv_manage alert identified by g_id_alert, not the
                // dataGridView1 selection that button2 uses.
                string sql_ins = @"delete from lab_drug_result  where id = '" + esc(dgv_manage.CurrentRow.Cells["g_id_alert"].Value.ToString()) + "'";
                ConnectionStr.ins_phar_ok(sql_ins);
          
                loaddataevent();
            }
            else
            {
                MessageBox.Show("ไม่สามารถลบได้");
            }
        }

        private void button24_Click(object sender, EventArgs e)
        {
            // Same close as button4, applied to the dgv_manage alert. With show_manager "N", the
            // loaddata_no_app reload drops it because manage_user is now set.
            oi.C_time.Settimefromsever();
            string sql_ins = @"update lab_drug_result 
set status_follow = 'N' , manage_user = '" + esc(f_login.loginname_st) + "' , manage_datetime = '" + oi.C_time.datetimesever + @"'
 where id = '" + esc(dgv_manage.CurrentRow.Cells["g_id_alert"].Value.ToString()) + "'";
            ConnectionStr.ins_phar_ok(sql_ins);
            loaddata_no_app(typepop, hn, an_event, showpop);
        }

        /// <summary>
        /// Marks the dgv_manage alert appropriate (codes 1 and 1, note '-') only when an earlier
        /// alert for the same drug exists.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            oi.C_time.Settimefromsever();
            // Fewer than two alerts for the AN means this is the first alert, so a message asks
            // for the initial management instead.
            if (dgv_manage.Rows.Count < 2)
            {
                MessageBox.Show("เป็นการแจ้งเตือนครั้งแรก กรุณาจัดการเบื้องต้น");
            }
            else
            {
                // The drug comes from dataGridView1's current row, with null read as empty, and is
                // compared with g2_drug in every dgv_manage row.
                string drugshow_n = dataGridView1.CurrentRow.Cells["g_drug"].Value?.ToString() ?? "";
                int rowchk = 0;
                // Counts matches up to two. For example, with drugs A, B, A and current drug A,
                // the count reaches 2 on the third row and the update runs; with A, B and current
                // drug A, it stays 1 and the method returns without a message.
                foreach (DataGridViewRow dgvr in dgv_manage.Rows)
                {
                    if (drugshow_n == dgvr.Cells["g2_drug"].Value.ToString())
                    {
                        rowchk++;                        
                    }
                    if(rowchk == 2)
                    {
                        break;
                    }
                }
                if (rowchk < 2)
                {
                    return;
                }
                // Same update as button26: date_time_send and date_time_follow both get the server
                // time. It targets dgv_manage's Cells[0], which need not be one of the rows
                // counted above.
                string sql_ins = @"update lab_drug_result 
set 
`appropriate`='1'
, `appropriate_y`='1'
, `appropriate_y_3`='-'
, `user_send`='" + esc(f_login.loginname_st) + @"'
, status_follow = 'N' , date_time_send = '" + oi.C_time.datetimesever
                    + @"', date_time_follow = '" + oi.C_time.datetimesever
                    + @"' where id = '" + esc(dgv_manage.CurrentRow.Cells[0].Value.ToString()) + "'";
                ConnectionStr.ins_phar_ok(sql_ins);
                loaddataevent();
            }

        }

        private void f_manage_lab_drug_Shown(object sender, EventArgs e)
        {
            if(dataGridView1.Rows.Count > 0)
            {
             
            }
        }

        private void splitContainer6_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button20_Click_1(object sender, EventArgs e)
        {
            oi.C_time.Settimefromsever();
            // Records appropriate code 2 and consult_st '1' for the dgv_manage alert, and stamps
            // the sender and both times.
            string sql_ins = @"update lab_drug_result 
set 
`appropriate`='2'
, `user_send`='" + esc(f_login.loginname_st) + @"'
, status_follow = 'N' , date_time_send = '" + oi.C_time.datetimesever
                + @"', date_time_follow = '" + oi.C_time.datetimesever
                + @"',consult_st = '1'  where id = '" + esc(dgv_manage.CurrentRow.Cells[0].Value.ToString()) + "'";
            ConnectionStr.ins_phar_ok(sql_ins);
            f_consult f_DD = new f_consult();
            // The patient fields are copied from dataGridView1 before loaddataevent runs, because
            // the reload clears and refills that grid and moves its current row.
            f_DD.hn_cs.Text = dataGridView1.CurrentRow.Cells["g_hn"].Value.ToString();
            f_DD.an.Text = dataGridView1.CurrentRow.Cells["g_an"].Value.ToString();
            f_DD.ptname_cs.Text = dataGridView1.CurrentRow.Cells["g_ptname"].Value.ToString();
            f_DD.dtconsult = PharMS.oi.opdipd.dtconsult(dataGridView1.CurrentRow.Cells["g_hn"].Value.ToString());
            f_DD.wardname.Text = dataGridView1.CurrentRow.Cells["g_wardname"].Value.ToString();
            // The ward code comes from the displayed ward name through wardcode; age is left
            // empty.
            f_DD.ward = PharMS.oi.opdipd.wardcode(dataGridView1.CurrentRow.Cells["g_wardname"].Value.ToString());
            f_DD.age = "";
            loaddataevent();
            // Show rather than ShowDialog, so this form stays usable while the consult form is
            // open.
            f_DD.Show();

        }

        private void dgv_manage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Here both the lab and the drug come from the clicked dgv_manage row.
            loadpic(dgv_manage.CurrentRow.Cells["g2_drug"].Value.ToString());
        }

        private void button26_Click(object sender, EventArgs e)
        {
            oi.C_time.Settimefromsever();
            // Marks the dgv_manage alert appropriate without the earlier-alert check that button25
            // makes; the SQL is the same.
            string sql_ins = @"update lab_drug_result 
set 
`appropriate`='1'
, `appropriate_y`='1'
, `appropriate_y_3`='-'
, `user_send`='" + esc(f_login.loginname_st) + @"'
, status_follow = 'N' , date_time_send = '" + oi.C_time.datetimesever
                    + @"', date_time_follow = '" + oi.C_time.datetimesever
                    + @"' where id = '" + esc(dgv_manage.CurrentRow.Cells[0].Value.ToString()) + "'";
            ConnectionStr.ins_phar_ok(sql_ins);
            loaddataevent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows the lab_drug_manager entries whose last_update date falls within the f_date
            // range in a modal f_dgv grid; nothing opens when no entry matches.
            f_criteria.f_date ff = new f_criteria.f_date();
            ff.ShowDialog();
            // DATE_FORMAT reduces last_update to its date, so entries made on d2 itself fall
            // inside the BETWEEN.
            string sql_er = @"SELECT
	id_manage, 
	hn, 
	an, 
	drug, 
	lab, 
	txt_manage, 
	last_update, 
	user_last_update, 
	drp, 
	adr, 
	me, 
	consult, 
	consult_result, 
	vn, 
	id
FROM
	lab_drug_manager
WHERE
	DATE_FORMAT(last_update,'%Y-%m-%d') BETWEEN '" + esc(Convert.ToString(f_criteria.f_date.d1)) +"' AND '"+ esc(Convert.ToString(f_criteria.f_date.d2)) + @"' ";
            DataTable dt_his = ConnectionStr.executsql_intra(sql_er);
            if (dt_his.Rows.Count > 0)
            {
                
                f_dgv f_ff = new f_dgv();
                f_ff.dataGridView1.DataSource = dt_his;
                // Indexes 8, 9 and 10 are drp, adr and me in the SELECT column order, so the
                // column list and these indexes must change together.
                foreach (DataGridViewRow row in f_ff.dataGridView1.Rows)
                {


                    //drp adr me

                    row.Cells[8].Value = getname(row.Cells[8].Value.ToString());
                    row.Cells[9].Value = getname(row.Cells[9].Value.ToString());
                    row.Cells[10].Value = getname(row.Cells[10].Value.ToString());

                }
                f_ff.ShowDialog();
                
            }
        }
        /// <summary>
        /// Maps 1, 2 and 3 to the three outcome labels that the loaders also use; any other text,
        /// empty included, gives "".
        /// </summary>
        private string getname(string id)
        {
            if (id == "1")
            {
                return "เกิด";
            }
            else if (id == "2")
            {
                return "ไม่เกิด";
            }
            else if (id == "3")
            {
                return "ติดตามไม่ได้";
            }
            else
            {
                return "";
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // The criteria are static fields of f_rp_drug_event, read after the dialog closes
            // whichever way it was closed; the list then shows only alerts with no appropriateness
            // recorded.
            f_rp_drug_event f_mmm = new f_rp_drug_event();
            f_mmm.ShowDialog();
            loaddata_rp_non_manage(f_rp_drug_event.depcodename
                , f_rp_drug_event.userfollow, f_rp_drug_event.drugevent
                , f_rp_drug_event.d1, f_rp_drug_event.d2, f_rp_drug_event.ward);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // Same criteria dialog, followed by the full date-ranged report through loaddata_rp.
            f_rp_drug_event f_mm = new f_rp_drug_event();
            f_mm.ShowDialog();
            loaddata_rp(f_rp_drug_event.depcodename
                , f_rp_drug_event.userfollow, f_rp_drug_event.drugevent
                , f_rp_drug_event.d1, f_rp_drug_event.d2, f_rp_drug_event.ward);
        }

        private void button16_Click(object sender, EventArgs e)
        {
            // Opens f_consult for the selected alert, including its id in txt_drug_event_id,
            // without writing anything to lab_drug_result.
            PharMS.f_consult f_DD = new PharMS.f_consult();
            f_DD.hn_cs.Text = dataGridView1.CurrentRow.Cells["g_hn"].Value.ToString();
            f_DD.an.Text = dataGridView1.CurrentRow.Cells["g_an"].Value.ToString();
            f_DD.ptname_cs.Text = dataGridView1.CurrentRow.Cells["g_ptname"].Value.ToString();
            f_DD.dtconsult = PharMS.oi.opdipd.dtconsult(dataGridView1.CurrentRow.Cells["g_hn"].Value.ToString());
            f_DD.wardname.Text = dataGridView1.CurrentRow.Cells["g_wardname"].Value.ToString();
            f_DD.ward = PharMS.oi.opdipd.wardcode(dataGridView1.CurrentRow.Cells["g_wardname"].Value.ToString());
            f_DD.txt_drug_event_id.Text = dataGridView1.CurrentRow.Cells["g_id"].Value.ToString();
            f_DD.Show();
        }

        private void groupBox9_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The reload that most buttons use. It applies an_event when it is set and no AN filter
        /// otherwise, always through loaddata, so typepop picks the AN or hn path and showpop and
        /// show_manager are not applied.
        /// </summary>
        private void loaddataevent()
        {
            if(an_event != "")
            {
                loaddata(an_event, "", "", drugevent);
            }
            else
            {
                loaddata("", "", "", drugevent);
            }
        }
    }
}
