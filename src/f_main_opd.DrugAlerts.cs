using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using PharMS.conseling;
using PharMS.oi;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string sex;
#endif

        void druglab_opd()
        {
            string sql = @"select lab_group
FROM
t_chk_drug_lab
GROUP BY lab_group";
            DataTable dt4 = ConnectionStr.executsql_intra(sql);
            string msgchk = "";
            if (dt4.Rows.Count > 0)
            {

                foreach (DataRow dr2 in dt4.Rows)
                {
                    string lab = dr2[0].ToString();


                    DataTable dt5 = PharMS.oi.lab.lastlabfromlabgroup(lab, hn_st);

                    if (dt5 != null)
                    {
                        if (dt5.Rows.Count > 0)
                        {
                            string lab_result = dt5.Rows[0]["lab_order_result"].ToString();
                            if (lab_result.Contains("["))
                            {
                                int ix = lab_result.IndexOf("[");
                                if (ix != -1)
                                {
                                    lab_result = lab_result.Substring(0, ix).Trim();
                                }

                            }
                            if (PharMS.oi.lab.chk_number_lab(lab_result))
                            {
                                sql = @"select * 
FROM
t_chk_drug_lab
";
                                DataTable dt1 = ConnectionStr.executsql_intra(sql);
                                foreach (DataRow dr1 in dt1.Rows)
                                {
                                    if (lab == dr1["lab_group"].ToString())
                                    {
                                        double labmin = double.Parse(dr1["labmin"].ToString());
                                        double labmax = double.Parse(dr1["labmax"].ToString());
                                        double labvalue = double.Parse(lab_result);
                                        if (labvalue >= labmin && labvalue <= labmax)
                                        {
                                            foreach (DataGridViewRow dr in dvg_mr.Rows)
                                            {
                                                if (dr.Cells["icode_now"].Value.ToString() == dr1["icode"].ToString())
                                                {
                                                    msgchk += "ผู้ป่วยได้รับยา " +
                                                        opdipd.Get_drugname(dr1["icode"].ToString()) + "\n" +
                                                        "มี่ค่า Lab " + lab + " = " + labvalue.ToString() + " ล่าสุด วันที่ " + dt5.Rows[0]["datereport"].ToString()
                                                        + "\n" + dr1["msg"].ToString() + "\n..................\n";
                                                    break;
                                                }

                                            }

                                        }
                                    }
                                }
                            }
                            else
                            {
                                sql = @"select * 
FROM
t_chk_drug_lab
";
                                DataTable dt1 = ConnectionStr.executsql_intra(sql);
                                foreach (DataRow dr1 in dt1.Rows)
                                {
                                    if (dr1["lab_txt"].ToString() == "") continue;
                                    if (lab == dr1["lab_group"].ToString())
                                    {
                                        string labresult = lab_result;
                                        if (labresult.ToLower().Contains(dr1["lab_txt"].ToString().ToLower()))
                                        {
                                            foreach (DataGridViewRow dr in dvg_mr.Rows)
                                            {
                                                if (dr.Cells["icode_now"].Value.ToString() == dr1["icode"].ToString())
                                                {
                                                    msgchk += "ผู้ป่วยได้รับยา " +
                                                        opdipd.Get_drugname(dr1["icode"].ToString()) + "\n" +
                                                        "มี่ค่า Lab " + lab + " = " + labresult + " ล่าสุด วันที่ " + dt5.Rows[0]["datereport"].ToString()
                                                        + "\n" + dr1["msg"].ToString() + "\n..................\n";
                                                    break;

                                                }

                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            if (msgchk != "")
            {
                msg_alert_screen = msgchk;

            }
        }
        void drugvts_opd(string vstdate)
        {
            string sql = 
            @" select * from opdscreen where vstdate = '" + vstdate + "'  and vn = '" + vn.Text + "' order by vn desc limit 1  ";

            DataTable dd = ConnectionStr.executsql(sql);
            if (dd.Rows.Count > 0)
            {
                string[] vt = new string[] { "bps", "bpd", "pulse", "temperature" };
                foreach (string v in vt)
                {
                    if (C_check_number.check_number(dd.Rows[0][v].ToString()))
                    {
                        sql = "select * from t_chk_drug_vts where vts = '" + v + "' ";
                        DataTable vtscheck = ConnectionStr.executsql_intra(sql);
                        if (dd.Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in vtscheck.Rows)
                            {
                                double minv = double.Parse(dr1["min_value"].ToString());
                                double maxv = double.Parse(dr1["max_value"].ToString());
                                double vsonly = double.Parse(dd.Rows[0][v].ToString());
                                if (vsonly >= minv && vsonly <= maxv)
                                {
                                    foreach (DataGridViewRow dr in dvg_mr.Rows)
                                    {
                                        if (dr.Cells["icode_now"].Value.ToString() == dr1["icode"].ToString())
                                        {
                                            msg_alert_screen += "ผู้ป่วยได้รับยา " +
                                                opdipd.Get_drugname(dr1["icode"].ToString()) + "\n" +
                                                "มี่ค่า  " + v + " ล่าสุด วันที่ " + vstdate + " = " +

                                                vsonly.ToString() + "\n" + dr1["msg"].ToString() + "\n..................\n";


                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
        void check_amlo_simvas()
        {
            if (tabledrug_now == null) return;
            if (tabledrug_now.Rows.Count > 0)
            {
                bool ck_amlo = false;
                bool ck_simvas = false;
                string icode = "";
                bool ck_useover = false;
                foreach (DataRow dr in tabledrug_now.Rows)
                {
                    if (dr["ActiveIngredient"].ToString().Contains("simvas"))
                    {
                        ck_simvas = true;
                        icode = dr["icode"].ToString();
                        foreach (DataGridViewRow dr1 in dvg_mr.Rows)
                        {
                            if (dr1.Cells["icode_now"].Value.ToString() == icode)
                            {
                                if (dr1.Cells["usage_now"].Value.ToString().Length > 0)
                                {
                                    string sql = @"SELECT tab_per_day
FROM
t_usage_cal
where usage_code = '" + dr1.Cells["usage_now"].Value.ToString() + @"'";
                                    DataTable dt = ConnectionStr.executsql_intra(sql);
                                    if (dt.Rows.Count > 0)
                                    {
                                        if (dr["Strength"].ToString().Contains("20"))
                                        {

                                            if (double.Parse(dt.Rows[0][0].ToString()) > 1)
                                            {
                                                ck_useover = true;
                                                break;
                                            }
                                        }
                                        if (dr["Strength"].ToString().Contains("10"))
                                        {
                                            if (double.Parse(dt.Rows[0][0].ToString()) > 2)
                                            {
                                                ck_useover = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                foreach (DataRow dr in tabledrug_now.Rows)
                {
                    if (dr["ActiveIngredient"].ToString().Contains("amlodipine"))
                    {
                        ck_amlo = true;
                        break;
                    }
                }
                if (ck_amlo && ck_useover)
                {
                    MessageBox.Show("ผู้ป่วยควรได้รับยา Simvastatin ไม่เกิน 20 มิลลิกรัมต่อวัน ในกรณีได้รับยา : amlodipine");
                }
            }
        }
        public static void openwarfarinprofile(string hn_,string vn_)
        {
            if (f_function_set.use_function("ใช้งานระบบบันทึก Warfarin") == false) return;
            string sql = @" SELECT COUNT(*) as c 
 FROM
 my_tbl_on_warfarin
 where hn = '" + hn_ + "'";
            DataTable warf = ConnectionStr.executsql_intra(sql);
            if (warf.Rows[0][0].ToString() != "0")
            {
                f_warfarin_profile f1 = new f_warfarin_profile();
                f1.hn = hn_st;
                f1.vn = vn_;
                f1.Show();
            }
            else
            {
                sql = @"SELECT GROUP_CONCAT('''',icode,'''') as icode
FROM
drug_group g
join drug_group_detail d on d.drug_group_id=g.drug_group_id
where g.drug_group = 'warfarin'";
                warf = ConnectionStr.executsql_intra(sql);
                if (warf.Rows.Count > 0)
                {
                    if (warf.Rows[0][0].ToString() != "")
                    {
                        sql = "select count(*) as c  from opitemrece where hn = '" + hn_ + "'  and icode in ("+
                            warf.Rows[0][0].ToString() + ")";
                        warf = ConnectionStr.executsql(sql);
                        if (warf.Rows[0][0].ToString() != "0")
                        {
                            f_warfarin_profile f1 = new f_warfarin_profile();
                            f1.hn = hn_st;
                            f1.vn = vn_;
                            f1.Show();
                        }
                    }
                }

            }

        }
        void check_drugexpire()
        {
            if (tabledrug_now == null) return;
            if (tabledrug_now.Rows.Count > 0)
            {
                C_time.Settimefromsever();
                string txtmsg = "";
                string sql = @"SELECT  * ,date_format(exp,'%d/%m/%Y') as exp_c ,date_format(date_alert,'%d/%m/%Y') as date_alert_c 
FROM
drug_exp 
where date_alert = '" + C_time.datesever + @"'
 ";
                DataTable dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (DataRow dr1 in tabledrug_now.Rows)
                        {
                            if (dr["icode"].ToString() == dr1["icode"].ToString())
                            {
                                txtmsg += "\n ยา : " + opdipd.Get_drugname(dr["icode"].ToString()) +
                   "\n Lot : " + dr["lot"].ToString() +
                   "\n จำนวนรับเข้า : " + dr["qty"].ToString() +
                   "\n แผนก : " + opdipd.depart_name(dr["dep_code"].ToString()) +
                   "\n Exp. : " + dr["exp_c"].ToString() +
                   "\n ผู้รับผิดชอบ : " + dr["save_user"].ToString() + "  \n\n"
                   ;
                            }
                        }
                    }
                }
                sql = @"SELECT  * ,date_format(exp,'%d/%m/%Y') as exp_c ,date_format(date_alert,'%d/%m/%Y') as date_alert_c 
FROM
drug_exp 
where exp = '" + C_time.datesever + @"'
 ";
                dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (DataRow dr1 in tabledrug_now.Rows)
                        {
                            if (dr["icode"].ToString() == dr1["icode"].ToString())
                            {
                                txtmsg += "\n ยา : " + opdipd.Get_drugname(dr["icode"].ToString()) +
                   "\n Lot : " + dr["lot"].ToString() +
                   "\n จำนวนรับเข้า : " + dr["qty"].ToString() +
                   "\n แผนก : " + opdipd.depart_name(dr["dep_code"].ToString()) +
                   "\n Exp. : " + dr["exp_c"].ToString() +
                   "\n แจ้งเตือนก่อน : " + dr["exp_count"].ToString() + " วัน " +
                   "\n ผู้รับผิดชอบ : " + dr["save_user"].ToString() + "  \n\n"
                   ;
                            }
                        }
                    }
                }
                if (txtmsg != "")
                {
                    msg_alert_screen += txtmsg;
                }
            }
        }
        void loaddrugevent()
        {
            if(tabledrug_now == null) return;
            if(tabledrug_now.Rows.Count > 0)
            {
                foreach(DataRow dr1 in tabledrug_now.Rows)
                {
                    string[] ac = dr1["activeingredient"].ToString().Split('+');
                    for(int x = 0; x < ac.Length; x++)
                    {
                        string sqlx = "select * from lab_drug where generic_name = '" + ac[x].Trim() + "' and (depart = 'O' or depart = 'OI') ";
                        DataTable dt = ConnectionStr.executsql_intra(sqlx);
                        if (dt.Rows.Count > 0)
                        {

                            foreach (DataRow dr in dt.Rows)
                            {
                                string last_day = "";
                                if (dr["last_lab"].ToString() == "1")
                                {
                                    last_day = "0";
                                }
                                if (dr["last_lab"].ToString() == "3")
                                {
                                    last_day = dr["last_day"].ToString();
                                }
                                DataTable labn = PharMS.oi.lab.lastlabfromlabgroup_labdrug_year(dr["lab"].ToString(), hn_st, last_day);
                                if (labn == null || labn.Rows.Count == 0)
                                {
                                    continue;
                                }
                                string lab = labn.Rows[0]["lab_order_result"].ToString();
                                if (PharMS.oi.lab.chk_number_lab(lab) == false) continue;
                                if(dr["lab"].ToString() == "Crcl")
                                {
                                    lab = PharMS.oi.lab.getcrcl(sex, bw.Text, lab, age_y.Text);
                                }
                                double l = double.Parse(lab);
                                double min = double.Parse(dr["lab_min"].ToString());
                                double max = double.Parse(dr["lab_max"].ToString());
                                if (l >= min && l <= max)
                                {
                                    sqlx = "select * from lab_drug_result where  hn = '" + hn_st + "'  and lab = '" + dr["lab"].ToString() + "' and lab_now = " +
                                        l.ToString() + "  and drug = '" + dr["generic_name"].ToString() + "' and an is null  ";
                                    DataTable dd2 = ConnectionStr.executsql_intra(sqlx);
                                    if (dd2.Rows.Count > 0) continue;
                                    string drugevent = "Drug-LAB";
                                    if(dr["trigger_st"].ToString() == "Y")
                                    {
                                        drugevent = "Drug-Trigger";
                                    }
                                    C_time.Settimefromsever();
                                    sqlx = @"INSERT INTO `lab_drug_result` 
( `hn`, `an`, `vn`
, `lab`, `drug`, `lab_min`, `lab_max`, `lab_now`, `lab_crcl`
, `manage`, `manage_result`, `manage_user`
, `manage_result_user`, `manage_datetime`, `manage_result_datetime`
, `consult`, `consult_result`
, `adr`, `drp`, `me`, `status_follow`, `true_case`, `trigger_st`
, `drugusage`, `med_plan_number`, `ward`,user_alert,date_alert,date_time_alert,drug_event,dep_code)
 VALUES ('" + hn_st + @"', NULL, NULL
, '" + dr["lab"].ToString() + "','" + dr["generic_name"].ToString() + "', '" + min.ToString() + "', '" + max.ToString() + @"','" + lab + @"', NULL 
, NULL, NULL, NULL 
, NULL, NULL, NULL
, NULL, NULL
, NULL, NULL, NULL, 'Y', 'Y', '" + dr["trigger_st"]?.ToString() + @"'
, '" + getdruguse(dr1["icode"].ToString()) + "' , '', NULL ,'" + f_login.loginname_st + "','" + C_time.datesever +
                                         "','" + C_time.datetimesever
                                         + "','" + drugevent + "','" + f_login.depcode_st + "');";
                                    ConnectionStr.executsql_intra(sqlx);
                                    f_main_ipd.showpiclabdrug(dr["id"].ToString());
                                    open_drug_event = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (open_drug_event == false)
            {
                string sql = "select * from lab_drug_result where  hn = '" + hn_st + "' and true_case = 'Y' ";
                DataTable dd3 = ConnectionStr.executsql_intra(sql);
                if (dd3.Rows.Count > 0)
                {
                    button24.BackColor = Color.Red;
                    foreach (DataRow dr in dd3.Rows)
                    {
                        if (dr["appropriate"].ToString() == "" && dr["an"].ToString() == "")
                        {
                            open_drug_event = true;
                            break;
                        }
                    }
                }
                else
                {
                    button24.BackColor = Color.Transparent;
                }
            }
        }
        string getdruguse(string icode)
        {
            string sql = @"SELECT 
GROUP_CONCAT(if(o.sp_use <> ''
,CONCAT(COALESCE(s.name1,''),COALESCE(s.name2,''),COALESCE(s.name3,'')) 
,CONCAT(COALESCE(d.name1,''),COALESCE(d.name2,''),COALESCE(d.name3,'')) )) as druguse
FROM
vn_stat v
join opitemrece o on o.vn=v.vn
LEFT OUTER JOIN drugusage d on d.drugusage=o.drugusage
LEFT OUTER JOIN sp_use s on s.sp_use=o.sp_use
JOIN drugitems dr on dr.icode=o.icode
where v.vstdate = CURDATE()
and v.hn = '" + hn_st + @"'
and o.icode = '" + icode + "'";
            DataTable dtu = ConnectionStr.executsql(sql);
            return dtu.Rows[0][0].ToString();
        }
        void opendrugevent()
        {
            if (open_drug_event == true)
            {
                f_manage_lab_drug.an_event = "";
                f_manage_lab_drug.typepop = "o";
                f_manage_lab_drug.hn = hn_st;
                f_manage_lab_drug.drugevent = "Drug-Lab";

                f_manage_lab_drug f11 = new f_manage_lab_drug();
                f11.Show();

            }
        }
        public void chk_HLAB5801(string hn)
        {
            if(f_function_set.use_function("เปิดใช้งาน การตรวจยีน HAL-B*58:01") == false)
            {
                return;
            }
            if (tabledrug_now == null) return;
            if (tabledrug_now.Rows.Count > 0)
            {
                foreach (DataRow dr in tabledrug_now.Rows)
                {
                    if(dr["ActiveIngredient"].ToString().Contains("allopurinol"))
                    {
                        string sql = @"select icode from opitemrece where hn = '" + hn_st +
                            "' and rxdate <> curdate() and icode = '" + dr["icode"].ToString() + "'";
                        DataTable dt = ConnectionStr.executsql(sql);
                        if (dt.Rows.Count > 0) continue;
                        sql = @"SELECT GROUP_CONCAT(lab_code)
from
t_lab_group_detail
where lab_group like 'HLA-B5801%';";
                        DataTable dt1 = ConnectionStr.executsql_intra(sql);
                        if (dt1.Rows[0][0].ToString() != "")
                        {
                            sql = @"SELECT lab_order_result 
FROM
lab_head h
JOIN lab_order o on o.lab_order_number=h.lab_order_number
where lab_items_code in (" + dt1.Rows[0][0].ToString() + @") and hn = '" + hn + "'";
                            DataTable dt2 = ConnectionStr.executsql(sql);
                            if (dt2.Rows.Count == 0)
                            {                               
                                msg_alert_screen += ("ผู้ป่วยได้รับยา Allopurinol \nไม่พบ การตรวจยีน HLA-B*58:01 เพื่อป้องกันการเกิดผื่นแพ้ยาชนิดรุนแรง ");
                            }
                            else
                            {
                                msg_alert_screen += (" ผู้ป่วยได้รับยา Allopurinol \n "+
                                    "การตรวจยีน HLA-B*58:01 : " + dt2.Rows[0][0].ToString() + "\n " +
                                    "ให้ตรวจสอบผล LAB ");
                            }
                        }
                        break;


                    }
                }

            }
        }
        public void chk_HLAB1502(string hn)
        {
            if (f_function_set.use_function("เปิดใช้งาน การตรวจยีน HAL-B*15:02") == false)
            {
                return;
            }
            if (tabledrug_now == null) return;
            if (tabledrug_now.Rows.Count > 0)
            {
                foreach (DataRow dr in tabledrug_now.Rows)
                {
                    if (dr["ActiveIngredient"].ToString().Contains("carbamazepine"))
                    {
                        string sql = @"select icode from opitemrece where hn = '" + hn_st +
                            "' and rxdate <> curdate() and icode = '" + dr["icode"].ToString() + "'";
                        DataTable dt = ConnectionStr.executsql(sql);
                        if (dt.Rows.Count > 0) continue;
                        sql = @"SELECT GROUP_CONCAT(lab_code)
from
t_lab_group_detail
where lab_group like 'HLA-B1502%';";
                        DataTable dt1 = ConnectionStr.executsql_intra(sql);
                        if (dt1.Rows[0][0].ToString() != "")
                        {
                            sql = @"SELECT lab_order_result 
FROM
lab_head h
JOIN lab_order o on o.lab_order_number=h.lab_order_number
where lab_items_code in (" + dt1.Rows[0][0].ToString() + @") and hn = '" + hn + "'";
                            DataTable dt2 = ConnectionStr.executsql(sql);
                            if (dt2.Rows.Count == 0)
                            {
                                msg_alert_screen += ("ผู้ป่วยได้รับยา Carbamazepine \nไม่พบ การตรวจยีน HLA-B*15:02 เพื่อป้องกันการเกิดผื่นแพ้ยาชนิดรุนแรง  กรุณา Consult แพทย์ \n");
                            }
                            else
                            {
                                msg_alert_screen += (" ผู้ป่วยได้รับยา Carbamazepine \n " +
                                    "พบการตรวจยีน HLA-B*15:02 : " + dt2.Rows[0][0].ToString() + "\n " +
                                    "ให้ตรวจสอบผล LAB ");
                            }
                        }
                        break;


                    }
                }

            }
        }

        public void chk_HLAB5701(string hn)
        {
            if (f_function_set.use_function("เปิดใช้งาน การตรวจยีน HAL-B*57:01") == false)
            {
                return;
            }
            if (tabledrug_now == null) return;
            if (tabledrug_now.Rows.Count > 0)
            {
                foreach (DataRow dr in tabledrug_now.Rows)
                {
                    if (dr["ActiveIngredient"].ToString().Contains("abacavir"))
                    {
                        string sql = @"select icode from opitemrece where hn = '" + hn_st +
                            "' and rxdate <> curdate() and icode = '" + dr["icode"].ToString() + "'";
                        DataTable dt = ConnectionStr.executsql(sql);
                        if (dt.Rows.Count > 0) continue;
                        sql = @"SELECT GROUP_CONCAT(lab_code)
from
t_lab_group_detail
where lab_group like 'HLA-B5701%';";
                        DataTable dt1 = ConnectionStr.executsql_intra(sql);
                        if (dt1.Rows[0][0].ToString() != "")
                        {
                            sql = @"SELECT lab_order_result 
FROM
lab_head h
JOIN lab_order o on o.lab_order_number=h.lab_order_number
where lab_items_code in (" + dt1.Rows[0][0].ToString() + @") and hn = '" + hn + "'";
                            DataTable dt2 = ConnectionStr.executsql(sql);
                            if (dt2.Rows.Count == 0)
                            {
                                msg_alert_screen += ("ผู้ป่วยได้รับยา abarcavir \nไม่พบ การตรวจยีน HLA-B*57:01 เพื่อป้องกันการเกิดผื่นแพ้ยาชนิดรุนแรง  กรุณา Consult แพทย์ \n");
                            }
                            else
                            {
                                msg_alert_screen += (" ผู้ป่วยได้รับยา abarcavir \n " +
                                    "พบการตรวจยีน HLA-B*57:01 : " + dt2.Rows[0][0].ToString() + "\n " +
                                    "ให้ตรวจสอบผล LAB ");
                            }
                        }
                        break;


                    }
                }

            }
        }
        void check_drugcombine()
        {
            string sql = @"SELECT h.drug_combine_head_id
,drug_combine_head_name
,txt_alert,datecheck,GROUP_CONCAT('''',icode,'''') as icode_x,drug_combine_group_id
from
drug_combine_head h
JOIN drug_combine_item i on i.drug_combine_head_id=h.drug_combine_head_id
GROUP BY h.drug_combine_head_id ";
            DataTable dtu = ConnectionStr.executsql_intra(sql);
            if (dtu.Rows.Count > 0)
            {
                string msg_ = "";
                string msg_but = "";
                foreach (DataRow dr in dtu.Rows)
                {
                    if (dr["icode_x"].ToString() == "") continue;
                    msg_but = "";
                    string[] sr = dr["icode_x"].ToString().Split(',');
                    for (int x = 0; x < sr.Length; x++)
                    {
                        bool ck_cancel = false;
                        foreach (DataGridViewRow dr1 in dvg_mr.Rows)
                        {
                            
                            if (sr[x].Contains(dr1.Cells["icode_now"].Value.ToString()))
                            {
                                ck_cancel = true;
                                sql = @"SELECT icode
FROM
opitemrece 
where vstdate = CURDATE()
and icode in (" + dr["icode_x"].ToString() + @")
and vn <> ''
and  hn = '" + hn_st + "'";
                                DataTable dtx = ConnectionStr.executsql(sql);
                                if (dtx.Rows.Count > 1 && dr["drug_combine_group_id"].ToString() == "1")
                                {
                                    foreach (DataRow dr2 in dtx.Rows)
                                    {
                                        msg_but += opdipd.Get_drugname(dr2["icode"].ToString()) + "\n";
                                    }
                                }
                                if (dtx.Rows.Count > 2 && dr["drug_combine_group_id"].ToString() == "2")
                                {
                                    foreach (DataRow dr2 in dtx.Rows)
                                    {
                                        msg_but += opdipd.Get_drugname(dr2["icode"].ToString()) + "\n";
                                    }
                                }
                                break;
                            }

                        }
                        if (ck_cancel)
                        {
                            break;
                        }
                    }
                    if (msg_but != "")
                    {
                        msg_ += " ตรวจพบการสั่งใช้ยาคู่กัน \n" + dr["drug_combine_head_name"].ToString() +
                            "\n" + msg_but + "\n" + dr["txt_alert"].ToString() + "\n";
                    }


                }
                if (msg_ != "")
                {
                    msg_alert_screen = msg_;

                }
            }
        }
        public static bool chkclinicnote(string hn)
        {
            string sql = "select hn from clinic_note where hn = '" + hn + "'";                

            DataTable dtx = ConnectionStr.executsql_intra(sql);
            if (dtx.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        void check_drug_use_first()
        {
            string sql = "select * from drug_use_first";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                string msg = "";
                string drugname = "";
                foreach (DataGridViewRow dr in dvg_mr.Rows)
                {
                    if (dr.Cells["drug_mr"].Value.ToString() == "**ADD")
                    {
                        foreach (DataRow dr1 in dt.Rows)
                        {
                            if (dr1["icode"].ToString() == dr.Cells["icode_now"].Value.ToString())
                            {
                                drugname = opdipd.Get_drugname(dr1[0].ToString());
                                msg += opdipd.Get_drugname(dr1[0].ToString()) + "\n";
                            }
                        }
                    }
                }
                if (msg != "")
                {
                    sql = "SELECT hn\nFROM\ndrugcounselling_new\nwhere follow = 'Y'\nand hn = '" + hn_st + "' and date_order = '" + C_time.datesever + "'  ";
                    DataTable drc = ConnectionStr.executsql_intra(sql);
                    if (drc.Rows.Count == 0)
                    {
                        f_alert_drug_usefirst f1 = new f_alert_drug_usefirst();
                        f1.richTextBox1.Text = " ตรวจพบรายการยาที่มีการสั่งใช้ครั้งแรก \n" + msg + "\n กรุณาให้คำปรึกษาด้านยาแก่ผู้ป่วยตามข้อกำหนด ";
                        f1.drugname = drugname;
                        f1.ShowDialog();
                    }
                }

            }
        }
        void load_drugconseling()
        {
            string sql = @"SELECT hn
FROM
drugcounselling_new
where follow = 'Y'
and hn = '" + hn_st + "' and date_order <> curdate()  ";
            DataTable drc = ConnectionStr.executsql_intra(sql);
            if (drc.Rows.Count > 0)
            {
                f_conseling f1 = new f_conseling();
                f1.Show();
                f_conseling.hn = hn_st;
                f1.setfromhn(hn_st);
            }
        }
        void drug_combine_new()
        {
            string sql = @"SELECT g.*,GROUP_CONCAT(icode) as icode_x
FROM
drugitem_group g
join drug_group_detail d 
on d.drug_group_id=g.drug_group_id
GROUP BY g.drug_group_id";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            if (dt1.Rows.Count > 0)
            {
                bool ck_c = false;
                foreach (DataRow dr1 in dt1.Rows)
                {
                    if (dr1["chek_duplicate"].ToString() == "" || dr1["chek_duplicate"].ToString() == "N") continue;
                    if (dr1["icode_x"].ToString() == "") continue;
                    if (dr1["opd"].ToString() == "" || dr1["opd"].ToString() == "N") continue;

                    sql = @"SELECT icode
FROM
opitemrece 
where hn = '" + hn_st + @"'
and rxdate BETWEEN DATE_ADD(CURDATE(),INTERVAL -"+dr1["day_opd"].ToString()+ @" DAY) and CURDATE()
ORDER BY rxdate DESC";
                    DataTable dt2 = ConnectionStr.executsql(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        int countgroup = 0; string icodez = "";
                        foreach (DataRow dr in dt2.Rows)
                        {
                            if (dr1["icode_x"].ToString().Contains(dr[0].ToString()))
                            {
                                countgroup += 1;
                                icodez += dr["icode"].ToString() + ",";
                            }
                        }
                        if (countgroup > 1)
                        {
                            ck_c = true;
                            sql = @"SELECT *
FROM
drug_combine_log
where vn = '" + vn.Text + "' and icode_c = '" + icodez.Substring(0, icodez.Length - 1) + "' ";

                            DataTable dtx = ConnectionStr.executsql_intra(sql);
                            if (dtx.Rows.Count == 0)
                            {
                                int idx = opdipd.autoid();
                                C_time.Settimefromsever();
                                string dt = C_time.datesever;
                                sql = @"INSERT INTO `db_phar`.`drug_combine_log` 
(`id`, `icode_c`, `vn`, `hn`, `an`
, `date_alert`, `confirm`, `user_confirm`,drug_group_id ) 
VALUES (" + idx + ", '" + icodez.Substring(0, icodez.Length - 1) + "', '" + vn.Text + "', '" + hn_st + "', NULL " +
                                    ", '" + dt + "', 'N', '" + f_login.loginname_st + "', '" + dr1["drug_group_id"].ToString() + "');";
                                ConnectionStr.executsql_intra(sql);
                            }
                        }

                    }
                }
                if (ck_c)
                {
                    load_form_drugcombine();
                }
            }
        }
        void load_form_drugcombine()
        {
            string sql = @" SELECT *
 FROM
 drug_combine_log
  where vn = '" + vn.Text + @"'  and confirm = 'N' ";
            DataTable dt2 = ConnectionStr.executsql_intra(sql);
            string id = "";
            if (dt2.Rows.Count > 0)
            {
                string aa = "";
                string msg = "";
                foreach (DataRow dr2 in dt2.Rows)
                {
                    string icodemr = "";
                    string[] sr = dr2["icode_c"].ToString().Split(',');
                    foreach (string s in sr)
                    {
                        icodemr = icodemr + opdipd.Get_drugname(s) + "\n";
                    }
                    sql = @"SELECT drug_group
FROM
drugitem_group 
where drug_group_id = '" + dr2["drug_group_id"].ToString() + @"' ";
                    DataTable dtd = ConnectionStr.executsql_intra(sql);
                    if(dtd.Rows.Count > 0)
                    {
                        aa = dtd.Rows[0][0].ToString();
                    }
                    msg += "กลุ่ม : "+aa+ "\n" + icodemr + "\n";
                    id += dr2["id"].ToString() + ",";
                }
                if (msg != "")
                {

                    f_drug_combine_alert f = new f_drug_combine_alert();
                    f.typepop = "1";
                    f.id = id.Substring(0, id.Length - 1);
                    f.richTextBox1.Text = "ตรวจพบการสั่งใช้ยาร่วมกัน \n" + msg;
                    f.ShowDialog();
                }
            }
        }
    }
}
