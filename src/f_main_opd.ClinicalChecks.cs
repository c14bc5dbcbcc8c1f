using MySqlConnector;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using PharMS.class_;
using PharMS.oi;


namespace PharMS
{
    public partial class f_main_opd : Form
    {

        // repeats f_main_opd.cs: built once there
#if SPLIT_REPEAT
        private static string sql_text(string value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value ?? "");
        }
#endif

        private void bt_lab_Click(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql("select department, form_name,date_format( order_date,'%d/%m/%Y') as order_date_,order_time,report_date,report_time ,lab_order_number,result_rtf FROM lab_head  where hn = '" + sql_text(hn.Text) + "'  order by order_date desc, order_time desc");


            if (dt.Rows.Count > 0)
            {
                f_lab fl = new f_lab(dt);
                fl.Show();
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล");
            }


        }
        private void dvg_mr_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void bt_lab_smart_Click(object sender, EventArgs e)
        {
            f_lab_smart_opd f = new f_lab_smart_opd();
            f_lab_smart_opd.hnlab = hn_st;
            f.Show();
        }
        private void drug_notify()
        {
            //นัดวันนี้
            DataTable dt = ConnectionStr.executsql("select o.hn,concat(d.name,d.strength,d.units) as drugname  , d.show_notify_text FROM  opitemrece o  join drugitems d on d.icode = o.icode  where vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("es-US")) + "' and vn <> '' and o.hn = '" + sql_text(hn.Text) + "' and d.show_notify = 'Y' ");
            if (dt.Rows.Count > 0)
            {
                f_drugnotify f = new f_drugnotify(dt);
                f.ShowDialog();
            }

        }
        private void drugallergy_amp(string cid)
        {
            amp_allergy = ConnectionStr.executsql("select *\nFROM\nnemo.drug_allergy \nwhere patient_cid = '" + sql_text(cid) + "' and hospcode <> '10708' ");
            if (amp_allergy.Rows.Count > 0)
            {
                f_allergy_amp f = new f_allergy_amp();
                f.ShowDialog();
            }

        }
        private void pregnancy_allert()
        {
            //ตั้งครรภ์
            DataTable dt = ConnectionStr.executsql("select o.hn,concat(d.name,d.strength,d.units) as drugname  , d.pregnancy_notify_text FROM  opitemrece o  join opdscreen os on os.vn=o.vn join drugitems d on d.icode = o.icode  where o.vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("es-US")) + "' and o.vn <> '' and o.hn = '" + sql_text(hn.Text) + "' and d.show_pregnancy_alert = 'Y' and os.pregnancy = 'Y' ");
            if (dt.Rows.Count > 0)
            {
                f_pregnancy_allert f = new f_pregnancy_allert(dt);
                f.ShowDialog();

            }
        }
        private void breast_feeding_allert()
        {
            DataTable dt = ConnectionStr.executsql("select o.hn,concat(d.name,d.strength,d.units) as drugname  , d.breast_feeding_alert_text FROM  opitemrece o  join opdscreen os on os.vn=o.vn join drugitems d on d.icode = o.icode  where o.vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("es-US")) + "' and o.vn <> '' and o.hn = '" + sql_text(hn.Text) + "' and os.breast_feeding  = 'Y' ");
            if (dt.Rows.Count > 0)
            {
                f_breast_feeding_allert f = new f_breast_feeding_allert(dt);
                f.ShowDialog();

            }

        }
        private void dinew2_checkold()
        {

            if (dvg_mr.Rows.Count == 0)
            {
                return;
            }
            string s = "select *,CONCAT(drugname1,',',drugname2) drugconcat\nfrom\ndrug_interaction   where check_old_prescription = 'Y' ORDER BY drugname1 ";
            DataTable dtdi = ConnectionStr.executsql(s);

            string ss = "select d.generic_name,GROUP_CONCAT(o.rxdate) as date_ \nFROM\nopitemrece o \njoin drugitems d on d.icode=o.icode\nwhere vstdate between DATE_ADD('" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "' ,INTERVAL - " + PharMS.class_.class_main.dicheck_month + " MONTH)\nand '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "' \nand o.hn = '" + sql_text(hn.Text) + "'\nGROUP BY d.generic_name";
            DataTable dtmr = ConnectionStr.executsql(ss);

            string d = "";
            foreach (DataRow dr in dtdi.Rows)
            {
                int b = 0;
                foreach (DataRow drmr in dtmr.Rows)
                {
                    if (drmr["generic_name"].ToString().ToLower().Contains(dr["drugname1"].ToString().ToLower()))
                    {
                        d = drmr["date_"].ToString();
                        b++;
                        break;
                    }

                }
                foreach (DataRow drmr in dtmr.Rows)
                {
                    if (drmr["generic_name"].ToString().ToLower().Contains(dr["drugname2"].ToString().ToLower()))
                    {
                        b++;
                        break;
                    }
                }
                if (b == 2)
                {
                    oi.C_dt.tbl_druginteraction.Rows.Add(dr["drug_interaction_id"].ToString(), dr["drugname1"].ToString(), dr["drugname2"].ToString(), dr["note"].ToString(), dr["severity"].ToString(), d);

                }

            }

            if (oi.C_dt.tbl_druginteraction.Rows.Count > 0)
            {
                DataView view = new DataView(oi.C_dt.tbl_druginteraction);

                DataTable dtdi2 = view.ToTable(true, "id", "drug1", "drug2", "note", "severity", "rxdate");

                f_di fdi = new f_di(dtdi2);
                fdi.ShowDialog();
            }
        }
        private void dinew2_checknow()
        {
            oi.C_dt.tbl_druginteraction.Rows.Clear();
            if (dvg_mr.Rows.Count == 0)
            {
                return;
            }
            string s = "select * \nfrom\ndrug_interaction   where (check_old_prescription = '' or check_old_prescription is null)ORDER BY drugname1 ";
            DataTable dtdi = ConnectionStr.executsql(s);

            string ss = "select d.generic_name,GROUP_CONCAT(o.rxdate) as date_ \nFROM\nopitemrece o \njoin drugitems d on d.icode=o.icode\nwhere vstdate between '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "' and '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "' \nand o.hn = '" + sql_text(hn.Text) + "'\nGROUP BY d.generic_name";
            DataTable dtmr = ConnectionStr.executsql(ss);

            foreach (DataRow dr in dtdi.Rows)
            {
                int b = 0;
                foreach (DataRow drmr in dtmr.Rows)
                {
                    if (drmr["generic_name"].ToString().ToLower().Contains(dr["drugname1"].ToString().ToLower()))
                    {
                        b++;
                        break;
                    }

                }
                foreach (DataRow drmr in dtmr.Rows)
                {
                    if (drmr["generic_name"].ToString().ToLower().Contains(dr["drugname2"].ToString().ToLower()))
                    {
                        b++;
                        break;
                    }
                }
                if (b == 2)
                {
                    oi.C_dt.tbl_druginteraction.Rows.Add(dr["drug_interaction_id"].ToString(), dr["drugname1"].ToString(), dr["drugname2"].ToString(), dr["note"].ToString(), dr["severity"].ToString(), "สั่งใช้วันเดียวกัน");

                }

            }

        }
        private void button1_Click(object sender, EventArgs e)
        {


        }
        private void bt_add_Click(object sender, EventArgs e)
        {
            if (bt_add_p.Text == "Add")
            {
                bt_add_p.Text = "Save";
                txt_post_war.Clear();

            }
            else
            {
                bt_add_p.Text = "Add";

                if (txt_post_war.Text == "")
                {
                    MessageBox.Show("ยังไม่กรอกข้อความ");
                    return;
                }
                else
                {
                    ConnectionStr.executsql_intra("insert into t_chk_all (hn,vn,txtnote,idhead,txtuser,date_chk) values ('" + sql_text(hn.Text) + "','" + sql_text(vn.Text) + "'  , '" + sql_text(txt_post_war.Text) + "','1','" + sql_text(txtuser.Text) + "',  '" + DateTime.Now.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "')  ");
                    MessageBox.Show("เพิ่มข้อมูลแล้ว");
                    load_post_warfarin();


                }

            }
        }
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabPage4)//post สำหรับยาต้านการแข็งตัวของเลือด
            {
                if (hn.Text == "")
                {
                    MessageBox.Show("ไม่พบ HN", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                load_post_warfarin();
                load_clinic_warfarin();
            }
            else if (e.TabPage == tabPage2) //tab non drug รายการไม่ใช่ยา
            {
                if (hn.Text == "")
                {
                    MessageBox.Show("ไม่พบ HN", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                load_non_drug();


            }
            if (e.TabPage == bt_upstructure)
            {

                if (oi.opdipd.hoscode() == "10708" )
                {
                    if (f_login.loginname_st != "103013")
                    {
                        MessageBox.Show("เฉพาะ Admin");
                        // Deferred until the tab change that raised this event has ended.
                        BeginInvoke((Action)(() => tabControl1.SelectedTab = tabPage1));
                        return;
                    }


                    return;
                }

            }

        }

        private void chk_nondrug_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_nondrug.Checked)
            {
                load_non_drug_old();
            }
            else
            {
                load_non_drug();
            }


        }
        private void load_non_drug()
        {
            DataTable dt = ConnectionStr.executsql("SELECT concat(sd.`name`,sd.strength,sd.units) as nondrug  , o.qty, o.unitprice, o.sum_price, o.cost, o.income, i.name FROM  opitemrece o  join s_drugitems sd on sd.icode = o.icode  join income i on i.income = o.income  where o.icode not like '1%' and o.vn = '" + sql_text(vn.Text) + " '");
            if (dt.Rows.Count > 0)
            {
                dgv_nondrug.DataSource = dt;


            }
        }
        private void load_non_drug_old()
        {
            string vn = dgv_main.CurrentRow.Cells["VN"].Value.ToString();
            DataTable dt = ConnectionStr.executsql("SELECT concat(sd.`name`,sd.strength,sd.units) as nondrug  , o.qty, o.unitprice, o.sum_price, o.cost, o.income, i.name FROM  opitemrece o  join s_drugitems sd on sd.icode = o.icode  join income i on i.income = o.income  where o.icode not like '1%' and o.vn = '" + sql_text(vn) + " '");

            if (dt.Rows.Count > 0)
            {
                dgv_nondrug.DataSource = dt;


            }

        }
        private void load_post_warfarin()
        {
            DataTable dt = ConnectionStr.executsql_intra("select id, date_chk,txtnote,txtuser  FROM  t_chk_all  where idhead = 1 and hn = '" + sql_text(hn.Text) + "' order by id desc");
            if (dt.Rows.Count > 0)
            {
                dgv_post_warfarin.DataSource = dt;
                txt_post_war.Text = dgv_post_warfarin.Rows[0].Cells[2].Value.ToString();



            }
            else
            {
                dgv_post_warfarin.DataSource = null;
                txt_post_war.Text = "";

            }
        }
        private void load_clinic_warfarin()
        {
            //warfar clinic
            DataTable dtc = ConnectionStr.executsql_intra("select * from my_tbl_warfarin_type ");
            if (dtc.Rows.Count > 0)
            {
                clinic_war.DataSource = dtc;
            }
            DataTable dtsum = ConnectionStr.executsql_intra("select * from my_tbl_on_warfarin where  hn = '" + sql_text(hn.Text) + "' ");
            if (dtsum.Rows.Count > 0)
            {
                clinic_war.DataSource = dtc;
                clinic_war.ValueMember = "idwarfarin";
                clinic_war.DisplayMember = "name_warfarin";

                clinic_war.SelectedValue = dtsum.Rows[0][2].ToString();
                dxwarfarin.Text = dtsum.Rows[0][3].ToString();
                count_hn_clinic_war = "1";
            }
            else
            {
                clinic_war.ValueMember = "idwarfarin";
                clinic_war.DisplayMember = "name_warfarin";
                clinic_war.SelectedItem = null;
                clinic_war.SelectedText = "เลือกประเภทคลินิกวาณ์ฟาริน";
                dxwarfarin.Text = "";
                count_hn_clinic_war = "0";
            }

        }

        private void bt_edit_p_Click(object sender, EventArgs e)
        {
            int id = int.Parse(dgv_post_warfarin.CurrentRow.Cells[0].Value.ToString());
            ConnectionStr.executsql_intra("update t_chk_all set txtnote = '" + sql_text(txt_post_war.Text) + "' where  id = " + id.ToString() + " ");
            MessageBox.Show("ปรับปรุงข้อมูลแล้ว");
            load_post_warfarin();
        }
        private void bt_save_asthma_Click(object sender, EventArgs e)
        {
            string f1 = "";
            string f2 = "";
            string f3 = "";
            string f4 = "";
            string f5 = "";

            if (rd1_1.Checked)
            {
                f1 = "1";
            }
            else if (rd1_2.Checked)
            {
                f1 = "2";
            }
            else if (rd1_3.Checked)
            {
                f1 = "3";
            }
            else if (rd1_4.Checked)
            {
                f1 = "4";
            }
            else if (rd1_5.Checked)
            {
                f1 = "5";
            }


            if (rd2_1.Checked)
            {
                f2 = "1";
            }
            else if (rd2_2.Checked)
            {
                f2 = "2";
            }
            else if (rd2_3.Checked)
            {
                f2 = "3";
            }

            if (rd3_1.Checked)
            {
                f3 = "1";
            }
            else if (rd3_2.Checked)
            {
                f3 = "2";
            }
            else if (rd3_3.Checked)
            {
                f3 = "3";
            }


            if (rd4_1.Checked)
            {
                f4 = "1";
            }
            else if (rd4_2.Checked)
            {
                f4 = "2";
            }
            else if (rd4_3.Checked)
            {
                f4 = "3";
            }
            else if (rd4_4.Checked)
            {
                f4 = "4";
            }


            if (rd5_1.Checked)
            {
                f5 = "1";
            }
            else if (rd5_2.Checked)
            {
                f5 = "2";
            }
            else if (rd5_3.Checked)
            {
                f5 = "3";
            }
            try
            {
                ConnectionStr.executsql_intra("insert into my_tbl_as_asthma (date_as, time_as, vn, hn, user_as, dep_code, ot, f1,f2,f3,f4,f5,f1t, f2t,f3t,f4t,f5t)    values ('" + curdateadd + "','" + curtimeadd + "','" + sql_text(vn.Text) + "','" + sql_text(hn.Text) + "','" + sql_text(txtuser.Text) + "','303', 'P1',   '" + f1 + "' ,  '" + f2 + "' ,  '" + f3 + "'  , '" + f4 + "'  ,  '" + f5 + "'    , '" + sql_text(tf1.Text) + "'  , '" + sql_text(tf2.Text) + "' , '" + sql_text(tf3.Text) + "'  , '" + sql_text(tf4.Text) + "'  , '" + sql_text(tf5.Text) + "'  ) ");
                MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
            }
            catch (Exception)
            {
                MessageBox.Show("error");

            }
        }

        private void bt_save_as_w_Click(object sender, EventArgs e)
        {
            string a1 = "";
            string b1 = "";
            string c1 = "";
            string d1 = "";
            string e1 = "";
            string f1 = "";
            string g1 = "";

            if (w1_1.Checked)
            {
                a1 = "1";
            }
            else if (w1_2.Checked)
            {
                a1 = "2";
            }
            else if (w1_3.Checked)
            {
                a1 = "3";
            }
            else if (w1_4.Checked)
            {
                a1 = "4";
            }
            else if (w1_5.Checked)
            {
                a1 = "5";
            }
            else if (w1_6.Checked)
            {
                a1 = "6";
            }
            else if (w1_2.Checked)
            {
                a1 = "2";
            }


            if (w2_1.Checked)
            {
                b1 = "1";
            }
            else if (w2_2.Checked)
            {
                b1 = "2";
            }
            else if (w2_3.Checked)
            {
                b1 = "3";
            }

            if (w3_1.Checked)
            {
                c1 = "1";
            }
            else if (w3_2.Checked)
            {
                c1 = "2";
            }
            else if (w3_3.Checked)
            {
                c1 = "3";
            }


            if (w4_1.Checked)
            {
                d1 = "1";
            }
            else if (w4_2.Checked)
            {
                d1 = "2";
            }
            else if (w4_3.Checked)
            {
                d1 = "3";
            }


            if (w5_1.Checked)
            {
                e1 = "1";
            }
            else if (w5_2.Checked)
            {
                e1 = "2";
            }
            else if (w5_3.Checked)
            {
                e1 = "3";
            }

            if (w6_1.Checked)
            {
                f1 = "1";
            }
            else if (w6_2.Checked)
            {
                f1 = "2";
            }
            else if (w6_3.Checked)
            {
                f1 = "3";
            }

            if (chang_confirm.Checked)
            {
                g1 = "1";
            }
            else if (chang_edit.Checked)
            {
                g1 = "2";
            }


            try
            {
                ConnectionStr.executsql_intra("INSERT INTO my_tbl_as_warfarin ( hn, vn, savedate, inr, targetinr, q1a1,q1a2,q1a3,q2a1,q2a2 ,q2a3, q3a1,q3a2, q4a1,q4a2,q5a1,q5a2,q5a3,q6a1,q6a2, twd_old, twd_new, chang , user)  values ('" + sql_text(hn.Text) + "','" + sql_text(vn.Text) + "','" + curdateadd + "', '" + sql_text(inr.Text) + "' ,'" + sql_text(Target_INR.Text) + "' ,   '" + a1 + "','" + sql_text(q1a2.Text) + "','" + sql_text(q1a3.Text) + "',  '" + b1 + "','" + sql_text(q2a2.Text) + "','" + sql_text(q2a3.Text) + "',  '" + c1 + "', '" + sql_text(q3a2.Text) + "',    '" + d1 + "', '" + sql_text(q4a2.Text) + "',  '" + e1 + "', '" + sql_text(q5a2.Text) + "', '" + sql_text(q5a3.Text) + "',   '" + f1 + "', '" + sql_text(q6a2.Text) + "',   '" + sql_text(twd_old.Text) + "', '" + sql_text(twd_new.Text) + "', '" + g1 + "','" + sql_text(txtuser.Text) + "' ) ");
                MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
                clear_rb_tab5();
            }
            catch (Exception)
            {
                MessageBox.Show("error");

            }

        }
        private void clear_rb_tab5()
        {
            foreach (Control c in this.tabPage5.Controls)
            {
                if (c is GroupBox)
                {
                    foreach (Control g in (c as GroupBox).Controls)
                    { if (g is RadioButton)
                        {
                            RadioButton rewBtn = g as RadioButton;
                            rewBtn.Checked = false;
                        }
                    }
                }
            }

        }
        private void drug_duplicate()//ยาซ้ำซ้อน
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from t_allert_items  where id_allert = 3 ");
            if (dt.Rows.Count <= 0) { return; }
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                int id = int.Parse(dt.Rows[j][0].ToString());
                DataTable dt_icode = ConnectionStr.executsql_intra("select GROUP_CONCAT( icode ) as concat_icode from t_allert_drug where id_allert_items = " + id.ToString() + " GROUP BY id_allert_items ");
                if (dt_icode.Rows.Count > 0)
                {
                    string concat_icode = dt_icode.Rows[0][0].ToString();
                    DataTable dt_allert_dup = ConnectionStr.executsql("select count(o.icode), GROUP_CONCAT(d.name,' ',d.strength,' ',d.units)   FROM  opitemrece o   join drugitems d on d.icode = o.icode   where o.vn <> '' and o.icode in ( " + concat_icode + " ) and o.qty > 1   and vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "' and  hn = '" + sql_text(hn.Text) + "'    ");
                    if (dt_allert_dup.Rows.Count > 0)
                    {
                        if (int.Parse(dt_allert_dup.Rows[0][0].ToString()) > 1)
                        {
                            string drug_dup = dt_allert_dup.Rows[0][1].ToString();
                            MessageBox.Show("ตรวจพบการสั่งใช้ยาซ้ำซ้อน" + Environment.NewLine + drug_dup, "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }
            }



        }
        private void icd10_drug()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from t_allert_items  where id_allert = 5 ");
            if (dt.Rows.Count <= 0) { return; }
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                int id = int.Parse(dt.Rows[j][0].ToString());
               

                string icd10 = dt.Rows[j]["icd10"].ToString();

                DataTable dt_icode = ConnectionStr.executsql_intra("select GROUP_CONCAT( '''',icode,'''' ) as concat_icode from t_allert_drug where id_allert_items = " + id.ToString() + " GROUP BY id_allert_items ");
                if (dt_icode.Rows.Count == 0)
                    continue;
                if (dt_icode.Rows[0][0].ToString() == "")
                    continue;

                string concat_icode = dt_icode.Rows[0][0].ToString();

                DataTable dtap = ConnectionStr.executsql("select t1.* FROM  (select o.hn  , GROUP_CONCAT(concat(d.name, ' ', d.strength, ' ', d.units)) as drug  FROM opitemrece o  join drugitems d on d.icode = o.icode  where o.vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "' and o.hn = '" + sql_text(hn.Text) + "'  and o.icode in (" + concat_icode + ")) as t1  JOIN  (  select hn FROM ovstdiag  where icd10 in ( " + icd10 + " ) and hn = '" + sql_text(hn.Text) + "'  group by hn  ) as t2  on t1.hn = t2.hn");

                if (dtap.Rows.Count > 0)
                {
                    string message = dt.Rows[j][2].ToString();
                    MessageBox.Show("แจ้งเตือนสภาวะโรคผู้ป่วยกับการใช้ยา" + Environment.NewLine + message + Environment.NewLine + dtap.Rows[0][1].ToString() + Environment.NewLine + dt.Rows[j][5].ToString());
                }




            }


     
        }


        private void button4_Click(object sender, EventArgs e)
        {
            warnning_non_dispens();
            
                
            if (q_updown.Text == "")
            {
                MessageBox.Show("กรอกเลขคิวที่ต้องการ");
                return;
            }
            txt_hn.Clear();
            hn.Clear();
            closeform();

            DataTable dt = ConnectionStr.executsql_intra("select hn,screen,user_rx_precheck from rx_dispensing_101  where q = '" + sql_text(q_updown.Text) + "'  and rx_date = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'   and dep_code = '" + depcode + "'  ");
            if (dt.Rows.Count > 0)
            {
                txt_hn.Text = dt.Rows[0][0].ToString();
                hn.Text = dt.Rows[0][0].ToString();
                hn_st = hn.Text;

                PharMS.oi.c_value.hn = hn.Text;
                hn_start();

            }
            else
            {
                MessageBox.Show("ยังไม่มีการแจกคิว");

            }






        }
        private void f_main_opd_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        private void f_main_opd_Shown(object sender, EventArgs e)
        {
            txt_hn.Focus();
        }


        private string check_q_recieve_last(string line)//ตรวจสอบว่าคิวล่าสุดของวันนี้คิวไหนคือคิวสุดท้าย และเปรียบเทียบคิวล่าสุดกับคิวที่ต้องการเรียกเพื่อต้องการเขียน queue
        {
            PharMS.oi.C_time.Settimefromsever();
            string q_count = "0";

            string ss = "select q from rx_dispensing_101 where rx_date = '" + PharMS.oi.C_time.datesever + "'  and dep_code = '" + f_login.depcode_st + "'   and line = " + line + " order by q desc limit 1  ";
            DataTable dt = ConnectionStr.executsql_intra(ss);
            if (dt.Rows.Count > 0)//ทำคิว
            {
                q_count = dt.Rows[0][0].ToString();
            }
            return q_count;
        }



        private void q_call_Click(object sender, EventArgs e)
        {
            //เลือกช่องก่อน
            int p = 0;
            foreach (Control c1 in this.groupBox13.Controls)
            {
                if (c1 is RadioButton)
                {
                    RadioButton rewBtn = c1 as RadioButton;

                    if (rewBtn.Checked)
                    {
                        p++;
                    }
                }
            }
            if (p == 0)
            {
                MessageBox.Show("กรุณาเลือกช่วงคิวที่จ่าย", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //เลือก channel
            if (ch.Text == "")
            {
                MessageBox.Show("กรุณาเลือกช่อง", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            q_last();

            q_add = 0;
            string l = "";
            if (rd_q_line1.Checked)
            {
                q_add = int.Parse(txt_q_line1.Text) + 1;
                l = "1";
            }
            else if (rd_q_line2.Checked)
            {
                q_add = int.Parse(txt_q_line2.Text) + 1;
                l = "2";
            }
            else if (rd_q_line3.Checked)
            {
                q_add = int.Parse(txt_q_line3.Text) + 1;
                l = "3";
            }
            else if (rd_q_line4.Checked)
            {
                q_add = int.Parse(txt_q_line4.Text) + 1;
                l = "4";
            }
            else if (rd_q_line5.Checked)
            {
                q_add = int.Parse(txt_q_line5.Text) + 1;
                l = "5";
            }
            else if (rd_q_line6.Checked)
            {
                q_add = int.Parse(txt_q_line6.Text) + 1;
                l = "6";
            }

          

             string q_count = check_q_recieve_last(l); //ตรวจสอบว่าคิวล่าสุดของวันนี้คิวไหนคือคิวสุดท้าย
            if (q_add > int.Parse(q_count)) //ตรวจสอบว่าคิวที่จะเรียกนั้นยังไม่ถูกออกมั้ย
            {
                MessageBox.Show("ยังไม่ออกคิว " + q_add.ToString());
                return;

            }
            else
            {
                ConnectionStr.executsql_intra("insert into queue_q (number,channel,dep_code,line)  values (" + q_add.ToString() + ", " + ch.Text + ", '" + depcode + "', '" + l + "' ) ");

                dispens_auto();

                string ss2 = "select DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') ,DATE_FORMAT(NOW(), '%Y-%m-%d') as ds";
                DataTable dt2 = ConnectionStr.executsql(ss2);


                string DT_NOW = dt2.Rows[0][0].ToString();
                string date_now = dt2.Rows[0][1].ToString();


                ConnectionStr.executsql_intra("update rx_dispensing_101  set rx_call = '" + PharMS.oi.opdipd.dt_server() + "'  ,user_rx_call = '" + f_login.loginname_st + "'   ,ch = '" + ch.Text + "'  where q = " + q_add.ToString() + "  and rx_date = '" + PharMS.oi.opdipd.date_server() + "'   and dep_code = '" + f_login.depcode_st + "' ");

                if (f_main.hospcode == "10752")
                {
                    string u = ("UPDATE `dbqueue`.`que_other` \nSET  \n `que_pass`='2'\n, `que_r`='" + ch.Text + "'\n, `call_time`=  '" + PharMS.oi.opdipd.dt_server() + "'\n WHERE (`que_n`='" + q_add.ToString() + "') AND (`que_clinic`='400') AND (`que_date`='" + PharMS.oi.opdipd.date_server() + "');");
                    PharMS.oi.opdipd.sqllist(u);
                    ConnectionStr.execut_q_seltabex(u);
                }


                q_last();

            }

        }


        private void rd_q_line1_CheckedChanged(object sender, EventArgs e)
        {
            q_updown.Text = txt_q_line1.Text;
            q_last();
        }

        private void rd_q_line2_CheckedChanged(object sender, EventArgs e)
        {
            q_updown.Text = txt_q_line2.Text;
            q_last();

        }

        private void rd_q_line3_CheckedChanged(object sender, EventArgs e)
        {
            q_updown.Text = txt_q_line3.Text;
            q_last();
        }

        private void rd_q_line4_CheckedChanged(object sender, EventArgs e)
        {
            q_updown.Text = txt_q_line4.Text;
            q_last();
        }
    }
}
