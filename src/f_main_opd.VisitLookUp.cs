using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Newtonsoft.Json;
using PharMS.oi;
using static ConnectionStr;
using static PharMS.f_main;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        /// <summary>
        /// Escapes text for a single-quoted SQL literal. Backslashes are doubled before quotes so
        /// the quote escape is not escaped again, and null becomes an empty literal. For example
        /// O'Neil\ becomes O''Neil\\.
        /// </summary>
        private static string sql_literal(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        private void pop_q_morethan()
        {
            // Uses the server's date rather than the workstation clock, so "today" matches the
            // dispensing records.
            string strSQL6 = @"SELECT id,q
 FROM
 rx_dispensing_101
 where rx_date = '"+ opdipd.date_server() + @"'
 and hn = '" + sql_literal(hn_st) + @"'  ";
            DataTable dtPopUpStatus = executsql_intra(strSQL6);
            // More than one dispensing row for this HN today means the patient already has a queue
            // entry, so the status view is shown.
            if (dtPopUpStatus.Rows.Count > 1)
            {
                patient_status();
            }
        }
        //เริ่มค้นหา
        public void hn_start()
        {
            // Clears the previous patient's results and returns to the first tab before the new
            // lookup starts.
            f_login.dtsql.Rows.Clear();
            tabControl1.SelectedTab = tabPage1;
            closeform();

            // Only 7- or 9-character HNs are looked up; any other length does nothing and shows no
            // message.
            if (hn.TextLength == 9 || hn.TextLength == 7)
            {
                //check hn
                string sql = "select concat(p.pname,p.fname,' ',p.lname) as ptname , p.drugallergy," +
                    " p.cid  , concat(p.addrpart,' ',if(p.moopart <> '',concat(' หมู่' , p.moopart),'')," +
                    " ' ',if(p.road <> '',p.road,''),' ',th.full_name) as addressth ," +
                    " p.fname ,informaddr" +
                    "  from patient p  left outer join  thaiaddress th" +
                    " on th.addressid=concat(p.chwpart,p.amppart,p.tmbpart) where p.hn = '" + sql_literal(hn.Text) + "' ";
                DataTable dhn = executsql(sql);
                if (dhn.Rows.Count == 0)
                {
                    // Cleared so that a failed lookup leaves no CID from the previous patient.
                    cid_after_hn = "";
                    MessageBox.Show("ไม่พบ HN ในระบบ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    ptname.Text = dhn.Rows[0][0].ToString();
                    fname = dhn.Rows[0]["fname"].ToString();

                    // Formats with en-US so the year is Gregorian (for example 2024-05-01)
                    // whatever the workstation culture is, because vstdate is compared as a
                    // string.
                    dt_start = dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                    

                    if (dhn.Rows[0]["informaddr"].ToString() == "")
                    {
                        addr.Text = dhn.Rows[0]["addressth"].ToString();
                    }
                    else
                    {
                        addr.Text = dhn.Rows[0]["informaddr"].ToString();
                    }
                    addr.Text = dhn.Rows[0]["addressth"].ToString();
                    lbl_allergy.Text = "ประวัติแพ้ยา : " + dhn.Rows[0][1].ToString();
                    ptallergyplus = dhn.Rows[0]["drugallergy"].ToString();
                    cid_after_hn = dhn.Rows[0]["cid"].ToString();
                    // This must run before the visit lookups and after_call_hn, because it sets
                    // vn_in_day and sql_vn_in_day, which the later queries read.
                    vn_in_day_();
                    //vn
                    DataTable dvn = executsql("select v.vn, s.name as name_sp, p.name as pttype" +
                      "   from vn_stat v" +
                      "   left outer join spclty s on s.spclty=v.spclty" +
                      "   left outer join pttype p on p.pttype=v.pttype" +
                      "   where hn = '" + sql_literal(hn.Text) + "'" +
                      "    and vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " +
                      " ");
                    // Several visits today means staff pick one in a dialog, which returns the VN
                    // and QN through static fields.
                    if (dvn.Rows.Count > 1)
                    {
                        f_c_vn f = new f_c_vn();
                        f.hn = hn.Text;
                        f.vstdate = dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                        f.ShowDialog();
                        vn.Text = f_c_vn.vn;
                        QN.Text = f_c_vn.qn;
                        after_call_hn();
                    }
                    else if (dvn.Rows.Count == 1)
                    {
                        vn.Text = dvn.Rows[0][0].ToString();
                        after_call_hn();
                    }
                    else if (dvn.Rows.Count == 0)
                    {
                        // After the warning the rest of the screen is still loaded, so past visits
                        // show even with no visit today.
                        MessageBox.Show("ไม่พบการลงทะเบียนในวันนี้");
                        after_call_hn();
                    }
                }
            }

        }//จบ function ค้นหา

        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string vn_in_day;
#endif
        /// <summary>
        /// Builds a quoted, comma-separated VN list for the chosen date, ready to drop into an IN
        /// clause. For example two visits give '660101080001','660101080002'.
        /// </summary>
        private void vn_in_day_()
        {

            DataTable dtvninday = executsql("select GROUP_CONCAT('''',vn,'''') " +
                      "  FROM  vn_stat" +
                      " where vstdate =  '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'" +
                      "   and  hn = '" + sql_literal(hn.Text) + "' " +
                      "");
            // GROUP_CONCAT returns NULL when there are no rows, which reads back as "". In that
            // case sql_vn_in_day becomes = '', which matches no VN instead of an empty IN (),
            // which would be invalid SQL.
            if (dtvninday.Rows[0][0].ToString() != "")
            {
                vn_in_day = dtvninday.Rows[0][0].ToString();
                sql_vn_in_day = "  in (" + vn_in_day + ") ";
            }
            else
            {
                vn_in_day = "";
                sql_vn_in_day = "  = '' ";
            }
        }


        /// <summary>
        /// Same as vn_in_day_, but for the date held in date_for_mr. An empty result leaves
        /// vn_old_day as "".
        /// </summary>
        private void vn_in_old_day()
        {

            DataTable dtvninday = executsql("select GROUP_CONCAT('''',vn,'''') " +
                      "   FROM   vn_stat" +
                      "   where vstdate =  '" + date_for_mr + "'" +
                      "   and  hn = '" + sql_literal(hn.Text) + "' " +
                      "");
            if (dtvninday.Rows[0][0].ToString() != "")
            {
                vn_old_day = dtvninday.Rows[0][0].ToString();
            }
            else
            {
                vn_old_day = "";
            }
        }



        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string sex;
#endif
        public void vn_now()
        {
            // An empty list means no visit today. The query is skipped because IN () would be a
            // syntax error, and the vital-sign fields are cleared instead.
            if (vn_in_day != "")
            {
                string strSQLvlldt = @"select v.vn , concat(p.pname,p.fname,' ',p.lname) as ptname 
 , concat(p.addrpart,' ',if(p.moopart <> '',concat(' หมู่' , p.moopart),''),' ',p.road,' ',th.full_name) as addressth 
, op.cc, op.hpi, op.pe, (select GROUP_CONCAT(diag_text) FROM ovst_doctor_diag where vn = v.vn) as txt_diag, 
 concat(CAST(op.bps as SIGNED  ),'/',CAST(op.bpd as SIGNED)) as bp , op.height, op.bw ,d.name as doctorname
, s.name as txt_spclty, p.drugallergy, p.cid , pt.name as pttypename ,v.age_y ,v.pttype,p.sex
 ,v.age_m
 , (select GROUP_CONCAT(icd10, '-', name) 
 FROM ovstdiag o
 JOIN icd101 i on i.`code`= o.icd10
 where vn 
 in (" + vn_in_day + @") ) as dx_icd 

 from vn_stat v 
 join patient p on p.hn=v.hn 
 left outer join spclty s on s.spclty=v.spclty
join opdscreen op on op.vn=v.vn 
 left outer join thaiaddress th on th.addressid=concat(p.chwpart,p.amppart,p.tmbpart) 
left outer join doctor d on d.code=v.dx_doctor 
 left outer join pttype pt on pt.pttype=v.pttype 
 where v.vn in (" + vn_in_day + @") ";
                DataTable dvlldt = executsql(strSQLvlldt);
                string local_spl = "";
                if (dvlldt.Rows.Count == 1)
                {
                    // Joins the free-text diagnosis with the ICD10 code-name pairs for display.
                    dx.Text = dvlldt.Rows[0]["txt_diag"].ToString() + "( ICD10 = " + dvlldt.Rows[0]["dx_icd"] + ")";
                    bw.Text = dvlldt.Rows[0]["bw"].ToString();
                    height.Text = dvlldt.Rows[0]["height"].ToString();
                    bp.Text = dvlldt.Rows[0]["bp"].ToString();
                    txt_spclty.Text = dvlldt.Rows[0]["txt_spclty"].ToString();
                    pttype_name.Text = dvlldt.Rows[0]["pttypename"].ToString();
                    pttype.Text = dvlldt.Rows[0]["pttype"].ToString();
                    age_y.Text = dvlldt.Rows[0]["age_y"].ToString();
                    doctorname.Text = dvlldt.Rows[0]["doctorname"].ToString();
                    cid = dvlldt.Rows[0]["cid"].ToString();
                    sex = dvlldt.Rows[0]["sex"].ToString();
                }
                else if (dvlldt.Rows.Count > 1)
                {
                    string local_dx = "";
                    for (int i = 0; i < dvlldt.Rows.Count; i++)
                    {
                        local_spl = "";
                        local_spl = dvlldt.Rows[i]["txt_spclty"].ToString() + " >> ";
                        local_dx += dvlldt.Rows[i]["txt_diag"].ToString() + " ";
                        bw.Text = dvlldt.Rows[0]["bw"].ToString();
                        height.Text = dvlldt.Rows[0]["height"].ToString();
                        bp.Text = dvlldt.Rows[0]["bp"].ToString();
                        txt_spclty.Text = dvlldt.Rows[0]["txt_spclty"].ToString();
                        pttype_name.Text = dvlldt.Rows[0]["pttypename"].ToString();
                        pttype.Text = dvlldt.Rows[0]["pttype"].ToString();
                        age_y.Text = dvlldt.Rows[0]["age_y"].ToString();
                        doctorname.Text = dvlldt.Rows[0]["doctorname"].ToString();
                        cid = dvlldt.Rows[0]["cid"].ToString();
                    }
                    dx.Text = local_dx + "( ICD10 = " + dvlldt.Rows[0]["dx_icd"] + ")";
                    sex = dvlldt.Rows[0]["sex"].ToString();
                }
            }
            else
            {
                dx.Text = "";
                bw.Text = "";
                height.Text = "";
                bp.Text = "";
                txt_spclty.Text = "";
                pttype_name.Text = "";
                age_y.Text = "";
                doctorname.Text = "";
                cid = "";
            }


        }

        #region Event Object
        /// <summary>
        /// Any cell click reloads both the record details and the screening history for the stored
        /// HN.
        /// </summary>
        private void dgv_main_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            load_mr();
            loadscreenold(hn_st);
        }

        private void dgv_main_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion

        public void load_vn_stat()
        {
            // Only used to test whether the patient has any visit before the selected date; the
            // grid is filled by the grouped query below.
            DataTable dtvn_stat = executsql(@"Select date_format( o.vstdate,'%d/%m/%y') as vstdate " +
               " , if(o.an <> '','I','O') as st, s.name ,  DATEDIFF(curdate(),o.vstdate) as d_diff " +
               ", op.cc, op.hpi, op.pe,  (select GROUP_CONCAT(diag_text) FROM ovst_doctor_diag where vn = o.vn) as txt_diag " +
               "  , pt.name, sp.name as txt_spclty ,v.age_y ,d.name, o.vn " +
               ",concat(CAST(op.bps as SIGNED  ),'/',CAST(op.bpd as SIGNED)) as bp , op.height, " +
               " op.bw " +
               ",  o.an, p.cid, date_format( o.vstdate,'%Y-%m-%d') as vst_date" +
               " from ovst o " +
               " left outer join  vn_stat v on v.vn=o.vn " +
               " left outer join patient p on p.hn=o.hn " +
               " left outer join spclty s on s.spclty=o.spclty " +
               " left outer join pttype pt on pt.pttype=v.pttype " +
               " left outer join spclty sp on sp.spclty=v.spclty " +
               " left outer join opdscreen op on op.vn=o.vn " +
               " left outer join doctor d on d.code=o.doctor " +
               " where o.hn = '" + sql_literal(hn.Text) + @"' 
 and o.vstdate <> '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"'  
  order by o.vn Desc ");

            if (dtvn_stat.Rows.Count > 0)
            {

                string sql_load_vn_stat = "select date_format( o.vstdate,'%d/%m/%y') as vstdate" +
                        ", if (o.an <> '','I','O') as st\n" +
                        ",GROUP_CONCAT(DISTINCT s.name) as spcltyname\n" +
                        ",DATEDIFF(curdate(),o.vstdate) as d_diff \n" +
                        ",GROUP_CONCAT('''',o.vn,'''') as vn_last\n" +
                        ",GROUP_CONCAT('''',o.an,'''') as an_last" +
                        " ,'0', date_format( o.vstdate,'%Y-%m-%d') as vst_date" +
                        @" FROM
ovst o
left outer join vn_stat v on v.vn=o.vn
left outer join spclty s on s.spclty=o.spclty
where o.hn = '" + sql_literal(hn.Text) + "' and o.vstdate <> '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"'   GROUP BY o.vstdate,if(o.an <> '','I','O')
order by o.vn DESC";
                DataTable dtvn_stat_last = executsql(sql_load_vn_stat);

                dgv_main.DataSource = dtvn_stat_last;
                dgv_main.Columns[0].HeaderText = "วันที่";
                dgv_main.Columns[1].HeaderText = "ST";
                dgv_main.Columns[2].HeaderText = "Clinic";
                dgv_main.Columns[3].HeaderText = "last";
                dgv_main.Columns[4].HeaderText = "item";
                dgv_main.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Point);
                foreach (DataGridViewColumn c in dgv_main.Columns)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    c.HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Pixel);
                }

                dgv_main.Columns[0].Width = 90;
                dgv_main.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; ;
                dgv_main.Columns[1].Width = 30;
                dgv_main.Columns[2].Width = 80;
                dgv_main.Columns[3].Width = 40;
                dgv_main.Columns[4].Width = 40;

                foreach (DataGridViewRow r in dgv_main.Rows)
                {
                    r.Height = 30;
                }
                // Row 0 is the most recent visit because the grid is ordered by VN descending. The
                // earlier Count > 0 check uses the same filters, so row 0 exists here.
                dgv_main.ClearSelection();
                vn_last = dgv_main.Rows[0].Cells["vn_last"].Value.ToString();
                an = dgv_main.Rows[0].Cells["an_last"].Value.ToString();
                st = dgv_main.Rows[0].Cells["st"].Value.ToString();
                //----------- โค้ดสำหรับเติม highluiht
                string strSQLso = "select date_format(vstdate,'%Y-%m-%d') as a from opitemrece where " +
                    " hn = '" + sql_literal(hn_st) + "' " +
                    " and icode like '1%' " +
                    " group by vn ";
                DataTable dso = executsql(strSQLso);
                for (int i = 0; i < dgv_main.Rows.Count; i++)
                {
                    int found_i = 0;
                    foreach (DataRow rso in dso.Rows)
                    {
                        // Column 7 is vst_date. Matching on date rather than VN means any drug
                        // item on that day counts for every grid row with that date.
                        if (dgv_main.Rows[i].Cells[7].Value.ToString() == rso[0].ToString())
                        {
                            found_i++;
                            break;
                        }
                    }
                    // Dates with no drug items are the ones highlighted.
                    if (found_i == 0)
                    {
                        dgv_main.Rows[i].DefaultCellStyle.BackColor = Color.PaleTurquoise;
                    }
                }
                DataTable dtload_mr = executsql("Select date_format( o.vstdate,'%d/%m/%y') as vstdate "+
                    ", if(o.an <> '','I','O') as st, s.name " +
                    ",  DATEDIFF(curdate(),o.vstdate) as d_diff "+
                    ", op.cc, op.hpi, op.pe, "+
                    " (select GROUP_CONCAT(distinct diag_text) FROM ovst_doctor_diag where vn = o.vn) as txt_diag "+
                    " ,(select GROUP_CONCAT(DISTINCT concat(icd10,' - ',i.name))" +
                    "FROM ovstdiag ov join icd101 i on i.code = ov.icd10 " +
                    " where ov.vn = o.vn) as dx  " +
                    " , pt.name, sp.name as txt_spclty ,v.age_y ,d.name, o.vn " +
                    " ,concat(CAST(op.bps as SIGNED  ),'/',CAST(op.bpd as SIGNED)) as bp , op.height,  op.bw " +
                    " ,  o.an, p.cid ,(select count(*) from opitemrece where vn in (" + vn_last + ")) " +
                    " , date_format( o.vstdate,'%Y-%m-%d') as vst_date " +
                    " from ovst o " +
                    " left outer join vn_stat v on v.vn=o.vn " +
                    " left outer join patient p on p.hn=o.hn " +
                    " left outer join spclty s on s.spclty=o.spclty " +
                    " left outer join pttype pt on pt.pttype=v.pttype " +
                    " left outer join spclty sp on sp.spclty=v.spclty " +
                    " left outer join opdscreen op on op.vn=o.vn " +
                    " left outer join doctor d on d.code=o.doctor " +
                    " where    o.vn in (" + vn_last + ")  order by o.vn Desc ");
                for (int i = 0; i < dtload_mr.Rows.Count; i++)
                {
                    height_old.Text = "";
                    bw_old.Text = "";
                    an = "";
                    st = "";
                    vn_old = "";
                    date_mr.Text = "";
                    dx_old.Text = "";
                    an = "";
                }

            }
            else
            {
                st = "";
                bp_old.Text = "";
                height_old.Text = "";
                bw_old.Text = "";
                an = "";
                // The grid is unbound first, because Rows.Clear is not allowed while a DataSource
                // is set.
                dgv_main.DataSource = null;
                dgv_main.Rows.Clear();
                dgv_main.Refresh();

            }
        }
    }
}
