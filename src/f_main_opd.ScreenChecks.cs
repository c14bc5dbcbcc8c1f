using CrystalDecisions.CrystalReports.Engine;
using MySqlConnector;
using Newtonsoft.Json;
using PharMS.oi;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Zen.Barcode;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string sex;
#endif

        private static string esc(string value)
        {
            return MySqlHelper.EscapeString(value ?? "");
        }
        
        private void mntele_Click(object sender, EventArgs e)
        {
            conseling.f_conseling f = new conseling.f_conseling();
            f.Show();
            // hn is set on the class after Show, so setfromhn receives the number directly.
            conseling.f_conseling.hn = hn_st;
            f.setfromhn(hn_st);
        }

        private void btinstaead_Click(object sender, EventArgs e)
        {
            // Records the logged-in user's doctor code as the one working in place of the assigned
            // user for this vn, then refreshes the status.
            string setstep = "update rx_dispensing_101 set work_instead = '" + esc(f_login.doctorcode_st) + "' where vn = '" + esc(vn.Text) + "'";
            ConnectionStr.upd_phar(setstep);
            patient_status();
        }
        private void pop_pt_palativecare()
        {
            string sql = "select * from patient_palative  where hn = '" + esc(hn.Text) + "' and st_dead = 'Y' ";
            MySqlDataReader rdr = ConnectionStr.PharReader(sql, null);
            // The while loop with break shows the palliative notice at most once, however many
            // rows match.
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    MessageBox.Show("ผู้ป่วย palliative care");
                    break;
                }
            }

        }
        private void nonfatal_di()
        {
            // Every row of dvg_mr needs a non-null icode_now value, or ToString throws.
            if (dvg_mr.Rows.Count > 0)
            {
                string sql = "select * from nonfatal_di ";
                DataTable dt = ConnectionStr.executsql_intra(sql);
                if(dt.Rows.Count > 0)
                {
                    DataTable dtpop = new DataTable();
                    dtpop.Columns.Add("a");
                    dtpop.Columns.Add("b");
                    dtpop.Columns.Add("c");
                    dtpop.Columns.Add("d");
                    dtpop.Columns.Add("e");
                    dtpop.Columns.Add("f");
                    foreach (DataGridViewRow row in dvg_mr.Rows)
                    {
                        int i = 0;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Contains is a substring test, so a short icode matches any
                            // objectdrug or precipitatedrug text that includes it.
                            if (dr["objectdrug"].ToString().Contains(row.Cells["icode_now"].Value.ToString()))
                            {
                                foreach (DataGridViewRow row2 in dvg_mr.Rows)
                                {
                                    if (dr["precipitatedrug"].ToString().Contains(row2.Cells["icode_now"].Value.ToString()))
                                    {
                                        int y1 = 0;
                                        foreach (DataRow dr1 in dtpop.Rows)
                                        {
                                            // Column "f" holds the rule id, and a rule already
                                            // listed is not added again, so each interaction shows
                                            // at most once.
                                            if(dr["id"].ToString() == dr1["f"].ToString())
                                            {
                                                y1 ++;
                                                break;
                                            }
                                        }
                                        if(y1 == 0)
                                        {
                                            // Columns c to e take the rule's columns 1 to 3 by
                                            // position, so the table's column order matters.
                                            dtpop.Rows.Add(row.Cells["drug_now"].Value.ToString(), row2.Cells["drug_now"].Value.ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(),dr["id"].ToString());
                                            i++;
                                        }
                                            
                                    }
                                }
                            }
                        }
                        // The reverse search, with the row as the precipitant, runs only if the
                        // forward search added nothing for this row. A rule found already, but
                        // skipped as a duplicate, does not count.
                        if (i == 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr["precipitatedrug"].ToString().Contains(row.Cells["icode_now"].Value.ToString()))
                                {
                                    int y = 0;
                                    foreach (DataGridViewRow row2 in dvg_mr.Rows)
                                    {
                                        if (dr["objectdrug"].ToString().Contains(row2.Cells["icode_now"].Value.ToString()))
                                        {
                                            int y1 = 0;
                                            foreach (DataRow dr1 in dtpop.Rows)
                                            {
                                                if (dr["id"].ToString() == dr1["f"].ToString())
                                                {
                                                    y1++;
                                                    break;
                                                }
                                            }
                                            if (y1 == 0)
                                            {
                                                dtpop.Rows.Add(row.Cells["drug_now"].Value.ToString(), row2.Cells["drug_now"].Value.ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr["id"].ToString());
                                                i++;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                    if(dtpop.Rows.Count > 0)
                    {
                        f_pop_non_fatal_di f = new f_pop_non_fatal_di();
                        foreach(DataRow dr in dtpop.Rows)
                        {
                            f.dataGridView1.Rows.Add(dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString());
                        }
                        f.ShowDialog();
                    }
                }
            }
        }
        void Gettabledrugnow()
        {
            // This is rebuilt from scratch and stays null when no current drug has a drugsetting
            // row. drugpreg, drugicd10j45 and check_epo all test for null first.
            tabledrug_now = null;
            if (dvg_mr.Rows.Count > 0)
            {
                int i = 0;
                foreach(DataGridViewRow row in dvg_mr.Rows)
                {
                    // Rows with an empty drug name are blank lines and are skipped.
                    if (row.Cells["drug_now"].Value.ToString() == "")
                    {

                    }
                    else
                    {
                        string sql = "select * from drugsetting where icode = '"+esc(row.Cells["icode_now"].Value.ToString())+"'";
                        DataTable dt = ConnectionStr.executsql_intra(sql);
                        if(dt.Rows.Count > 0)
                        {
                            i++;
                            // The first table found becomes the base and later ones are merged
                            // into it, so all rows from every matching icode end up in one table.
                            if(i == 1)
                            {
                                tabledrug_now = dt;
                            }
                            else
                            {
                                tabledrug_now.Merge(dt);
                            }
                        }
                    }
                }
            }
            
        }
        void drugpreg()
        {
            string drp = "";
            if(tabledrug_now != null)
            {
                if(tabledrug_now.Rows.Count > 0)
                {
                    foreach(DataRow dr in tabledrug_now.Rows)
                    {
                        if (dr["chk_pregnancy"].ToString() == "Y")
                        {
                            drp = drp + dr["activeingredient"].ToString() + Environment.NewLine;
                        }
                    }
                }
            }
            // No query runs unless a current drug is flagged chk_pregnancy = "Y".
            if(drp != "")
            {
                // The codes are tried in order and the first one with a visit in the last six
                // months wins. The opdscreen pregnancy flag is a fallback used only when no code
                // matched.
                string[] icd10 = { "Z32%","Z33%","Z34%","Z35%" };
                string sql;
                string date_ = "";
                for (int i = 0; i < icd10.Length;i++)
                {
                    sql = @"SELECT vstdate
FROM
ovstdiag
where vstdate BETWEEN DATE_ADD(CURDATE(),INTERVAL -6 MONTH)
and CURDATE()
and hn = '"+esc(hn_st)+@"'
and icd10 like '"+icd10[i]+ @"'
ORDER BY vn desc limit 1";
                    DataTable dt = ConnectionStr.executsql(sql);
                    if (dt.Rows.Count > 0)
                    {
                        date_ = dt.Rows[0][0].ToString();
                        break;
                    }
                }
                if(date_ == "")
                {
                    sql = @"SELECT vstdate
FROM
opdscreen 
where vstdate BETWEEN DATE_ADD(CURDATE(),INTERVAL -6 MONTH)
and CURDATE()
and hn = '" + esc(hn_st) + @"'
and pregnancy = 'Y'
ORDER BY vn desc limit 1";
                    DataTable dt = ConnectionStr.executsql(sql);
                    if (dt.Rows.Count > 0)
                    {
                        date_ = dt.Rows[0][0].ToString();
                    }
                }
                if (date_ != "")
                {
                    f_pop_new f = new f_pop_new();
                    f.label1.Text = "ผู้ป่วยมีประวัติตั้งครรภ์และได้รับยาที่ห้ามใช้";
                    f.richTextBox1.Text = "ประวัติล่าสุด "+ date_ + Environment.NewLine + drp;
                    f.ShowDialog();
                }
            }
        }
        void drugicd10j45()
        {
            // A diagnosis string containing J45 or J46 anywhere turns on the alert group with id
            // 7.
            string dx = oi.C_diag.Get_hn_dx_opd(hn_st, oi.date_time.dtpyyyyMMdd(dtstart));
            if(dx != "")
            {
                if (dx.Contains("J45") || dx.Contains("J46"))
                {
                    string sql;
                    sql = @"select * 
FROM
t_allert_group g
JOIN t_allert_items i on i.id_allert=g.id_allert
where g.id_allert = 7";
                    DataTable dt = ConnectionStr.executsql_intra(sql);
                    if(dt.Rows.Count > 0)
                    {
                        bool ic = false;
                        foreach(DataRow dr in dt.Rows)
                        {
                            ic = false;
                            sql = @"SELECT *
FROM
t_allert_drug
where id_allert_items = "+dr["id_items_allert"].ToString();
                            DataTable dt2 = ConnectionStr.executsql_intra(sql);
                            if(dt2.Rows.Count > 0)
                            {
                                if(tabledrug_now != null)
                                {
                                    foreach (DataRow dr2 in dt2.Rows)
                                    {
                                        foreach (DataRow dr1 in tabledrug_now.Rows)
                                        {
                                            if (dr2["icode"].ToString() == dr1["icode"].ToString())
                                            {
                                                ic = true;
                                                // Finding any listed drug ends the search for this
                                                // item; later items are still checked.
                                                break;
                                            }
                                        }
                                    }
                                }
                                
                            }
                            else
                            {
                                // An item with no drug list shows no alert, and the next item is
                                // checked.
                                continue;
                            }
                            // ic is reset for each item and is true only when one of its listed
                            // drugs was found.
                            if (!ic)
                            {
                                // This shows when the current item has drugs listed and none of
                                // them is in the patient's current drugs.
                                MessageBox.Show("RDU Allert " + Environment.NewLine + dr["name_allert"].ToString() + Environment.NewLine + dr["items_allert"].ToString() + Environment.NewLine +" ไม่พบการสั่งใช้ยาที่กำหนด ");
                            }
                            
                        }
                    }
                }
            }
        }

        void chekdruglost(string hn)
        {
            // This check runs only for hospcode "10709"; every other site returns at once.
            if(f_main.hospcode != "10709")
            {
                return;
            }
            if (dgv_main.Rows.Count > 0)
            {
                
                // A visit whose second cell is "I" is skipped.
                if(dgv_main.CurrentRow.Cells[1].Value.ToString() == "I")
                {
                    return;
                }
                string visit_ = dgv_main.CurrentRow.Cells[0].Value.ToString();
                // The visit cell is read as dd?MM?yy: day from index 0, month from 3, year from 6.
                // A value like "05/03/67" becomes "2067-03-05"; a shorter value throws.
                string dd2 = visit_.Substring(0,2);
                string dd1 = visit_.Substring(3,2);
                string dd = visit_.Substring(6,2);
                // The "20" century prefix is fixed, so the two-digit year is always placed in the
                // 2000s.
                visit_ = "20"+dd+"-"+dd1+"-"+dd2;
                string sql = @"select rx_dispens_icode
from
rx_dispensing_101
where hn = '"+esc(hn)+"' and rx_date = '"+esc(visit_)+ @"'
ORDER BY vn DESC";
                DataTable dt = ConnectionStr.executsql_intra(sql);
                if(dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0].ToString() == "")
                    {
                        return;
                    }
                    // rx_dispens_icode holds a comma-separated list of codes; only the newest row
                    // (highest vn) for that date is used.
                    string[] icode = dt.Rows[0][0].ToString().Split(',');
                    string txt = "";
                    foreach (string dr in icode)
                    {
                        // Only codes starting with "1" are compared; others are skipped. An empty
                        // entry, as from a trailing comma, makes Substring throw.
                        if (dr.Substring(0, 1) != "1")
                        {
                            continue;
                        }
                        bool dr1 = false;
                        foreach (DataGridViewRow row in dvg_mr.Rows)
                        {
                            if (row.Cells["icode_now"].Value.ToString() == "")
                            {

                            }
                            else
                            {
                                if (dr == row.Cells["icode_now"].Value.ToString())
                                {
                                    dr1 = true;
                                    break;
                                }
                            }
                        }
                        if (!dr1)
                        {
                            txt += oi.opdipd.Get_drugname(dr) + Environment.NewLine;
                        }
                    }
                    if(txt != "")
                    {
                        PharMS.frm_pop.f_pop_druglost f = new PharMS.frm_pop.f_pop_druglost();
                        f.richTextBox1.Text = "มีประวัติบันทึกการจ่ายยา" + Environment.NewLine + txt + Environment.NewLine + "วันที่ "+ visit_;
                        f.ShowDialog();
                    }
                    
                }
                

            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            // These hospcodes use printsummary, and the checks below for printer and empty list
            // are skipped.
            if (f_main.hospcode == "10905" || f_main.hospcode == "11077" || f_main.hospcode == "11313" || f_main.hospcode == "10706")
            {
                printsummary(cb_prt_sum.Text,vn.Text, true);
            }
            else
            {
                if (dvg_mr.Rows.Count == 0)
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
                else if (cb_prt_sum.Text == "")
                {
                    MessageBox.Show("กรุณาตั้งค่าเครื่องพิมพ์");
                }
                else
                {
                    

                    DataTable dt = new DataTable();
                    dt.Columns.Add("icode");
                    dt.Columns.Add("drug");
                    dt.Columns.Add("use");
                    dt.Columns.Add("qty");
                    dt.Columns.Add("mr");
                    dt.Columns.Add("hnbarcode", typeof(byte[]));
                    dt.Columns.Add("vnbarcode", typeof(byte[]));
                    dt.Columns.Add("sum_price");
                    Code128BarcodeDraw barcode = BarcodeDrawFactory.Code128WithChecksum;
                    Image img = barcode.Draw(hn.Text,20);
                    for (int i = 0; i < dvg_mr.Rows.Count; i++)
                    {
                        if (dvg_mr.Rows[i].Cells["drug_now"].Value.ToString() != "")
                        {
                            string uncle = dvg_mr.Rows[i].Cells["line1"].Value.ToString()+" "+ dvg_mr.Rows[i].Cells["line2"].Value.ToString() + " " + dvg_mr.Rows[i].Cells["line3"].Value.ToString();
                            if(f_main.hospcode == "11069")
                            {
                                uncle = dvg_mr.Rows[i].Cells["use_now"].Value.ToString();
                            }
                            string mr = "";
                            if (dvg_mr.Rows[i].Cells["use_mr"].Value.ToString() == "เปลี่ยน")
                            {
                                mr = "เปลี่ยนวิธีใช้";
                            }
                            else if (dvg_mr.Rows[i].Cells["drug_mr"].Value.ToString().Contains("ADD"))
                            {
                                mr = "รายการยาเพิ่มใหม่";
                            }
                            string icode = "";
                            if(f_main.hospcode == "10753")
                            {
                               // Hospcode 10753 prints the item's "name" column, and other sites
                               // print "drug". Row 0 is read without a count check, so an icode
                               // with no item row throws.
                               icode =  oi.opdipd.Get_dtnondrugitems_icode(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()).Rows[0]["name"].ToString();
                            }
                            else
                            {
                               icode = oi.opdipd.Get_dtnondrugitems_icode(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()).Rows[0]["drug"].ToString();
                            }
                        // st_line1 is assigned the icode as a side effect of building this row.
                        dt.Rows.Add(new object[] { st_line1 = dvg_mr.Rows[i].Cells["icode_now"].Value.ToString(), icode, uncle, dvg_mr.Rows[i].Cells["qty1"].Value.ToString(),mr, gen_barcode(hn.Text), gen_barcode(vn.Text), dvg_mr.Rows[i].Cells["sum_price"].Value.ToString() });
                        }
                    }
                    drugsum = dt;
                    string sql = @"select v.vn,p.drugallergy,DATE_FORMAT(p.birthday,'%Y-%m-%d') as 'bd'
,v.age_y,v.age_m,v.age_d,v.sex,oc.bw,i.`name` as 'diag',o.oqueue, DATE_FORMAT(v.vstdate,'%Y-%m-%d') as 'vst'
FROM
vn_stat v 
join ovst o on o.vn=v.vn
join patient p on p.hn=v.hn
left OUTER join opdscreen oc on oc.vn=v.vn
LEFT OUTER JOIN icd101 i on i.`code`=SUBSTRING(v.pdx, 1, 4)
where v.vn = '"+ esc(vn.Text)+"'";
                    DataTable dt2 = ConnectionStr.executsql(sql);
                    string sex = "ชาย";
                    string bddd = "";
                    string bw = "";
                    string diag = "";
                    string oqueue = "";
                    string age = "";
                    string vstdate = "";
                    if (dt2.Rows.Count > 0)
                    {
                        // The sex code "2" is shown as female. Any other value, or no visit row,
                        // leaves the male default.
                        if (dt2.Rows[0]["sex"].ToString() == "2")
                        {
                            sex = "หญิง";
                        }
                        bddd = oi.date_time.datethaishort(dt2.Rows[0]["bd"].ToString());
                        bw = dt2.Rows[0]["bw"].ToString();
                        diag = dt2.Rows[0]["diag"].ToString();
                        oqueue = dt2.Rows[0]["oqueue"].ToString();
                        age = dt2.Rows[0]["age_y"].ToString() + " ปี " + dt2.Rows[0]["age_m"].ToString() + " เดือน " + dt2.Rows[0]["age_d"].ToString() + " วัน ";
                        vstdate = oi.date_time.datethaishort(dt2.Rows[0]["vst"].ToString());
                    }
                    if (chk_stk_easy.Checked)
                    {
                        string hosp = "10727,11312";
                        // This is a substring test against "10727,11312". Those two sites, or any
                        // code that is part of that text, skip the easy sticker and print the full
                        // report.
                        if (!hosp.Contains(f_main.hospcode))
                        {
                            printstksumeasy();
                            return;
                        }
                    }
                    ReportDocument cryRpt = new ReportDocument();
                    string reppath = Directory.GetCurrentDirectory();
                    // Hospcodes 11312 and 10727 have their own report files; all others use the
                    // refer layout. Files load from the current working directory.
                    if (f_main.hospcode == "11312")
                    {
                        cryRpt.Load(reppath + "\\cr_opd\\cr_summary_fennovan.rpt");
                    }
                    else if (f_main.hospcode == "10727")
                    {
                        cryRpt.Load(reppath + "\\cr_opd\\cr_summary_zalvitia.rpt");
                    }

                    else
                    {
                        cryRpt.Load(reppath + "\\cr_opd_design\\cr_summary_refer.rpt");
                    }
                    cryRpt.SetDataSource(dt);

                    cryRpt.SetParameterValue("ptname", ptname.Text);
                    cryRpt.SetParameterValue("hn", hn.Text);
                    cryRpt.SetParameterValue("drugallergy", lbl_allergy.Text);
                    cryRpt.SetParameterValue("vn", vn.Text);
                    // Only the 11312 report takes these extra parameters. Setting one the loaded
                    // report does not define would fail.
                    if (f_main.hospcode == "11312")
                    {

                        cryRpt.SetParameterValue("vn", vn.Text);
                        cryRpt.SetParameterValue("department", txt_spclty.Text);
                        cryRpt.SetParameterValue("doctor", doctorname.Text);
                        cryRpt.SetParameterValue("pttype", pttype_name.Text);
                        cryRpt.SetParameterValue("lab", "");
                        cryRpt.SetParameterValue("age", age);
                        cryRpt.SetParameterValue("sex", sex);
                        cryRpt.SetParameterValue("bw", bw);
                        cryRpt.SetParameterValue("birthday", bddd);
                        cryRpt.SetParameterValue("vstdate", vstdate);
                        cryRpt.SetParameterValue("userprint", f_login.nameuser_st);
                        cryRpt.SetParameterValue("diag", diag);
                        cryRpt.SetParameterValue("o_queue", oqueue);
                    }

                    cryRpt.PrintOptions.PrinterName = cb_prt_sum.Text;
                    cryRpt.PrintToPrinter(1, false, 0, 0);
                    // Close and Dispose free the report engine's resources after each print.
                    cryRpt.Close();
                    cryRpt.Dispose();
                    GC.Collect();
                }
                
            }

            
        }

        private void button27_Click(object sender, EventArgs e)
        {
            open_chk_walkin();
        }

        void check_epo()
        {
            if(tabledrug_now != null)
            {
                foreach(DataRow dr in tabledrug_now.Rows)
                {
                    if (dr["activeingredient"].ToString().Contains("epoetin"))
                    {
                        string sql = "select group_concat(icode) from t_drug_epoetin ";
                        DataTable dt = ConnectionStr.executsql_intra(sql);
                        // group_concat returns one row, so this loop runs once. The list goes
                        // straight into IN(...), so it must be a comma-separated list of valid SQL
                        // literals.
                        if (dt.Rows[0][0].ToString() != "")
                        {
                            foreach (DataRow dr1 in dt.Rows)
                            {
                                sql = @"select icode 
from 
opitemrece
where hn = '" + esc(hn_st) + @"'
and icode in(" + dr1[0].ToString() + ") and vn <> ''  " +
@"
ORDER BY rxdate desc,rxtime DESC
limit 2";
                                DataTable dt2 = ConnectionStr.executsql(sql);
                                // Row 0 is the latest dispense, taken as the current one. Row 1 is
                                // the one before, so an alert shows when that earlier epoetin code
                                // differs from the current drug's code.
                                if (dt2.Rows.Count > 1)
                                {
                                    if (dt2.Rows[1][0].ToString() != dr["icode"].ToString())
                                    {
                                        PharMS.frm_pop.f_pop_std f = new PharMS.frm_pop.f_pop_std();
                                        f.label1.Text = "ผู้ป่่วยได้รับยา epoetin ไม่ใช่รหัสยาเดิม โปรดตรวจสอบ";
                                        f.richTextBox1.Text = oi.opdipd.Get_drugname(dr["icode"].ToString()) + Environment.NewLine + oi.opdipd.Get_drugname(dt2.Rows[1][0].ToString());
                                        f.ShowDialog();
                                    }
                                }
                            }
                        }
                        // Only the first epoetin drug in the current list is checked.
                        break;
                    }
                    
                }
            }
        }
        void drphosxp(string hn)
        {
            string sql = @"select r.drp_regist_id,r.hn,r.vn,pl.*
,p.*
,pt.*
,c.*
,dt.*
,it1.*
,it2.*
,it3.*
,ot.*
,CONCAT(d.name,' ',d.strength,' ',d.units) as 'drugname'
,cg.*
FROM
drp_regist r
LEFT OUTER JOIN drp_problem_list pl on pl.drp_regist_id=r.drp_regist_id
LEFT OUTER JOIN drp_problem p on p.drp_problem_id=pl.drp_problem_id
LEFT OUTER JOIN drp_problem_type pt on pt.drp_problem_type_id=pl.drp_problem_type_id
LEFT OUTER JOIN drp_discover_type dt on dt.drp_discover_type_id = pl.drp_discover_type_id
left OUTER JOIN drp_cause c on c.drp_cause_id=pl.drp_cause_id
left OUTER JOIN drp_intervention_type it1 on it1.drp_intervention_type_id=pl.drp_intervention_type_id_1
left OUTER JOIN drp_intervention_type it2 on it2.drp_intervention_type_id=pl.drp_intervention_type_id_2
left OUTER JOIN drp_intervention_type it3 on it3.drp_intervention_type_id=pl.drp_intervention_type_id_3
LEFT OUTER JOIN drp_outcome_type ot on ot.drp_outcome_type_id=pl.drp_outcome_type_id
LEFT OUTER JOIN drugitems d on d.icode=pl.icode
LEFT OUTER JOIN drp_cause_group cg on cg.drp_cause_group_code=pl.drp_cause_group_code
where r.hn = '"+esc(hn)+"'";
            DataTable dt = ConnectionStr.executsql(sql);
            if(dt.Rows.Count > 0)
            {
                bool chkfollow = false;
                foreach(DataRow dr in dt.Rows)
                {
                    // One row with need_follow_up = "Y" is enough to open the list.
                    if (dr["need_follow_up"].ToString() == "Y")
                    {
                        chkfollow = true;
                    }
                }
                // With no follow-up entries the list opens only when chk_show_drp asked for it;
                // chk_show_drp is cleared after each run.
                if (!chkfollow && (!chk_show_drp))
                {
                    return;
                }
                int i = 0;
                f_showdrp f = new f_showdrp();
                foreach(DataRow dr in dt.Rows)
                {
                    i++;
                    f.dataGridView1.Rows.Add(i.ToString(), dr["drp_datetime"].ToString(), dr["drugname"].ToString(), dr["std_code1"].ToString(), dr["drp_cause_name"].ToString(), dr["drp_intervention_type_name"].ToString(), dr["drp_intervention_type_name1"].ToString(), dr["drp_intervention_type_name2"].ToString(), dr["drp_outcome_type_name"].ToString(), dr["need_follow_up"].ToString(), dr["drp_problem_note"].ToString(),oi.opdipd.nameuserfromlogin(dr["staff"].ToString()));
                }
                f.ShowDialog();
                chk_show_drp = false;
            }
            else
            {
                if (chk_show_drp)
                {
                    MessageBox.Show("ไม่พบการบันทึก DRP");
                }
                chk_show_drp = false;
            }
        }
        void loadscreen(string hn)
        {
            // The en-US culture keeps the year Gregorian even when the system calendar is Thai
            // Buddhist, so the year matches the stored dates.
            string datewhere = dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
            r_cc.Text = "";
            r_pe.Text = "";
            r_hpi.Text = "";
            r_pmh.Text = "";
            r_cont.Text = "";
            string sql;
            sql = sql = @"select vn,cc,pe,hpi,pmh,'' as dx
FROM
opdscreen 
where hn = '"+esc(hn)+@"'
and vstdate = '"+datewhere+@"'";
            DataTable dt = ConnectionStr.executsql(sql);
            if(dt.Rows.Count > 0)
            {
                string dx = "";
                // The free-text diagnosis is used when present, with ICD-10 lines added after it.
                // Otherwise only the ICD-10 lines are shown.
                if(getdiagtxt(dt.Rows[0]["vn"].ToString())== "")
                {
                    dx = getdiagicd10(dt.Rows[0]["vn"].ToString());
                }
                else
                {
                    dx = getdiagtxt(dt.Rows[0]["vn"].ToString()) + Environment.NewLine + getdiagicd10(dt.Rows[0]["vn"].ToString());
                }
                string pe = "";
                pe = "PE : " + dt.Rows[0]["pe"].ToString() ;
                r_cc.Text ="CC : " + dt.Rows[0]["cc"].ToString() ;
                r_pe.Text = pe;
                r_hpi.Text = "hpi : " + dt.Rows[0]["hpi"].ToString();
                r_pmh.Text = "pmh : " + dt.Rows[0]["pmh"].ToString();
                r_dx.Text = "Dx : " + dx;
                r_cont.Text = "CC : " + dt.Rows[0]["cc"].ToString() + Environment.NewLine + "PE : " + dt.Rows[0]["pe"].ToString()
                    + Environment.NewLine + Environment.NewLine + "hpi : " + dt.Rows[0]["hpi"].ToString() +
                        Environment.NewLine + Environment.NewLine + "pmh : " + dt.Rows[0]["pmh"].ToString() + Environment.NewLine 
                        + Environment.NewLine + dx;
                // More than one screening row for the same date also opens a list of all of them.
                // The fields above show only the first row.
                if(dt.Rows.Count > 1)
                {
                    f_opdscreen f = new f_opdscreen();
                    foreach(DataRow dr in dt.Rows)
                    {
                        f.dataGridView1.Rows.Add(dr["cc"].ToString(), dr["pe"].ToString(), dr["hpi"].ToString(), dr["pmh"].ToString(), getdiagtxt(dr["vn"].ToString()));
                    }
                    f.ShowDialog();
                }
            }
            // The earlier-visit panel is refreshed on every load, even when no screening row
            // exists for today.
            loadscreenold(hn_st);
        }

        private void dtstart_ValueChanged(object sender, EventArgs e)
        {
            
        }

        void loadscreenold(string hn)
        {

            if(dgv_main.Rows.Count == 0)
            {
                return;
            }
            r_cc_old.Text = "";
            r_pe_old.Text = "";
            r_hpi_old.Text = "";
            r_pmh_old.Text = "";
            string sql;
            sql = sql = @"select vn,cc,pe,hpi,pmh,'' as dx
FROM
opdscreen 
where hn = '" + esc(hn) + @"'
and vstdate = '" + esc(dgv_main.CurrentRow.Cells["vst_date"].Value.ToString()) + @"'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                string dx = "";
                if (getdiagtxt(dt.Rows[0]["vn"].ToString()) == "")
                {
                    dx = getdiagicd10(dt.Rows[0]["vn"].ToString());
                }
                else
                {
                    // Unlike loadscreen, ICD-10 lines are left out here when free text exists.
                    dx = getdiagtxt(dt.Rows[0]["vn"].ToString()) + Environment.NewLine;
                }
                
                r_cc_old.Text = dt.Rows[0]["cc"].ToString();
                r_pe_old.Text = dt.Rows[0]["pe"].ToString();
                r_hpi_old.Text = dt.Rows[0]["hpi"].ToString();
                r_pmh_old.Text = dt.Rows[0]["pmh"].ToString();
                r_dx_old.Text = "Dx : " + dx;
                
            }
        }
        string getdiagtxt(string vn)
        {
            string codebios = "";
            string sql = @"select group_concat(diag_text) 
FROM
ovst_doctor_diag 
where vn = '"+esc(vn)+@"'";
            DataTable dt4 = ConnectionStr.executsql(sql);
            if (dt4.Rows.Count > 0)
            {
                codebios = dt4.Rows[0][0].ToString();
            }
            return codebios;
        }
        string getdiagicd10(string vn)
        {
            string codebios = "";
            string sql = @"select diagtype,`code`,`name`
FROM
ovstdiag o
join icd101 i on SUBSTR(o.icd10,1,4)=i.`code`
where vn = '" + esc(vn) + @"'";
            DataTable dt4 = ConnectionStr.executsql(sql);
            if (dt4.Rows.Count > 0)
            {
                foreach (DataRow dr in dt4.Rows)
                {
                    codebios = codebios + dr["diagtype"].ToString() + " | " + dr["code"].ToString() +" | "+ dr["name"].ToString() + Environment.NewLine;
                }
            }
            return codebios;
        }
        string getpdxdiagicd10(string vn)
        {
            string codebios = "";
            string sql = @"select diagtype,`code`,`name`
FROM
ovstdiag o
join icd101 i on SUBSTR(o.icd10,1,4)=i.`code`
where vn = '" + esc(vn) + @"' ";
            DataTable dt4 = ConnectionStr.executsql(sql);
            if (dt4.Rows.Count > 0)
            {
                foreach (DataRow dr in dt4.Rows)
                {
                    // Each row overwrites the result, so it ends as all the ICD-10 lines plus the
                    // name from the last row. An empty result comes only when there are no rows.
                    codebios = getdiagicd10(vn) + " " + dr["name"].ToString();
                }
            }
            return codebios;
        }

        string getdiagicd10all(string vn)
        {
            string codebios = "";
            string sql = @"select group_concat(`icd10`) 
FROM
ovstdiag o
where vn = '" + esc(vn) + @"' order by diagtype asc ";
            DataTable dt4 = ConnectionStr.executsql(sql);
            if (dt4.Rows.Count > 0)
            {
                    codebios = dt4.Rows[0][0].ToString();
            }
            return codebios;
        }
        void chk_found_screen(string hn)
        {
            if (f_main.hospcode != "11312")
            { 
                return;
            
            }
            string datewhere = dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
            string sql = @"select o.hn,o.vn,o.found_allergy,if(o.found_allergy is null,'ไม่มีการคัดกรองแพ้ยา', f.found_allergy_type_name) as fname
 ,pregnancy,breast_feeding, v.sex FROM
opdscreen o
 join vn_stat v on v.vn=o.vn left outer join found_allergy_type f on f.found_allergy=o.found_allergy
where o.hn = '"+esc(hn)+@"' and o.vstdate = '"+datewhere+@"' ";
            DataTable dt = ConnectionStr.executsql(sql);
            if(dt.Rows.Count > 0)
            {
                string txt = "";
                foreach (DataRow dr in dt.Rows)
                {
                    string pregnancy = "";
                    string breast_feeding = " ";
                    // Pregnancy and breastfeeding flags count only when sex is "2". Each one found
                    // is also added to msg_alert_screen, which builds up across calls.
                    if(dr["pregnancy"].ToString() == "Y" && dr["sex"].ToString() == "2")
                    {
                        pregnancy = " ผู้ป่วยรายนี้กำลังตั้งครรภ์";
                        msg_alert_screen += pregnancy;
                    }
                    if (dr["breast_feeding"].ToString() == "Y" && dr["sex"].ToString() == "2")
                    {
                        breast_feeding = " ผู้ป่วยรายนี้กำลังให้นมบุตร";
                        msg_alert_screen += breast_feeding;
                    }
                    txt = txt + "VN : "+dr["vn"].ToString()+" : "+ dr["fname"].ToString() + Environment.NewLine + pregnancy + Environment.NewLine + breast_feeding + Environment.NewLine;
                }
                if (f_main.hospcode == "11312")
                {
                    f_found_allergy f = new f_found_allergy();
                    f.richTextBox1.Text = "ผลการคัดกรองประวัติแพ้ยาพบว่า " + Environment.NewLine +txt;
                    // Find highlights only the first match of each phrase, even when several
                    // visits carry it.
                    int index = f.richTextBox1.Find("ผู้ป่วยรายนี้กำลังตั้งครรภ์");
                    if (index != -1)
                    {
                        f.richTextBox1.SelectionStart = index;
                        f.richTextBox1.SelectionLength = "ผู้ป่วยรายนี้กำลังตั้งครรภ์".Length;
                        f.richTextBox1.SelectionBackColor = Color.Yellow;
                    }
                    index = f.richTextBox1.Find("ผู้ป่วยรายนี้กำลังให้นมบุตร");
                    if (index != -1)
                    {
                        f.richTextBox1.SelectionStart = index;
                        f.richTextBox1.SelectionLength = "ผู้ป่วยรายนี้กำลังให้นมบุตร".Length;
                        f.richTextBox1.SelectionBackColor = Color.Yellow;
                    }
                    // This moves the caret to the end with no selection, so the highlight is left
                    // in place. Text that is empty here would make the start -1 and throw.
                    f.richTextBox1.Select(f.richTextBox1.Text.Length - 1, 0);
                    f.ShowDialog();
                }
                    
            }
        }
    }
}
