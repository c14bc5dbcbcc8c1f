/*
 * Builds and runs medication-error reports from a search form. On load it fills the department,
 * user, error type and severity lists from the database, and picking an error type or a cause
 * refills the next list down. Clicking the button turns each filled filter into an " and ..." SQL
 * fragment stored in static fields, then picks one of six report methods by the report box's text.
 * Each report method puts a date_save range from the two date pickers first, appends every
 * fragment in the same fixed order, runs the query through ConnectionStr.executsql_intra and hands
 * the DataTable to a report form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_search_me : Form
    {
        public static string me_date_save = " ";
        public static string me_date_error = " ";
        /// <summary>
        /// Filter fragments, one per search field, each either a single space or a clause starting
        /// with " and ". They are static, so all instances of this form share them, and
        /// button1_Click resets and rebuilds them before calling any report method. The report
        /// methods only read them. The single-space default keeps words apart when the fragments
        /// are concatenated before GROUP BY or ORDER BY.
        /// </summary>
        public static string me_depart_save = " ";
        public static string me_depart_error = " ";
        public static string me_user_save = " ";
        public static string me_errortype = " ";
        public static string me_cause = " ";
        public static string me_error = " ";
        public static string me_severity = " ";
        public static string me_had = " ";
        public static string me_drug = " ";
        public static string me_castypee = " ";
        public f_search_me()
        {
            InitializeComponent();
        }

        private void f_search_me_Load(object sender, EventArgs e)
        {
            // Each list is bound in the order DataSource, ValueMember, DisplayMember, then
            // SelectedIndex = -1. Clearing the selection leaves Text empty, which button1_Click
            // and the cascade handlers read as "no choice".
            load_depart_save();
            load_depart_error();
            user_save.DataSource = oi.dttable.opduser_datatable();
            user_save.ValueMember = "loginname";
            user_save.DisplayMember = "name";
            user_save.SelectedIndex = -1;

            errortype.DataSource = oi.dttable.errortype_datatable();
            errortype.ValueMember = "iderrortype";
            errortype.DisplayMember = "thaierrortype";
            errortype.SelectedIndex = -1;

            severity.DataSource = oi.dttable.severity_datatable();
            severity.DisplayMember = "severity";
            severity.ValueMember = "idseverity";
            severity.SelectedIndex = -1;

            case_type.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs its own query instead of sharing a DataTable with depart_error. Two combo boxes
        /// bound to one table on the same form would share one binding position, so choosing one
        /// department would move the other.
        /// </summary>
        private void load_depart_save()
        {
            // Departments are sorted by depart_group descending, then by depart code ascending.
            DataTable dtde = ConnectionStr.executsql_intra("select * from depart ORDER BY depart_group DESC, depart asc");
            depart_save.DataSource = dtde;
            depart_save.ValueMember = "depart";
            depart_save.DisplayMember = "departname";
            depart_save.SelectedIndex = -1;
        }

        private void load_depart_error()
        {
            // Same query and ordering as load_depart_save. This is a separate table so the two
            // department lists select independently.
            DataTable dtde = ConnectionStr.executsql_intra("select * from depart ORDER BY depart_group DESC, depart asc");
            depart_error.DataSource = dtde;
            depart_error.ValueMember = "depart";
            depart_error.DisplayMember = "departname";
            depart_error.SelectedIndex = -1;
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling backslashes and
        /// single quotes. For example, O'Neil becomes O''Neil and a\b becomes a\\b. Backslashes are
        /// doubled because MySQL, whose IF and DATE_FORMAT functions these queries use, treats
        /// backslash as an escape character in strings. A null input returns null, which string
        /// concatenation turns into nothing, so the clause compares against ''.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// This is the first step of the cascade errortype → cause → error. Rebinding cause here
        /// fires cause_SelectedIndexChanged, which in turn rebinds error.
        /// </summary>
        private void errortype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty Text returns without touching cause. Whatever cause list was loaded before
            // stays in place.
            if (string.IsNullOrEmpty(errortype.Text))
            {
                return;
            }
            else
            {
                // The selected errortype key (iderrortype) limits the causes loaded. SelectedIndex
                // = -1 afterwards leaves cause blank, so the error list is not refilled until a
                // cause is actually picked.
                cause.DataSource = oi.dttable.cuase_error_datatable(errortype.SelectedValue.ToString());
                cause.DisplayMember = "cuase_error";
                cause.ValueMember = "idcuase_error";
                cause.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Wired up in the designer but does nothing. The error choice is only read later, by
        /// button1_Click.
        /// </summary>
        private void error_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the second step of the cascade. It loads the errors that belong to the chosen
        /// cause key (idcuase_error) and leaves the error list unselected.
        /// </summary>
        private void cause_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cause.Text))
            {
                return;
            }
            else
            {
                error.DataSource = oi.dttable.error_datatable(cause.SelectedValue.ToString());
                error.DisplayMember = "error";
                error.ValueMember = "iderror";
                error.SelectedIndex = -1;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Without a report choice, no report method would match, so the click stops here with
            // a message.
            if (cbrp.SelectedIndex == -1)
            {
                MessageBox.Show("กรุณาเลือกรายงาน");
                return;
            }

            f_me_rp_dg fn1 = new f_me_rp_dg();

            FormCollection fc = Application.OpenForms;

            // Closes the first open detail-report window, if any. The loop breaks right after
            // Close because closing removes the form from the OpenForms collection being
            // enumerated.
            foreach (Form frm in fc)
            {
                //iterate through
                if (frm.Name == "f_me_rp_dg")
                {
                    frm.Close();
                    break;
                }
            }
            // All fragments are reset so that filters from a previous click do not carry over when
            // a field has since been cleared.
            me_depart_save = " ";
            me_depart_error = " ";
            me_user_save = " ";
            me_errortype = " ";
            me_cause = " ";
            me_error = " ";
            me_severity = " ";
            me_had = " ";
            me_drug = " ";
            me_castypee = " ";
            // Each list filter checks the visible Text but puts the bound key (SelectedValue) into
            // the SQL. If text is typed that matches no item, SelectedValue is null and the clause
            // becomes a comparison with ''.
            if(!string.IsNullOrEmpty(user_save.Text))
            {
                me_user_save = " and m.user =  '"+sql_text(user_save.SelectedValue?.ToString()) + "' ";
            }
            if(!string.IsNullOrEmpty(depart_save.Text))
            {
                me_depart_save = " and m.depart_save =  '"+sql_text(depart_save.SelectedValue?.ToString()) + "' ";
            }

            if (!string.IsNullOrEmpty(depart_error.Text))
            {
                me_depart_error = " and m.depart_error =  '" + sql_text(depart_error.SelectedValue?.ToString()) + "' ";
            }
            if (!string.IsNullOrEmpty(errortype.Text))
            {
                me_errortype = " and m.iderrortype =  '" + sql_text(errortype.SelectedValue?.ToString()) + "' ";
            }
            if (!string.IsNullOrEmpty(cause.Text))
            {
                me_cause = " and m.idcuase_error =  '" + sql_text(cause.SelectedValue?.ToString()) + "' ";
            }
            if (!string.IsNullOrEmpty(error.Text))
            {
                me_error = " and m.iderror =  '" + sql_text(error.SelectedValue?.ToString()) + "' ";
            }
            if (!string.IsNullOrEmpty(severity.Text))
            {
                me_severity = " and m.severity =  '" + sql_text(severity.SelectedValue?.ToString()) + "' ";
            }
            

            // had holds "", "Y" or "N". "Y" filters m.had = '1', "N" filters m.had = '0', and a
            // blank entry keeps the fragment at " ", so every record matches.
            if(string.IsNullOrEmpty(had.Text)){

            }else if (had.Text == "Y") {
                
                me_had = " and m.had = '1'  ";
                

            } else if (had.Text == "N") {

                me_had = " and m.had = '0'  ";

            }

            // OPD maps to casetype1 = '0' and IPD to '1'. Any other text adds no case filter. This
            // column is written without the m. alias.
            if (case_type.Text == "OPD")
            {
                me_castypee = " and casetype1 = '0' ";
            }
            else if (case_type.Text == "IPD")
            {
                me_castypee = " and casetype1 = '1' ";
            }

            // Matches the typed text anywhere inside either drug code. For example, "para" matches
            // any drugcode_f or drugcode_t that contains "para". The text is not stripped of % or
            // _, so those still act as LIKE wildcards.
            if (!string.IsNullOrEmpty(drug.Text))
            {
                me_drug = " and (m.drugcode_f like '%" + sql_text(drug.Text) + "%' or m.drugcode_t like '%" + sql_text(drug.Text) + "%') ";
            }


            // Reports are chosen by comparing text with the cbrp item strings set in the designer,
            // so renaming an item there needs the same change here. The first item runs load_me,
            // the second load_me_type_freq, the third load_me_freq, the fourth loadme_depart, the
            // fifth loaddrugme and the sixth loadprocess. Text that matches none of them does
            // nothing.
            if (cbrp.Text == "แสดงรายละเอียดความคลาดเคลื่อน")
            {
                load_me();
            }
            else if (cbrp.Text == "สรุปความถี่ตามรายการความคลาดเคลื่อน")
            {
                load_me_freq();
            }
            else if (cbrp.Text == "สรุปความถี่ตามประเภทความคลาดเคลื่อน")
            {
                load_me_type_freq();
            }
            else if (cbrp.Text == "สรุปความถี่ตามหน่วยการรายงาน")
            {
                loadme_depart();
            }
            else if (cbrp.Text == "สรุปรายการยาตามความคลาดเคลื่อน")
            {
                loaddrugme();
            }
            else if (cbrp.Text == "สรุปความถี่ตามกระยวนการค้นหา ME")
            {
                loadprocess();
            }
        }

        /// <summary>
        /// Counts records per me_process, with one column per severity letter A to I. COUNT ignores
        /// the NULL from if(), so each letter column counts only rows with that severity. For
        /// example, a process with three A rows and two B rows gives Total 5, A 3, B 2 and 0 in the
        /// other letters.
        /// </summary>
        private void loadprocess()
        {
            // The dates use the yyyy-MM-dd format with the en-US culture, so the year is Gregorian
            // even when the machine's culture uses another calendar. BETWEEN includes both end
            // dates.
            string sql = "select m.me_process,p.process_name,COUNT(*) as Total " +
                "\n,count(if(m.severity = 'A',1,NULL)) as A" +
                "\n,count(if(m.severity = 'B',1,NULL)) as B" +
                "\n,count(if(m.severity = 'C',1,NULL)) as C" +
                "\n,count(if(m.severity = 'D',1,NULL)) as D" +
                "\n,count(if(m.severity = 'E',1,NULL)) as E" +
                "\n,count(if(m.severity = 'F',1,NULL)) as F" +
                "\n,count(if(m.severity = 'G',1,NULL)) as G" +
                "\n,count(if(m.severity = 'H',1,NULL)) as H" +
                "\n,count(if(m.severity = 'I',1,NULL)) as I" +
                "\nFROM\nmederror m" +
                "\nleft outer JOIN me_process p on p.idprocess=m.me_process" +
                "\n where m.date_save between '" + d_save1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'   and  '" + d_save2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  " +
                me_user_save + me_depart_save + me_depart_error + me_errortype + me_cause + me_error + me_severity + me_had + me_castypee + me_drug +
                "GROUP BY m.me_process ";
            // A null result opens nothing. An empty table still opens the report. dtrp must be set
            // before loadprocess is called, since that call works on the table.
            DataTable rs = ConnectionStr.executsql_intra(sql);
            if (rs != null)
            {
                formrpme.f_std_me_rp frm = new formrpme.f_std_me_rp();
                frm.dtrp = rs;
                frm.loadprocess();
                frm.Show();
            }
        }


        private void loaddrugme()
        {
            // Counts records for each combination of error type name, cause, error and the drug
            // code pair (drugcode_f, drugcode_t). Rows are ordered by error type, cause and error
            // so that each drug pair is listed under its error.
            string sql = "SELECT   thaierrortype,cuase_error,error,drugcode_f,drugcode_t,COUNT(*)" +
                "\nfrom\nmederror m" +
                "\nleft OUTER JOIN  depart dps on dps.depart=m.depart_save" +
                "\nleft OUTER JOIN  depart dpe on dpe.depart=m.depart_error" +
                "\nleft OUTER join  ot os on os.ot=m.ot_save" +
                "\nleft OUTER JOIN  ot oe on oe.ot=m.ot_error" +
                "\nleft OUTER JOIN errortype et on et.iderrortype=m.iderrortype " +
                "\nleft outer join cuase_error ce on ce.idcuase_error=m.idcuase_error" +
                "\nleft outer join error er on er.iderror=m.iderror" +
                "\nleft outer join syncontra sn on sn.idsyncontra=m.idsyncontra " +
                "\nleft outer join severity sv on sv.idseverity=m.severity " +
                "\n where m.date_save between '" + d_save1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'   and  '" + d_save2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  " +
                me_user_save + me_depart_save + me_depart_error + me_errortype + me_cause + me_error + me_severity + me_had + me_castypee + me_drug +
                "GROUP BY thaierrortype,cuase_error,error,drugcode_f,drugcode_t         \n" +
                "order by thaierrortype,cuase_error,error ";
            DataTable rs = ConnectionStr.executsql_intra(sql);
            if (rs != null)
            {
                formrpme.f_std_me_rp frm = new formrpme.f_std_me_rp();
                frm.dtrp = rs;
                frm.loaddrugme();
                frm.Show();
            }
        }
        private void loadme_depart()
        {
            string sql = " select depart_save,departname " +
               ",COUNT(*) as AE" +
               "\n ,COUNT(if(me = 1,1,NULL)) as ME" +
               "\n ,COUNT(if(severity = 'A',1,NULL)) as A" +
               "\n ,COUNT(if(severity = 'B',1,NULL)) as B" +
               "\n ,COUNT(if(severity = 'C',1,NULL)) as C" +
               "\n ,COUNT(if(severity = 'D',1,NULL)) as D" +
               "\n ,COUNT(if(severity = 'E',1,NULL)) as E" +
               "\n ,COUNT(if(severity = 'F',1,NULL)) as F" +
               "\n ,COUNT(if(severity = 'G',1,NULL)) as G" +
               "\n ,COUNT(if(severity = 'H',1,NULL)) as H" +
               "\n ,COUNT(if(severity = 'I',1,NULL)) as I" +
               "\n FROM\n mederror m" +
               "\n left outer join depart d on d.depart=m.depart_save" +
               "\n where m.date_save between '" + d_save1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'   and  '" + d_save2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  " +
               me_user_save + me_depart_save + me_depart_error + me_errortype + me_cause + me_error + me_severity + me_had + me_castypee + me_drug +
               "GROUP BY depart_save\n" +
               "order by COUNT(*) desc";
            DataTable rs = ConnectionStr.executsql_intra(sql);
            if (rs != null)
            {
                formrpme.f_std_me_rp frm = new formrpme.f_std_me_rp();
                frm.dtrp = rs;
                frm.load_departrp();
                frm.Show();
            }
        }
        /// <summary>
        /// Loads the detailed records with every joined column. The dates are also given as
        /// dd/mm/yyyy text. The severity name is aliased as nameseverity and m.idsyncontra as
        /// m_idsyncontra, because the severity and syncontra joins bring columns with the same
        /// names. Records are listed by id, highest first.
        /// </summary>
        private void load_me()
        {
            string sql = "SELECT *,DATE_FORMAT(date_save,'%d/%m/%Y') as savedate,DATE_FORMAT(date_error,'%d/%m/%Y') as errordate " +
                ",sv.severity as nameseverity " +
                ",m.idsyncontra as m_idsyncontra  " +
                "\nFROM\nmederror m" +
                "\nleft OUTER JOIN  depart dps on dps.depart=m.depart_save" +
                "\nleft OUTER JOIN  depart dpe on dpe.depart=m.depart_error" +
                "\nleft OUTER join  ot os on os.ot=m.ot_save" +
                "\nleft OUTER JOIN  ot oe on oe.ot=m.ot_error" +
                "\nleft OUTER JOIN errortype et on et.iderrortype=m.iderrortype " +
                "\nleft outer join cuase_error ce on ce.idcuase_error=m.idcuase_error" +
                "\nleft outer join error er on er.iderror=m.iderror" +
                "\nleft outer join syncontra sn on sn.idsyncontra=m.idsyncontra " +
                "left outer join severity sv on sv.idseverity=m.severity " +
                "\nwhere m.date_save between '" + d_save1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'   and  '" + d_save2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  " +
                me_user_save+ me_depart_save+ me_depart_error+ me_errortype+ me_cause
                + me_error+ me_severity+ me_had+ me_castypee+ me_drug +
                "order by id desc ";
            DataTable rs = ConnectionStr.executsql_intra(sql);
            // Unlike the summary reports, nothing opens when no rows match, and the search form
            // stays open.
            if (rs != null && rs.Rows.Count > 0)
            {
                f_me_rp_dg frm = new f_me_rp_dg();
                frm.dt = rs;
                // The detail grid becomes an MDI child of this form's parent. The search form then
                // closes itself.
                frm.MdiParent = this.ParentForm;
                frm.Show();
                Close();
            }


        }

        private void load_me_freq()
        {

            // idseverity comes from the severity join. A record whose severity has no match counts
            // only in AE, ME and HAD. A group with no matching rows for a column gets NULL rather
            // than 0, because SUM over only NULLs is NULL.
            string sql = " SELECT m.iderrortype,m.idcuase_error,m.iderror" +
                ",thaierrortype,cuase_error,error" +
                "\n,sum(qty) as 'AE'" +
                "\n,sum(if(me = 1,qty,Null)) as 'ME'" +
                "\n,sum(if(had = 1,qty,NULL)) as 'HAD'" +
                "\n,sum(if(idseverity = 'A' ,qty,null)) as 'A'" +
                "\n,sum(if(idseverity = 'B' ,qty,null)) as 'B'" +
                "\n,sum(if(idseverity = 'C' ,qty,null)) as 'C'" +
                "\n,sum(if(idseverity = 'D' ,qty,null)) as 'D'" +
                "\n,sum(if(idseverity = 'E' ,qty,null)) as 'E'" +
                "\n,sum(if(idseverity = 'F' ,qty,null)) as 'F'" +
                "\n,sum(if(idseverity = 'G' ,qty,null)) as 'G'" +
                "\n,sum(if(idseverity = 'H' ,qty,null)) as 'H'" +
                "\n,sum(if(idseverity = 'I' ,qty,null)) as 'I'" +
                "\n,'' as '-' " +
                ",sum(if(idseverity = 'A' and had = 0,qty,null)) as 'nA'" +
                "\n,sum(if(idseverity = 'B' and had = 0,qty,null)) as 'nB'" +
                "\n,sum(if(idseverity = 'C' and had = 0,qty,null)) as 'nC'" +
                "\n,sum(if(idseverity = 'D' and had = 0,qty,null)) as 'nD'" +
                "\n,sum(if(idseverity = 'E' and had = 0,qty,null)) as 'nE'" +
                "\n,sum(if(idseverity = 'F' and had = 0,qty,null)) as 'nF'" +
                "\n,sum(if(idseverity = 'G' and had = 0,qty,null)) as 'nG'" +
                "\n,sum(if(idseverity = 'H' and had = 0,qty,null)) as 'nH'" +
                "\n,sum(if(idseverity = 'I' and had = 0,qty,null)) as 'nI'" +
                "\n,'' as '--'" +
                "\n,sum(if(idseverity = 'A' and had = 1,qty,null)) as 'HA'" +
                "\n,sum(if(idseverity = 'B' and had = 1,qty,null)) as 'HB'" +
                "\n,sum(if(idseverity = 'C' and had = 1,qty,null)) as 'HC'" +
                "\n,sum(if(idseverity = 'D' and had = 1,qty,null)) as 'HD'" +
                "\n,sum(if(idseverity = 'E' and had = 1,qty,null)) as 'HE'" +
                "\n,sum(if(idseverity = 'F' and had = 1,qty,null)) as 'HF'" +
                "\n,sum(if(idseverity = 'G' and had = 1,qty,null)) as 'HG'" +
                "\n,sum(if(idseverity = 'H' and had = 1,qty,null)) as 'HH'" +
                "\n,sum(if(idseverity = 'I' and had = 1,qty,null)) as 'HI'" +
                "            FROM \n" +
                "            mederror m \n" +
                "            left OUTER JOIN  depart dps on dps.depart=m.depart_save \n" +
                "            left OUTER JOIN  depart dpe on dpe.depart=m.depart_error \n" +
                "            left OUTER join  ot os on os.ot=m.ot_save \n" +
                "            left OUTER JOIN  ot oe on oe.ot=m.ot_error \n" +
                "            left OUTER JOIN errortype et on et.iderrortype=m.iderrortype  \n" +
                "            left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error \n" +
                "            left outer join error er on er.iderror=m.iderror \n" +
                "            left outer join syncontra sn on sn.idsyncontra=m.idsyncontra  \n" +
                "            left outer join severity sv on sv.idseverity=m.severity  where m.date_save between '" + d_save1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'   and  '" + d_save2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  " +
                me_user_save + me_depart_save + me_depart_error + me_errortype + me_cause + me_error + me_severity + me_had + me_castypee + me_drug +
                " GROUP BY m.iderrortype,m.idcuase_error,m.iderror";
            // The result goes to load_sumfrequency, which is the summary for each type, cause and
            // error.
            DataTable rs = ConnectionStr.executsql_intra(sql);
            if (rs != null)
            {
                formrpme.f_std_me_rp frm = new formrpme.f_std_me_rp();
                frm.dtrp = rs;
                frm.load_sumfrequency();
                frm.Show();
            }

        }

        /// <summary>
        /// Uses the same qty sums and column layout as load_me_freq, but grouped by error type
        /// only, so every cause and error under a type adds into one row.
        /// </summary>
        private void load_me_type_freq()
        {

            string sql = " SELECT m.iderrortype,thaierrortype" +
                "\n,sum(qty) as 'AE'" +
                "\n, sum(if(me = 1,qty,Null)) as 'ME'" +
                "\n,sum(if(had = 1,qty,NULL)) as 'HAD'" +
                "\n,sum(if(idseverity = 'A' ,qty,null)) as 'A'" +
                "\n,sum(if(idseverity = 'B' ,qty,null)) as 'B'" +
                "\n,sum(if(idseverity = 'C' ,qty,null)) as 'C'" +
                "\n,sum(if(idseverity = 'D' ,qty,null)) as 'D'" +
                "\n,sum(if(idseverity = 'E' ,qty,null)) as 'E'" +
                "\n,sum(if(idseverity = 'F' ,qty,null)) as 'F'" +
                "\n,sum(if(idseverity = 'G' ,qty,null)) as 'G'" +
                "\n,sum(if(idseverity = 'H' ,qty,null)) as 'H'" +
                "\n,sum(if(idseverity = 'I' ,qty,null)) as 'I'" +
                "\n,'' as '-'" +
                ",sum(if(idseverity = 'A' and had = 0,qty,null)) as 'nA'" +
                "\n,sum(if(idseverity = 'B' and had = 0,qty,null)) as 'nB'" +
                "\n,sum(if(idseverity = 'C' and had = 0,qty,null)) as 'nC'" +
                "\n,sum(if(idseverity = 'D' and had = 0,qty,null)) as 'nD'" +
                "\n,sum(if(idseverity = 'E' and had = 0,qty,null)) as 'nE'" +
                "\n,sum(if(idseverity = 'F' and had = 0,qty,null)) as 'nF'" +
                "\n,sum(if(idseverity = 'G' and had = 0,qty,null)) as 'nG'" +
                "\n,sum(if(idseverity = 'H' and had = 0,qty,null)) as 'nH'" +
                "\n,sum(if(idseverity = 'I' and had = 0,qty,null)) as 'nI'" +
                "\n,'' as '--'" +
                "\n,sum(if(idseverity = 'A' and had = 1,qty,null)) as 'HA'" +
                "\n,sum(if(idseverity = 'B' and had = 1,qty,null)) as 'HB'" +
                "\n,sum(if(idseverity = 'C' and had = 1,qty,null)) as 'HC'" +
                "\n,sum(if(idseverity = 'D' and had = 1,qty,null)) as 'HD'" +
                "\n,sum(if(idseverity = 'E' and had = 1,qty,null)) as 'HE'" +
                "\n,sum(if(idseverity = 'F' and had = 1,qty,null)) as 'HF'" +
                "\n,sum(if(idseverity = 'G' and had = 1,qty,null)) as 'HG'" +
                "\n,sum(if(idseverity = 'H' and had = 1,qty,null)) as 'HH'" +
                "\n,sum(if(idseverity = 'I' and had = 1,qty,null)) as 'HI'" +
                "            FROM \n" +
                "            mederror m \n" +
                "            left OUTER JOIN  depart dps on dps.depart=m.depart_save \n" +
                "            left OUTER JOIN  depart dpe on dpe.depart=m.depart_error \n" +
                "            left OUTER join  ot os on os.ot=m.ot_save \n" +
                "            left OUTER JOIN  ot oe on oe.ot=m.ot_error \n" +
                "            left OUTER JOIN errortype et on et.iderrortype=m.iderrortype  \n" +
                "            left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error \n" +
                "            left outer join error er on er.iderror=m.iderror \n" +
                "            left outer join syncontra sn on sn.idsyncontra=m.idsyncontra  \n" +
                "            left outer join severity sv on sv.idseverity=m.severity  where m.date_save between '" + d_save1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'   and  '" + d_save2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  " +
                me_user_save + me_depart_save + me_depart_error + me_errortype + me_cause + me_error + me_severity + me_had + me_castypee + me_drug +
                " GROUP BY m.iderrortype";
            // The result goes to load_sumfrequency_type. As with the other summaries, an empty
            // table still opens the report form.
            DataTable rs = ConnectionStr.executsql_intra(sql);
            if (rs != null)
            {
                formrpme.f_std_me_rp frm = new formrpme.f_std_me_rp();
                frm.dtrp = rs;
                frm.load_sumfrequency_type();
                frm.Show();
            }

        }
    }
}
