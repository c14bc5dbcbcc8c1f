using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using PharMS.oi;


namespace PharMS
{
    public partial class f_main_opd : Form
    {
        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string sex;
#endif



        public void printsummary(string prt, string vn ,bool drug)
        {

            dt_opd_pres.Rows.Clear();
            string strsql;
            string s1 = "";

            strsql = "SELECT ov.hn,ov.vn,ov.oqueue,DATE_FORMAT(ov.vstdate,'%Y-%m-%d') as vstdate_c\n,DATE_FORMAT(ov.vsttime,'%H:%i') as vsttime_c\n,p.`name` as pttype_name,v.pttypeno\n,oc.pregnancy,oc.breast_feeding,v.cid,oc.bw,oc.height,oc.bps,oc.bpd,oc.fbs\n,pulse,temperature,cc,v.paid_money,age_y,age_m,age_d ,v.sex  \nfrom\novst ov\njoin vn_stat v on ov.vn=v.vn\nLEFT OUTER JOIN opdscreen oc on oc.vn=ov.vn\nleft OUTER join pttype p on p.pttype=v.pttype\nwhere ov.vn = '" + vn + "'";
            DataTable dt_pat = ConnectionStr.executsql(strsql);
            if (dt_pat.Rows.Count > 0)
            {


                if (dt_pat.Rows[0]["sex"].ToString() == "1" )
                {
                    s1 = "ชาย";
                }
                else
                {
                    s1 = "หญิง";
                }
     


                DataTable dt = PharMS.oi.C_patient.dtpatientnew(hn_st);


                strsql = "SELECT ov.vn,ov.hn,op.icode\n,concat(sd.`name`,' ',sd.strength,' ',sd.units) as drugname\n,op.qty\n,op.sum_price\n,if(op.sp_use <> ''\n,CONCAT(COALESCE(sp.name1,''),' ',COALESCE(sp.name2,''),' ',COALESCE(sp.name3,''))\n,du.shortlist) as drugusage_shortlist\n,if(op.sp_use <> ''\n,CONCAT(COALESCE(sp.name1,''),' ',COALESCE(sp.name2,''),' ',COALESCE(sp.name3,''))\n,CONCAT(COALESCE(du.name1,''),' ',COALESCE(du.name2,''),' ',COALESCE(du.name3,''))) as drugusage_full\n,i.`name` as income_name,op.hos_guid,age_y,age_m,age_d,op.paidst,op.cost,op.unitprice,if(sd.icode like '3%','เวชภัณฑ์มิใช่ยา/ค่าบริการ'\n,if(d.drugaccount is null or d.drugaccount = '' \n,'ยาในบัญชียาหลักแห่งชาติ','ยานอกบัญชียาหลักแห่งชาติ')) as a FROM\novst ov\nleft outer join vn_stat v on v.vn=ov.vn\nLEFT OUTER JOIN opitemrece op on op.vn=ov.vn\nleft OUTER join income i on i.income=op.income\nleft OUTER join drugitems d on d.icode=op.icode\nLEFT OUTER JOIN s_drugitems sd on sd.icode=op.icode\nLEFT OUTER join drugusage du on du.drugusage=op.drugusage\nLEFT OUTER JOIN sp_use sp on sp.sp_use=op.sp_use\nwhere ov.vn = '" + vn + "'\nORDER BY ov.vn DESC,op.icode ";
                DataTable dt1 = ConnectionStr.executsql(strsql);

                foreach (DataRow dr in dt1.Rows)
                {
                    if (drug == true)
                    {
                        if (PharMS.Properties.Settings.Default.itemprintsum == "0")
                        {
                            continue;
                        }
                    }

                    double ipd_cost = 0;

                    if (dr["paidst"].ToString() == "03")
                    {
                        ipd_cost = double.Parse(dr["sum_price"].ToString());
                    }

                    string lastfbs = "";
                    string lasteGFR = "";
                    string lastCreatinine = "";
                    DataTable dt_lab_re = PharMS.oi.lab.lastlabfromlabgroup("FBS", hn_st);
                    if (dt_lab_re != null)
                    {
                        if (dt_lab_re.Rows.Count > 0)
                        {
                            lastfbs = dt_lab_re.Rows[0]["lab_order_result"].ToString() + "{ " + dt_lab_re.Rows[0]["datereport"].ToString() + " }";
                        }
                    }

                    dt_lab_re = PharMS.oi.lab.lastlabfromlabgroup("eGFR", hn_st);
                    if (dt_lab_re != null)
                    {
                        if (dt_lab_re.Rows.Count > 0)
                        {
                            lasteGFR = dt_lab_re.Rows[0]["lab_order_result"].ToString() + "{ " + dt_lab_re.Rows[0]["datereport"].ToString() + " }";
                        }
                    }
                    dt_lab_re = PharMS.oi.lab.lastlabfromlabgroup("Creatinine", hn_st);
                    if (dt_lab_re != null)
                    {
                        if (dt_lab_re.Rows.Count > 0)
                        {
                            lastCreatinine = dt_lab_re.Rows[0]["lab_order_result"].ToString() + "{ " + dt_lab_re.Rows[0]["datereport"].ToString() + " }";
                        }
                    }


                    string signoapp = PharMS.oi.opdipd.oapp_txt(vn);

                    dt_opd_pres.Rows.Add(new object[] { f_main.hosname, dr["hos_guid"].ToString(), dr["income_name"].ToString(), dr["icode"].ToString(), dr["drugname"].ToString(), dr["drugusage_shortlist"].ToString(), dr["drugusage_full"].ToString(), int.Parse(dr["qty"].ToString()), double.Parse(dr["cost"].ToString()), double.Parse(dr["unitprice"].ToString()), double.Parse(dr["sum_price"].ToString()), ipd_cost, dt_pat.Rows[0]["hn"].ToString(), dt_pat.Rows[0]["vn"].ToString(), dt.Rows[0]["cid"].ToString(), dt.Rows[0]["drugallergy"].ToString(), getdiagicd10all(vn), getpdxdiagicd10(vn), PharMS.oi.opdipd.oapp_txt(vn), doctorname.Text, PharMS.oi.opdipd.nameuserfromlogin(f_login.loginname_st), dt.Rows[0]["ptname"].ToString(), dt_pat.Rows[0]["age_y"].ToString(), dt_pat.Rows[0]["age_m"].ToString(), dt_pat.Rows[0]["age_d"].ToString(), s1, dt.Rows[0]["address"].ToString() + dt.Rows[0]["mobile_phone_number"].ToString(), dt_pat.Rows[0]["oqueue"].ToString(), PharMS.oi.date_time.shortthaidate(dt_pat.Rows[0]["vstdate_c"].ToString()), dt_pat.Rows[0]["vsttime_c"].ToString(), dt_pat.Rows[0]["pttype_name"].ToString(), dt_pat.Rows[0]["pttypeno"].ToString(), dt_pat.Rows[0]["pregnancy"].ToString(), dt_pat.Rows[0]["breast_feeding"].ToString(), dt_pat.Rows[0]["height"].ToString(), dt_pat.Rows[0]["bw"].ToString(), dt_pat.Rows[0]["bps"].ToString(), dt_pat.Rows[0]["bpd"].ToString(), dt_pat.Rows[0]["pulse"].ToString(), dt_pat.Rows[0]["temperature"].ToString(), dt_pat.Rows[0]["cc"].ToString(), lastfbs, lasteGFR, lastCreatinine, dr["a"].ToString(), mrdrug(dr["icode"].ToString(), dt_pat.Rows[0]["hn"].ToString()) });

                }


                if (f_main.hospcode == "109051")
                {
                    itemperpage = 6;
                    draw_printsum_specific_icode();
                }
                else if (f_main.hospcode == "11077")
                {
                    ReportDocument cr = new ReportDocument();
                    string path = Directory.GetCurrentDirectory();
                    cr.Load(path + "\\cr_opd\\cr_prescription_opd_11077.rpt");
                    cr.SetDataSource(dt_opd_pres);
                    cr.PrintOptions.PrinterName = prt;
                    cr.PrintToPrinter(1, false, 0, 0);
                    cr.Close();
                    cr.Dispose();
                    GC.Collect();
                }
                else if (f_main.hospcode == "11313" || f_main.hospcode == "10905" || f_main.hospcode == "10709")
                {
                    ReportDocument cr = new ReportDocument();
                    string path = Directory.GetCurrentDirectory();
                    cr.Load(path + "\\cr_opd\\cr_prescription_opd_11313.rpt");
                    cr.SetDataSource(dt_opd_pres);
                    cr.PrintOptions.PrinterName = prt;
                    cr.PrintToPrinter(1, false, 0, 0);
                    cr.Close();
                    cr.Dispose();
                    GC.Collect();
                }
                else
                {
                    ReportDocument cr = new ReportDocument();
                    string path = Directory.GetCurrentDirectory();
                    cr.Load("C:\\ConfigPharMS\\" + f_main.hospcode + "\\summary_opd.rpt");
                    cr.SetDataSource(dt_opd_pres);
                    cr.PrintOptions.PrinterName = prt;
                    cr.PrintToPrinter(1, false, 0, 0);
                    cr.Close();
                    cr.Dispose();
                    GC.Collect();
                }

            }
        }
        void draw_printsum_specific_icode()
        {
            
 
            int per=  dt_opd_pres.Rows.Count / itemperpage  ;
            modrow = dt_opd_pres.Rows.Count % itemperpage;

            if (dt_opd_pres.Rows.Count % itemperpage > 0)
            {
                per = per + 1;
            }

            totalpage = per;

            for (int i = 1; i < per+1; i++)
            {
                pageprint = i;
                if (f_main.hospcode == "10905")
                {
                    draw_sum_10905();
                }
            }
        }
      
        string mrdrug(string icode, string hn)
        {
            string rs = "";
            if (icode.Substring(0, 1) == "1")
            {
                string sql = @"SELECT icode
,GROUP_CONCAT(if(op.sp_use <> ''
,CONCAT(COALESCE(sp.name1,''),' ',COALESCE(sp.name2,''),' ',COALESCE(sp.name3,''))
,CONCAT(COALESCE(du.name1,''),' ',COALESCE(du.name2,''),' ',COALESCE(du.name3,'')))) as drugusage_full
FROM
opitemrece op
LEFT OUTER JOIN sp_use sp on sp.sp_use=op.sp_use
LEFT OUTER JOIN drugusage du on du.drugusage=op.drugusage
where hn = '" + hn + @"'
and icode = '" + icode + @"'
GROUP BY rxdate
ORDER BY rxdate DESC
LIMIT 2";
                DataTable dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count == 2)
                {
                    if (dt.Rows[0]["drugusage_full"].ToString() == dt.Rows[1]["drugusage_full"].ToString())
                    {
                        rs = "ยาเดิม  วิธีใช้เดิม";
                    }
                    else
                    {
                        rs = "ยาเดิม เปลี่ยนวิธีใช้***";
                    }
                }
                else
                {
                    rs = "ยาสั่งใช้ใหม่***";
                }
                return rs;
            }
            else
            {
                return rs;
            }
        }

        void draw_sum_10905()
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(Pd10905_PrintPage);
            pd.PrinterSettings.PrinterName = cb_prt_sum.Text;
            pd.Print();
        }

        void Pd10905_PrintPage(object sender, PrintPageEventArgs e)
        {

            Font employeeFont = new Font("AngsanaUPC", 10, FontStyle.Bold);
            Font productFont = new Font("AngsanaUPC", 10, FontStyle.Bold);
            int ii = ((pageprint * itemperpage) - itemperpage);
            int xx = (pageprint * itemperpage);
            Pen blackPen = new Pen(Color.Black);
            Brush blackbrush = new SolidBrush(Color.Black);
            StringFormat strformat = new StringFormat();

            strformat.Alignment = StringAlignment.Center;
            strformat.LineAlignment = StringAlignment.Near;
            RectangleF recHead;
            int startx;
            int y = 30;
            startx = 15;


            if (totalpage == pageprint)
            {
                if (modrow != 0)
                {
                    xx = itemperpage * pageprint - (itemperpage - modrow);
                }
            }


            e.Graphics.DrawString("ชื่อ " + ptname.Text + "\tHN " + hn_st + "\tวันที่ "+ DateTime.Now.ToString("dd/MM/yyyy"), employeeFont, blackbrush, startx, y);
            y = y + 20;
            e.Graphics.DrawLine(blackPen, startx, y, 350, y);
            y = y + 5;
            string dname="";
            for (int i = ii; i < xx; i++)
            {
                recHead = new RectangleF(startx, y, 400, 400);
                dname = (i + 1) + " " + dt_opd_pres.Rows[i]["drugname"].ToString();
                e.Graphics.DrawString(dname, employeeFont, blackbrush, recHead);
                y = y + 15;

                recHead = new RectangleF(startx + 10, y, 300, 20);
                dname = "   " + dt_opd_pres.Rows[i]["drugusage_full"].ToString() + "  #  " + dt_opd_pres.Rows[i]["qty"].ToString();
                e.Graphics.DrawString(dname, productFont, blackbrush, recHead);
                y = y + 15;

            }


        }

        void insert_access_stk_sum()
        {
            string sql = "delete from t_summary_opd ";
            C_access_rp.execute_att(sql);

            foreach (DataRow dr in dt_opd_pres.Rows)
            {
                sql = "insert into t_summary_opd " +
                   " (hos_guid,hn,vn,ptname,vstdate,vsttime,drugname,druguse,qty) values " +
                   "('" + dr["hos_guid"].ToString() + "','" + dr["hn"].ToString() + "','" + dr["vn"].ToString() + "','" + dr["ptname"].ToString() + "','" + dr["vstdate_c"].ToString() + "' ,'" + dr["vsttime_c"].ToString() + "' ,'" + dr["drugname"].ToString() + "','" + dr["drugusage_full"].ToString() + "','" + dr["qty"].ToString() + "')";
                C_access_rp.execute_att(sql);

            }
        }

        private void cb_prt_sum_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.s_prt_sum_opd = cb_prt_sum.Text;
            Properties.Settings.Default.Save();
            print_sum_opd = cb_prt_sum.Text;
        }

        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button15_Click(object sender, EventArgs e)
        {

        }

        private void bt_items_special_Click(object sender, EventArgs e)
        {
            f_items_special f_Ed = new f_items_special();
            f_Ed.ShowDialog();
        }

        private void พมพทอยToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_address_print f_Ad = new f_address_print();
            f_Ad.hn_ = hn.Text;
            f_Ad.Show();
        }



        private void button16_Click(object sender, EventArgs e)
        {
            ConnectionStr.executsql_intra("delete \r\nFROM\r\nmy_tbl_on_warfarin\r\nwhere hn = '" + sql_text(hn.Text) + "'");
            MessageBox.Show("ลบข้อมูลสถานะการใช้ Warfarin แล้ว");
        }


        private void post_send_Click(object sender, EventArgs e)
        {
          

            string sql = " insert into rxsystem (hn,rxdate,rxsystem) values ('"+sql_text(hn.Text)+"', '"+opdipd.dt_server() +"','post') ";
            ConnectionStr.executsql_intra(sql);
            MessageBox.Show("บันทึกเรียบร้อย");
        }

        private void mndelnote_Click(object sender, EventArgs e)
        {
            string sql = "SELECT * FROM t_rx_operator  where vn = '" + sql_text(vn.Text) + "' and loginname = '" + f_login.loginname_st + "'";
            DataTable dt2 = ConnectionStr.executsql_intra(sql);

            if (dt2.Rows.Count > 0)
            {
                string rx_operator_id;
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    rx_operator_id = dt2.Rows[i]["rx_operator_id"].ToString();

                    ConnectionStr.executsql_intra("delete from t_rx_operator where rx_operator_id = " + rx_operator_id + " ");
                    ConnectionStr.executsql_edit("delete from rx_operator where rx_operator_id = " + rx_operator_id + " ");

                }
            }
            MessageBox.Show("Delete Note VN " + vn.Text + " เรียบร้อย");
            load_note_dispens(hn.Text, dt_start);

        }

        private void QN_KeyDown(object sender, KeyEventArgs e)
        {
            setdefualt = 1;
            if (e.KeyCode == Keys.Return)
            {
                if (QN.Text == "" || QN.Text == null)
                {
                    MessageBox.Show("QN ไม่ถูกต้อง");
                }
                else
                {
                    string sql = "select hn\r\nFROM\r\novst\r\nwhere vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'\r\nand oqueue = '"+ sql_text(QN.Text) + "'";
                    DataTable dt3 = ConnectionStr.executsql(sql);
                    if (dt3.Rows.Count > 0)
                    {
                        hn.Text = dt3.Rows[0][0].ToString();
                        txt_hn.Text = dt3.Rows[0][0].ToString();
                        hn_st= dt3.Rows[0][0].ToString();
                        c_value.hn = dt3.Rows[0][0].ToString();
                        hn_start();
                    }
                    else
                    {
                        MessageBox.Show("ไม่พบ QN");
                    }
                }
              
            }
        }

        private void vn_KeyDown(object sender, KeyEventArgs e)
        {
            setdefualt = 2;
            if (e.KeyCode == Keys.Return)
            {
                if (vn.Text == "" || vn.Text == null)
                {
                    MessageBox.Show("VN ไม่ถูกต้อง");
                }
                else
                {
                    string sql = "select hn\r\nFROM\r\novst\r\nwhere vn = '" + sql_text(vn.Text) + "'\r\n ";
                    DataTable dt4 = ConnectionStr.executsql(sql);
                    if (dt4.Rows.Count > 0)
                    {
                        hn.Text = dt4.Rows[0][0].ToString();
                        txt_hn.Text = dt4.Rows[0][0].ToString();
                        hn_st = dt4.Rows[0][0].ToString();
                        c_value.hn = dt4.Rows[0][0].ToString();
                        hn_start();
                    }
                    else
                    {
                        MessageBox.Show("ไม่พบ QN");
                    }
                }

            }
        }

        private void QN_Click(object sender, EventArgs e)
        {
            QN.Text = "";
        }

        private void vn_Click(object sender, EventArgs e)
        {
            vn.Text = "";
        }

        private void dvg_mr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dvg_mr.Rows.Count == 0)
            {
                return;
            }
            int i = dvg_mr.CurrentCell.RowIndex;
            MessageBox.Show("วิธีใช้ปัจจุบัน : " + dvg_mr.Rows[i].Cells["use_now"].Value.ToString() + Environment.NewLine + Environment.NewLine + "วิธีใช้เดิม : " + dvg_mr.Rows[i].Cells["use_old"].Value.ToString());
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            q_check();
            refres_q_recieve();
        }

        public static void allergy_duplicate( string hn)
        {
            string sql = "select agent\r\nFROM\r\nopd_allergy  where hn = '" + hn +"'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                DataTable dt2 = ConnectionStr.executsql_intra("select group_drug_id,groupdrugname,GROUP_CONCAT(icode)\r\nFROM\r\ngroup_drug_icode g\r\njoin group_drug d on d.groupdrugid=g.group_drug_id\r\nGROUP BY group_drug_id");

                DataTable dt3 = ConnectionStr.executsql("select icode\r\nFROM\r\nopitemrece\r\nwhere rxdate = CURDATE()\r\nand icode like '1%'\r\nand hn = '"+hn+"' ");
                string _genname;
                string _drugname;
                string rs= "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string _agent = dt.Rows[i]["agent"].ToString();
                    _genname = oi.opdipd.Get_icode_genname(dt.Rows[i]["agent"].ToString(), "Y");
                    if (_genname == "")
                    {
                        continue;
                    }
                    for (int ii = 0; ii < dt2.Rows.Count; ii++)
                    {
                        if (dt2.Rows[ii][2].ToString().Contains(_genname))
                        {
                           
                            for (int iii = 0; iii < dt3.Rows.Count; iii++)
                            {
                                if (dt2.Rows[ii][2].ToString().Contains(dt3.Rows[iii][0].ToString() ))
                                {
                                    rs = "กลุ่มยา " + dt2.Rows[ii][1].ToString() + " ยาที่แพ้ " + _agent + " ยาที่สั่งใช้ " +  oi.opdipd.Get_drugname(dt3.Rows[iii][0].ToString()) +Environment.NewLine+ rs;
                                }
                            }
                        }
                    }
                }

                if (rs != "")
                {
                    f_pop_allergy_duplicate f = new f_pop_allergy_duplicate();
                    f.label1.Text = rs;
                    f.ShowDialog();
                }
                    


            }
        }


        private void button17_Click(object sender, EventArgs e)
        {
            f_itemunion f = new f_itemunion();
            f.ShowDialog();
        }
        public static void item_union(string hn)
        {
            
            DataTable dt4 = ConnectionStr.executsql("select icode\r\n FROM\r\n opitemrece\r\n where rxdate = CURDATE()\r\n and hn = '" + hn + "' ");

            if (dt4.Rows.Count > 0)
            {
                DataTable dt5 = ConnectionStr.executsql_intra(" select *\r\n FROM\r\n item_union i\r\n join item_union_icode iu on iu.item_union=i.id   order by i.id asc ");

                string rs = "";
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    for (int ii = 0; ii < dt5.Rows.Count; ii++)
                    {
                        if (dt4.Rows[i]["icode"].ToString() == dt5.Rows[ii]["icode"].ToString() && dt5.Rows[ii]["status"].ToString() == "1")
                        {
                            DataTable dt6 = ConnectionStr.executsql("select icode, rxdate\r\nFROM\r\nopitemrece\r\nwhere vstdate \r\nbetween DATE_ADD(CURDATE(),INTERVAL -30 DAY) and CURDATE()\r\nand hn = '"+ hn + "'\r\nORDER BY rxdate desc");
                            if (dt6.Rows.Count > 0)
                            {
                                for (int iii = 0; iii < dt6.Rows.Count; iii++)
                                {
                                    for (int iiii = 0; iiii < dt5.Rows.Count; iiii++)
                                    {
                                        if (dt6.Rows[iii]["icode"].ToString() == dt5.Rows[iiii]["icode"].ToString() && dt5.Rows[iiii]["status"].ToString() == "2")
                                        {
                                            rs = " ตรวจสอบ รายการยาที่ใช้ร่วมกัน " + Environment.NewLine + dt5.Rows[ii]["group_rp"].ToString() + " ระหว่าง " + PharMS.oi.opdipd.Get_drugname(dt5.Rows[ii]["icode"].ToString()) + " กับ " + PharMS.oi.opdipd.Get_drugname(dt5.Rows[iiii]["icode"].ToString()) +Environment.NewLine+ "....."+Environment.NewLine + rs;
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                if (rs != "")
                {
                    MessageBox.Show(rs);
                }

            }

        }

        private void button14_Click(object sender, EventArgs e)
        {
            PharMS.oi.anamai.drughis(cid, "N");
        }

        void check_ned_reason()
        {

            if (dvg_mr.Rows.Count > 0)
            {
                string pttype_chk = "21,22,23,51";
                string msg = "ผู้ป่วยสิทธิ " + pttype_name.Text + " แพทย์ยังไม่ระบุเหตุผลการใช้ยา NED";
                string msg_EF = "แพทย์ระบุเหตุผลการสั่งใช้ยา NED" + Environment.NewLine + "F ผู้ป่วยแสดงความจำนงต้องการ (เบิกไม่ได้) ";
                if (pttype_chk.Contains(pttype.Text))
                {
                    Int32 lstnot = 0;
                    Int32 myRowEF = 0;
                    foreach (DataGridViewRow myRow in dvg_mr.Rows)
                    {

                        if (myRow.Cells["_drugaccount"].Value.ToString() == "NED")
                        {
                            string sql = @"select *
FROM
ovst_presc_ned
where vn = '" + vn.Text + "' and icode = '" + myRow.Cells["icode_now"].Value.ToString() + "'";
                            DataTable dt = ConnectionStr.executsql(sql);
                            if (dt.Rows.Count == 0)
                            {
                                lstnot++;
                                msg = msg + Environment.NewLine + Environment.NewLine + myRow.Cells["drug_now"].Value.ToString();
                            }
                            if (dt.Rows.Count > 0)
                            {
                                foreach (System.Data.DataRow dr1 in dt.Rows)
                                {
                                    if (dr1["presc_reason"].ToString() == "EF")
                                    {
                                        myRowEF++;
                                        msg_EF = msg_EF + Environment.NewLine + myRow.Cells["drug_now"].Value.ToString();
                                    }
                                    myRow.Cells["_drugaccount"].Value = "[" + dr1["presc_reason"].ToString() + "]";
                                    myRow.Cells["_drugaccount"].Style.BackColor = Color.Green;
                                    myRow.Cells["_drugaccount"].Style.ForeColor = Color.White;
                                }
                            }
                        }

                    }

                    if (lstnot > 0)
                    {
                        f_pop_ned_reason f = new f_pop_ned_reason();
                        f.richTextBox1.Text = msg;
                        f.ShowDialog();
                    }

                    if (myRowEF > 0)
                    {
                        msg_EF = msg_EF +Environment.NewLine+ "โปรดแจ้งผู้ป่วยชำระเงินเอง";
                        f_pop_ned_reason f = new f_pop_ned_reason();
                        f.richTextBox1.Text = msg_EF;
                        f.ShowDialog();
                    }
                }
            }
        }

        void drugusage_chk()
        {
            if (dvg_mr.Rows.Count > 0)
            {
                string pttype_chk = "21,22,23,51";
                string msg = "สิทธิเบิกได้กรมบัญชีกลาง ต้องระบุวิธีใช้ยา";
                if (pttype_chk.Contains(pttype.Text))
                {

                    Int32 reason = 0;
                    foreach (DataGridViewRow myRow in dvg_mr.Rows)
                    {
                        if (myRow.Cells["drug_now"].Value.ToString() != "" && myRow.Cells["icode_now"].Value.ToString().Substring(0, 1) == "1")
                        {
                            if (myRow.Cells["use_now"].Value.ToString() == "")
                            {
                                reason++;
                                msg = msg + Environment.NewLine + myRow.Cells["drug_now"].Value.ToString();
                            }
                        }
                    }

                    if (reason > 0)
                    {
                        f_pop_ned_reason f = new f_pop_ned_reason();
                        f.richTextBox1.Text = msg;
                        f.ShowDialog();
                    }
                }
            }
        }

        private void f_main_opd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                bt_save_disp.PerformClick();
            }
        }

        private void button18_Click(object sender, EventArgs e)
        {
            f_cal_dose f = new f_cal_dose();
            f.txtoapp.Text = count_oapp.Text;
            f.cb_drug.Text = dvg_mr.CurrentRow.Cells["drug_now"].Value.ToString();
            f.lbluse.Text = dvg_mr.CurrentRow.Cells["use_now"].Value.ToString();
            f.loaddata();
            f.Show();
        }

        private void doctorcommand( string vn)
        {
            order_doctor_name = "";
            order_doctor_position = "99";

            string sql = "select d.`name`,d.position_id,d1.`name`,d1.position_id\r\nFROM\r\novst p\r\nleft OUTER join doctor  d on d.`code`=p.doctor\r\nleft OUTER join doctor  d1 on d1.`code`=p.command_doctor\r\nwhere vn = '" + vn + "';";
            DataTable dts = ConnectionStr.executsql(sql);
            if (dts.Rows.Count > 0)
            {
                if (dts.Rows[0][0].ToString() != "")
                {
                    order_doctor_name = dts.Rows[0][0].ToString();
                    order_doctor_position = dts.Rows[0][1].ToString();
                }
                else if (dts.Rows[0][2].ToString() != "")
                {
                    order_doctor_name = dts.Rows[0][2].ToString();
                    order_doctor_position = dts.Rows[0][3].ToString();
                }
                else
                {

                    sql = @"select d.`name`,d.position_id
FROM
pq_doctor p
left OUTER join doctor  d on d.`code`=p.doctor
where vn = '" + vn + "';";
                    dts = ConnectionStr.executsql(sql);
                    if (dts.Rows.Count > 0)
                    {
                        order_doctor_name = dts.Rows[0][0].ToString();
                        order_doctor_position = dts.Rows[0][1].ToString();
                    }
                    else
                    {
                        sql = @"select d.`name`,d.position_id
FROM
opitemrece o
join opduser u on u.loginname=o.staff
join doctor d on d.`code`=u.doctorcode
join doctor_position p on p.id=d.position_id
where vn = '" + vn + @"'  and d.position_id = 3 GROUP BY d.position_id ";
                        dts = ConnectionStr.executsql(sql);
                        if (dts.Rows.Count > 0)
                        {
                            order_doctor_name = dts.Rows[0][0].ToString() + "(key ยา)";
                            order_doctor_position = dts.Rows[0][1].ToString();
                        }
                        else
                        {
                            order_doctor_name = "";
                            order_doctor_position = "";
                        }
                    }

                }
            }

            doctorname.Text = order_doctor_name;

            if (f_main.hospcode == "10709")
            {
                if (order_doctor_position == "1" || order_doctor_position == "2" || order_doctor_position == "15" || order_doctor_position == "3")
                {
                    f_non_doctororder.orderdoctortype = -1;
                }
                else
                {
                    if (orderdoctortype == "")
                    {
                        orderdoctortype = "0";
                    }
                    sql = @"select entryposition from opduser where name = '" + doctorname.Text + "'";

                    DataTable dtt = ConnectionStr.executsql(sql);


                    f_non_doctororder f = new f_non_doctororder();
                    if (dtt.Rows.Count > 0)
                    {
                        f.label2.Text = doctorname.Text + " = " + dtt.Rows[0][0].ToString();
                        f.comboBox1.SelectedIndex = int.Parse(orderdoctortype);
                    }
                    else
                    {
                        f.label2.Text = "ไม่พบผู้สั่งใช้ยา";
                        f.comboBox1.SelectedIndex = int.Parse(orderdoctortype);
                    }

                    f.ShowDialog();



                }
            }



        }
     
         }
}
