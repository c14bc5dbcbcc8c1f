/*
 * Records an outpatient prescription as dispensed and mirrors that record into several other
 * tables. The save-button handler first runs a chain of pre-checks: a duplicate-allergy alert, the
 * cancel_dispens flag, a warfarin check and an individual-drug check for one hospital code, and a
 * VN check. It then picks today's rx_dispensing_101 rows for the HN and updates one, inserts one,
 * or hands several to a queue form. The follow-up helpers stamp operator, service-time,
 * item-payment and prepare data, then show a status summary. The shared rxicode field must be
 * rebuilt by get_rx before any write that uses it, and ids come from the serial table's counters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Threading;
using MySql.Data.MySqlClient;
using Npgsql;
using System.Data.OleDb;
using System.Drawing.Printing;
using PharMS.oi;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        private void bt_save_disp_Click(object sender, EventArgs e)//บันทึกจ่ายยา
        {

            bool ck_timesave_call = f_function_set.use_function("ใช้เวลาบันทึกจ่ายยาเป็นเวลาเรียกคิว");
            // The flag is set before any check runs, so it stays true even when the handler
            // returns early below.
            PharMS.oi.c_value.btsaveclick=true;

            // The duplicate-allergy alert uses the date from dtstart and only warns; the save
            // continues after it.
            if (PharMS.oi.c_value.algduplicate==true)
            {
                oi.drugallergy.allert_alg_duplicate(oi.date_time.getdatefromdtp(dtstart), "OPD", oi.c_value.hn, "", "");
             }


            // A prior step must have set c_value.cancel_dispens to true; while it is false the
            // save stops here with a message.
            if(c_value.cancel_dispens==false)
            {
                MessageBox.Show("ไม่สามารถบันทึกจ่ายยาได้ " + Environment.NewLine+"    กรุณาบันทึกเหตการณ์ก่อนหน้า");
                return;
            }

            // The warfarin check runs only when opdipd.hoscode() is 10709, and it is skipped on
            // Mondays.
            if (oi.opdipd.hoscode()=="10709")
            {
                if (DateTime.Now.DayOfWeek != DayOfWeek.Monday)
                {
                    string sql_warfarin;
                    // Finds the patient's warfarin enrolment by HN, joined to its type so the
                    // clinic name is available.
                    sql_warfarin = "select *  FROM my_tbl_on_warfarin t1  join my_tbl_warfarin_type t2 on t1.idwarfarin = t2.idwarfarin  where hn = '" + sql_esc(hn.Text) + "'  ";

                    DataTable check_warfarin;
                    check_warfarin = ConnectionStr.executsql_intra(sql_warfarin);

                    // For an enrolled patient, the first row fills w_dx and w_clinic. A
                    // warfarin_profile row must then exist for the current VN; if none exists, the
                    // form switches to tabPage5 and the save is abandoned.
                    if(check_warfarin.Rows.Count>0)
                    {
                        w_dx.Text = check_warfarin.Rows[0]["diag"].ToString();

                        w_clinic.Text = check_warfarin.Rows[0]["name_warfarin"].ToString();

                        DataTable warfarinprofile;
                        warfarinprofile = ConnectionStr.executsql_intra("select *  from warfarin_profile where vn = '"+vn.Text+"' ");
                
                        if(warfarinprofile.Rows.Count==0)
                        {
                            MessageBox.Show("ยังไม่มีการประเมิน Warfarin ", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            tabControl1.SelectedTab = tabPage5;
                            return ;
                        }
                    }
                }
            }

            // This block tests f_main.hospcode rather than opdipd.hoscode(). Each grid row whose
            // icode_now matches an individual_drug entry opens a modal f_individual_disp with the
            // HN and quantity filled in. Because of the nested loop, a code listed twice in
            // individual_drug opens the dialog twice.
            if (f_main.hospcode == "10709")
            {
                string sql_st = "select * from individual_drug ";
                DataTable dt = ConnectionStr.executsql_intra(sql_st);
                foreach (DataGridViewRow row in dvg_mr.Rows)
                {
                    foreach(DataRow row2 in dt.Rows)
                    {
                        if (row.Cells["icode_now"].Value.ToString()==row2["icode"].ToString())
                        {
                            f_individual_disp fid = new f_individual_disp();
                            fid.hn = hn_st;
                            fid.icode = row.Cells["icode_now"].Value.ToString();
                            fid.txtqty.Text = row.Cells["qty1"].Value.ToString();
                            fid.ShowDialog();
                        }
                    }
                }
            }

            // The VN check comes after the warfarin and individual-drug steps, so those dialogs
            // can still appear when no VN is loaded.
            if (vn.Text == "")
            {
                MessageBox.Show("ไม่พบใบสั่งยา");
                return;
            }



            // The database server's clock supplies both values: column 0 is the full timestamp
            // (yyyy-MM-dd HH:mm:ss) and column 1 is the date only (yyyy-MM-dd).
            string sql_time = "select DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') ,DATE_FORMAT(NOW(), '%Y-%m-%d') as ds";
            DataTable dt_time = ConnectionStr.executsql(sql_time);
            string time = dt_time.Rows[0][0].ToString();
            string dot = dt_time.Rows[0][1].ToString();

            // Rows are matched by HN and today's server date, not by VN. The row count picks the
            // path: exactly one row is updated, more than one opens f_save_by_q, and none causes
            // an insert.
            DataTable dt_vn = ConnectionStr.executsql_intra("select vn, pay, q, rx_dispens_icode ,id from rx_dispensing_101 where hn = '" + hn_st + "'  and rx_date = '" + dot + "'");
            // get_rx rebuilds rxicode from the ticked grid rows before any branch below writes it.
            get_rx();
            if (dt_vn.Rows.Count == 1)
            {
                // pay = 'Y' means this row was already dispensed, so the user must confirm a
                // second save; answering No aborts everything that follows, including
                // insert_stock.
                if (dt_vn.Rows[0]["pay"].ToString() == "Y")
                {
                    DialogResult result1 = MessageBox.Show("จ่ายใบสั่งยา VN นี้แล้ว ต้องการบันทึกซ้ำหรือไม่", "Warning", MessageBoxButtons.YesNo);
                    if (result1 == DialogResult.No)
                    {
                        return;
                    }
                    else if (result1 == DialogResult.Yes)
                    {
                        // On a re-save, the new rxicode is appended to the stored rx_dispens_icode
                        // so earlier entries are kept, e.g. "u1,A,|" followed by "u2,B,|" gives
                        // "u1,A,|u2,B,|". The row is targeted by its id.
                        ConnectionStr.executsql_intra("update rx_dispensing_101 set rx_dispens = '" + time + "'   ,user_rx_dispens = '" + doctorcode + "' ,ot = '" + ot + "'  ,pay = 'Y' ,rx_dispens_icode = '"+ dt_vn.Rows[0]["rx_dispens_icode"].ToString() +  rxicode+"',orderdoctor = "+ f_non_doctororder.orderdoctortype .ToString()+ " ,itemcount = '" + sql_esc(txt_item.Text) + "'   where id = '" + dt_vn.Rows[0]["id"].ToString() + "'  ");
                        // After the update the follow-ups run in this order: operator record,
                        // service time, item payment, prepare and precheck stamps, then the status
                        // popup.
                        rx_operator_action(vn.Text, txt_prepare.Text, txt_check.Text,txt_stickynote_opd.Text);
                        update_servicetime(vn.Text);
                        opitempay(vn.Text);
                        update_prepare(vn.Text);
                        patient_status();
                        txt_hn.Text = "";
                        txt_hn.Focus();
                    }

                }
                else
                {
                    // On a first dispense of an existing row, rx_dispens_icode is replaced by the
                    // new rxicode rather than appended to.
                    ConnectionStr.executsql_intra("update rx_dispensing_101 set rx_dispens = '" + time + "'   ,user_rx_dispens = '" + doctorcode + "' ,ot = '" + ot + "'  ,pay = 'Y',rx_dispens_icode =  '" + rxicode + "' ,orderdoctor = " + f_non_doctororder.orderdoctortype.ToString() + " ,itemcount = '" + sql_esc(txt_item.Text) + "'   where id  = '" + dt_vn.Rows[0]["id"].ToString() + "'  ");
                    rx_operator_action(vn.Text, txt_prepare.Text, txt_check.Text, txt_stickynote_opd.Text);
                    update_servicetime(vn.Text);
                    opitempay(vn.Text);
                    update_prepare(vn.Text);
                    patient_status();
                    txt_hn.Text = "";
                    txt_hn.Focus();
                }
            }
            else if (dt_vn.Rows.Count > 1)
            {
                // When the HN has several rows today, f_save_by_q decides which one to save. It
                // receives the first row's icode history plus the new rxicode. None of the
                // follow-up calls run on this path.
                f_save_by_q fq = new f_save_by_q();
                fq.vn.Text = vn.Text;
                fq.prepare = txt_prepare.Text;
                fq.check_ = txt_check.Text;
                fq.rxicode_= dt_vn.Rows[0]["rx_dispens_icode"].ToString() + rxicode;
                fq.ShowDialog();
            }
            else
            {
                // With no row for today, a new one is inserted with q 0, line '1', pay 'Y', and
                // both rx_start and rx_dispens set to the same server time. Here update_prepare
                // runs before update_servicetime, and the HN box is cleared without taking focus.
                ConnectionStr.executsql_intra("insert into rx_dispensing_101 (vn,hn, q ,rx_date,line,dep_code,rx_dispens,user_rx_dispens,ot,pay,rx_start,rx_dispens_icode,orderdoctor,doctorcommand,itemcount )  values ('" + sql_esc(vn.Text) + "','" + sql_esc(hn.Text) + "', 0 , '" + dot + "','1','" + depcode + "' ,'" + time + "','" + doctorcode + "','" + ot + "', 'Y', '" + time + "','" + rxicode + "'," + f_non_doctororder.orderdoctortype.ToString() + " , '"+ sql_esc(doctorname.Text)+"','" + sql_esc(txt_item.Text) +"'  )  ");
                rx_operator_action(vn.Text, txt_prepare.Text, txt_check.Text, txt_stickynote_opd.Text);
                update_prepare(vn.Text);
                update_servicetime(vn.Text);
                opitempay(vn.Text);
                patient_status();
                txt_hn.Text = "";
            }
            // setdefualt selects which entry box is cleared and focused for the next patient: 0 is
            // HN, 1 is QN and 2 is VN. Any other value leaves focus where it is.
            if (setdefualt == 0)
            {
                txt_hn.Focus();
                txt_hn.Text = "";
            }
            else if (setdefualt == 1)
            {
                QN.Focus();
                QN.Text = "";
            }
            else if (setdefualt == 2)
            {
                vn.Focus();
                vn.Text = "";
            }

            // insert_stock runs on every path that reaches this point, including the multi-row
            // path handled by f_save_by_q.
            insert_stock();
        }
       
        /// <summary>
        /// Stamps the prepare time and staff, and the precheck time and staff, on every
        /// rx_dispensing_101 row with this VN. Each stamp is written only when its text box is
        /// non-empty and at least one row exists.
        /// </summary>
        private void update_prepare(string vn)
        {
            string sql_check = "select * from rx_dispensing_101 where vn = '"+ vn+"'";
            DataTable dt_check_vn = ConnectionStr.executsql_intra(sql_check);

            // One timestamp from date_time.datetimestring is shared by both updates, so prepare
            // and precheck get the same time when both are written.
            string date = PharMS.oi.date_time.datetimestring();

            if (txt_prepare.Text != "")
            {
                if (dt_check_vn.Rows.Count>0)
                {
                    // The update also overwrites itemcount with txt_item, so whichever update runs
                    // last leaves that value; both write the same text.
                    sql_check = "update rx_dispensing_101 set  rx_prepare_1 = '"+ date +"'" +
                            "  ,itemcount = '" + txt_item.Text + "' " +
                            ",user_rx_prepare_1 = '" + txt_prepare.Text + "' " +
                            "where vn = '"+ vn +"' ";

                    ConnectionStr.executsql_intra(sql_check);
                }
                
            }
            

            if(txt_check.Text != "")
            {
                if (dt_check_vn.Rows.Count > 0)
                {
                    sql_check = " update rx_dispensing_101 set   rx_precheck = '" + date + "' " +
                            "  ,itemcount = '" + txt_item.Text + "' " +
                            ",user_rx_precheck = '" + txt_check.Text + "' " +
                            "where vn = '" + vn + "' ";
                    ConnectionStr.executsql_intra(sql_check);
                }
               
            }
        }


        /// <summary>
        /// Makes sure every opitemrece item for the VN has an opitemrece_pay row holding the
        /// current staff code and time. The method does nothing when class_main.disp_hos is "0".
        /// </summary>
        private void opitempay(string vn)
        {
            if (class_.class_main.disp_hos=="0")
            {
                return;
            }
            string time = oi.date_time.datetimestring(); ;

            string sql = "select *\n" +
                "from\n" +
                "opitemrece_pay\n" +
                "where vn = '"+ vn +"' ";
            // Existing payment rows are read first, to choose between inserting every item and
            // merging item by item.
            DataTable dt_check = ConnectionStr.executsql(sql);

            sql = "select * from opitemrece where vn = '" + vn + "'";
            DataTable dt = ConnectionStr.executsql(sql);

            if (dt_check.Rows.Count == 0)
            {
                // Items with an empty hos_guid are skipped on both paths, since payment rows are
                // keyed by that value.
                foreach(DataRow row in dt.Rows)
                {
                    if (row["hos_guid"].ToString()=="")
                    {
                        continue;
                    }
                    sql = "INSERT INTO `opitemrece_pay` \n" +
                        "(`hos_guid`, `pay_staff`, `pay_datetime`\n" +
                        ", `vn`, `hos_guid_ext`) \n" +
                        "VALUES ('" + row["hos_guid"].ToString() + "'\n" +
                        ", '" + f_login.doctorcode_st + "'\n" +
                        ", '" + time + "'\n" +
                        ", '"+ vn + "', NULL);";

                    ConnectionStr.executsql_edit(sql);
                }
                
            }
            else
            {
                foreach(DataRow row1 in dt.Rows)
                {
                    if (row1["hos_guid"].ToString()=="")
                    {
                        continue;
                    }
                    // found counts the existing payment rows with the same hos_guid; any count
                    // above zero leads to an update instead of an insert.
                    int found = 0;
                    foreach(DataRow row2 in dt_check.Rows)
                    {
                        if(row2["hos_guid"].ToString()==row1["hos_guid"].ToString())
                        {
                            found += 1;
                        }
                    }
                    if (found==0)
                    {
                        sql = "INSERT INTO `opitemrece_pay` \n" +
                        "(`hos_guid`, `pay_staff`, `pay_datetime`\n" +
                        ", `vn`, `hos_guid_ext`) \n" +
                        "VALUES ('" + row1["hos_guid"].ToString() + "'\n" +
                        ", '" + f_login.doctorcode_st + "'\n" +
                        ", '" + time + "'\n" +
                        ", '" + vn + "', NULL);";

                        ConnectionStr.executsql_edit(sql);
                    }
                    else
                    {
                        // The update matches on hos_guid alone, so it also rewrites vn to the
                        // current VN and clears hos_guid_ext.
                        sql = "UPDATE `opitemrece_pay` \n" +
                            "SET  `pay_staff`='" + f_login.doctorcode_st + "'\n" +
                            ", `pay_datetime`='" + time + "'\n" +
                            ", `vn`='" + vn + "'\n"+
                            ", `hos_guid_ext`=NULL \nWHERE " +
                            "(`hos_guid`='" + row1["hos_guid"].ToString() + "');";

                        ConnectionStr.executsql_edit(sql);
                    }
                    


                }
            }




        }

        /// <summary>
        /// Rebuilds the shared rxicode: the login name, then the icode_now of each row whose first
        /// cell is ticked, each followed by a comma, then a closing "|". For example, login "ph1"
        /// with rows A and B ticked gives "ph1,A,B,|". An empty grid leaves rxicode as "", and a
        /// grid with nothing ticked gives "ph1,|".
        /// </summary>
        public void get_rx()
        {
            rxicode = "";
            if (dvg_mr.Rows.Count > 0)
            {
                for (int i = 0; i < dvg_mr.Rows.Count; i++)
                {
                    // Cell 0 is treated as the checkbox; Convert.ToBoolean turns a null value into
                    // false, so an untouched row counts as unticked.
                    if (Convert.ToBoolean(dvg_mr.Rows[i].Cells[0].Value))
                    {
                       

                        rxicode += dvg_mr.Rows[i].Cells["icode_now"].Value.ToString() + ",";
                    }

                }
                rxicode = f_login.loginname_st + "," + rxicode + "|";
            }
        }


        // function Operator
        public void dispens_auto()

        {
            // Automatic dispensing runs only when class_main.dispens_auto is "1". The update
            // targets the row by VN and q_add rather than by id, and it skips the item-payment and
            // prepare steps that the manual save performs.
            if(class_.class_main.dispens_auto != "1")
            {
                return;
            }
            get_rx();
            ConnectionStr.executsql_intra("update rx_dispensing_101 set rx_dispens = '" + PharMS.oi.date_time.datetimestring() + "'   ,user_rx_dispens = '" + doctorcode + "' ,ot = '" + ot + "'  ,pay = 'Y',rx_dispens_icode =  '" + rxicode + "'  where vn = '" + vn.Text + "' and q = " + q_add.ToString() + "  ");
            rx_operator_action(vn.Text, txt_prepare.Text, txt_check.Text,txt_stickynote_opd.Text);
            update_servicetime(vn.Text);


        }
        /// <summary>
        /// Records the dispensing step in service_time for the VN. The method does nothing when
        /// class_main.updateservicetime16 is "0".
        /// </summary>
        private void update_servicetime(string vn)
        {
            if(class_.class_main.updateservicetime16=="0")
            {
                return;
            }
            // service16 receives only the time of day from the database clock, while
            // last_send_time receives the full NOW() value.
            string sql = "UPDATE service_time \n" +
                "SET staff='" + f_login.loginname_st + "'\n" +
                ",service16=DATE_FORMAT(NOW(),'%H:%i:%s')\n" +
                ",last_send_time=NOW()\n" +
                ",service16_dep='" + f_login.depcode_st + "' \n" +
                "WHERE vn='" + vn + "'";
            ConnectionStr.executsql_edit(sql);





        }
        /// <summary>
        /// Returns the next rx_operator id by reading the counter named rx_operator_id, adding one
        /// and writing it back. For example, a stored 41 is written back as 42 and 42 is returned.
        /// If that serial row is missing, Rows[0] throws.
        /// </summary>
        static public int get_serial_no()
        {
            DataTable dt = ConnectionStr.executsql("select serial_no\n"+
                "FROM\n" +
                "serial\n" +
                "where name = 'rx_operator_id'");

            int a = int.Parse(dt.Rows[0][0].ToString()) + 1;

            ConnectionStr.executsql_edit("update serial \n" +
                "set serial_no = "+a.ToString()+" \n" +
                "where name = 'rx_operator_id'");
            return a;
        }
        /// <summary>
        /// Works the same way as get_serial_no, using the counter named rx_operator_log_id for log
        /// rows.
        /// </summary>
        static public int rx_operator_log_id()
        {
            DataTable dt = ConnectionStr.executsql("select serial_no\n" +
                "FROM\n" +
                "serial\n" +
                "where name = 'rx_operator_log_id'");

            int a = int.Parse(dt.Rows[0][0].ToString()) + 1;

            ConnectionStr.executsql_edit("update serial \n" +
                "set serial_no = " + a.ToString() + " \n" +
                "where name = 'rx_operator_log_id'");
            return a;
        }
        /// <summary>
        /// Creates or refreshes the rx_operator row for this VN and the current login, then writes
        /// an rx_operator_log entry. It does nothing when class_main.disp_hos is "0". The prepare
        /// argument is stored as check_staff and the check argument as confirm_staff.
        /// </summary>
        static public void rx_operator_action(string vn , string prepare , string check , string note)
        {
            if (class_.class_main.disp_hos == "0")
            {
                return;
            }

            string sql = "select *\n FROM\n rx_operator\n where vn = '" + vn + "'\n and login = '" + f_login.loginname_st + "'";

            DataTable dt = ConnectionStr.executsql(sql);
            // No row yet for this VN and login: the insert sets lock_order 'Y' or 'N' from
            // lock_order_hos. If lock_order_hos is neither "1" nor "0", nothing is inserted and no
            // log entry is written.
            if (dt.Rows.Count == 0)
            {

                if (class_.class_main.lock_order_hos == "1" && class_.class_main.disp_hos == "1")
                    {
                    // get_serial_no is evaluated while the string is built, so the counter
                    // advances just before this insert is sent.
                    sql = "INSERT INTO \n" +
                        "rx_operator (rx_operator_id,vn,lock_order,login,rx_time,pay,rx_print,check_staff\n" +
                        ",pay_staff,print_count,confirm_staff,note,prepare_rx,order_date\n" +
                        ",prepare_staff,prepare_date_time,print_rcpt,allow_rx_edit,rx_depcode,pay_depcode\n" +
                        ",print_depcode,call_time,call_pay,hos_guid)" +
                        " VALUES (" + get_serial_no().ToString() + ",'" + vn + "','Y','" + f_login.loginname_st + "','"+oi.opdipd.time_server()+"','Y',NULL,'" + sql_esc(prepare) + "'\n" +
                        ",'"+ f_login.doctorcode_st + "',NULL,'"+ sql_esc(check) + "','"+ sql_esc(note) + "',NULL,NULL,NULL,NULL,NULL,NULL,NULL,'"+f_login.depcode_st+"',NULL,NULL,NULL,NULL)";
                    ConnectionStr.executsql_edit(sql);
                    //end lock order
                    string check2 = "New";
                    // The log type is "Edit" if any log row already exists for the VN, whatever
                    // its login, and "New" otherwise.
                    sql = "select * from rx_operator_log where vn = '" + vn + "' ";
                    DataTable dt2 = ConnectionStr.executsql(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        check2 = "Edit";
                    }
                    insert_rxoperator_log(prepare, check, check2,vn);
                }
                if (class_.class_main.lock_order_hos == "0" && class_.class_main.disp_hos== "1")
                {
                    sql = "INSERT INTO \n" +
                        "rx_operator (rx_operator_id,vn,lock_order,login,rx_time,pay,rx_print,check_staff\n" +
                        ",pay_staff,print_count,confirm_staff,note,prepare_rx,order_date\n" +
                        ",prepare_staff,prepare_date_time,print_rcpt,allow_rx_edit,rx_depcode,pay_depcode\n" +
                        ",print_depcode,call_time,call_pay,hos_guid)" +
                        " VALUES (" + get_serial_no().ToString() + ",'" + vn + "','N','" + f_login.loginname_st + "','" + oi.opdipd.time_server() + "','Y',NULL,'" + sql_esc(prepare) + "'\n" +
                        ",'" + f_login.doctorcode_st + "',NULL,'" + sql_esc(check) + "','" + sql_esc(note) + "',NULL,NULL,NULL,NULL,NULL,NULL,NULL,'" + f_login.depcode_st + "',NULL,NULL,NULL,NULL)";
                    // In the unlocked case, the statement is passed to opdipd.sqllist before it is
                    // executed.
                    PharMS.oi.opdipd.sqllist(sql);
                    ConnectionStr.executsql_edit(sql);
                    string check2 = "New";
                    sql = "select * from rx_operator_log where vn = '" + vn + "' ";
                    DataTable dt2 = ConnectionStr.executsql(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        check2 = "Edit";
                    }
                    insert_rxoperator_log(prepare, check, check2, vn);
                }

                
            }
            else
            {
                // An existing row is updated in place by its rx_operator_id, refreshing the time,
                // staff, department and note, and a log entry is still written.
                string id = dt.Rows[0]["rx_operator_id"].ToString();

                ConnectionStr.executsql_edit("UPDATE rx_operator \n" +
                    "SET rx_time='" + oi.opdipd.time_server() + "',pay='Y',check_staff='" + sql_esc(prepare) + "',pay_staff='" + f_login.doctorcode_st + "',confirm_staff='" + sql_esc(check) + "',pay_depcode='" + f_login.depcode_st + "'  ,note = '" + sql_esc(note) + "'  \n" +
                    "WHERE rx_operator_id=" + id);

                string check2 = "New";
                sql = "select * from rx_operator_log where vn = '" + vn + "' ";
                DataTable dt2 = ConnectionStr.executsql(sql);
                if (dt2.Rows.Count > 0)
                {
                    check2 = "Edit";
                }
                insert_rxoperator_log(prepare, check, check2, vn);
            }
            // The ovst status change runs on every path that passed the disp_hos check, including
            // the case where no rx_operator row was inserted.
            if (class_.class_main.send_home_hos=="1")
            {
                string sqlStatus_sh = "UPDATE ovst SET ovstost='99',cur_dep='999' WHERE vn='" + vn + "' ";
                ConnectionStr.executsql_edit(sqlStatus_sh);
            }

            // For hospital code 11452 the visit is marked busy, but only while its cur_dep is
            // '051'.
            if (f_main.hospcode == "11452")
            {
                sql = "update\n" +
                    "ovst\n" +
                    "set cur_dep_busy = 'Y'\n" +
                    "where vn = '" + vn + "' and cur_dep = '051' ";
                ConnectionStr.executsql_edit(sql);
            }
        }
        /// <summary>
        /// Appends one rx_operator_log row. s is the log_type ("New" or "Edit"), pay_staff comes
        /// from f_login.doctorcode_st, and a new id is taken from the log counter on each call.
        /// </summary>
        static public void insert_rxoperator_log(string prepare,string check,string s,string vn)
        {
            string sql = "INSERT INTO rx_operator_log \n" +
                "(rx_operator_log_id,log_datetime,vn,log_staff,check_staff,pay_staff\n" +
                ",confirm_staff,prepare_staff,log_type,entry_staff) \n" +
                "VALUES \n" +
                "(" + rx_operator_log_id().ToString() + ",'" + oi.date_time.datetimestring() + "','" + vn + "',NULL,'" + sql_esc(prepare) + "','" + f_login.doctorcode_st + "','" + sql_esc(check) + "',NULL\n" +
                ",'" + s + "','" + f_login.loginname_st + "')";
            ConnectionStr.executsql_edit(sql);
        }
        private void rx_operator_note()
        {

        }




        /// <summary>
        /// Locks the prescription for hospital code 10708 only, by inserting an rx_operator row
        /// with lock_order 'Y', and then checks that a lock really exists.
        /// </summary>
        private void rx_operator_lock()
        {
            if (vn.Text == "")
            {
                MessageBox.Show("ไม่พบ VN");
                return;
            }
            if (PharMS.oi.opdipd.hoscode() == "10708")
            {
                string new_id = get_serial_no().ToString();
                // A failed insert only shows a message; the verification below still decides the
                // button colour.
                try
                {
                    ConnectionStr.executsql_edit("INSERT INTO rx_operator " +
                           "( rx_operator_id, vn, login, rx_time, pay, pay_staff, pay_depcode, lock_order ) " +
                           "VALUES " +
                           " (" + new_id + ", '" + vn.Text + "', '" + f_login.loginname_st + "', '"+oi.opdipd.time_server()+"'  , 'Y', '" + f_login.doctorcode_st + "','"+f_login.depcode_st+"','Y') " +
                           "              ");
                }
                catch (Exception)
                {
                    MessageBox.Show("กรุณา Lock ใบสั่งยาอีกครั้ง");
                }

                // The check reads through executsql_hos2 and accepts any locked row for the VN,
                // whichever login created it. Red means not locked, and yellow means locked.
                DataTable dt_check_lock = ConnectionStr.executsql_hos2("select * from rx_operator " +
                        "  where vn = '" + vn.Text + "' and lock_order = 'Y'  " +
                        "  ");
                if (dt_check_lock.Rows.Count == 0)
                {
                    MessageBox.Show("กรุณา Lock ใบสั่งยาใหม่ ");
                    bt_lock.BackColor = Color.Red;
                    return;
                }
                else
                {
                    bt_lock.BackColor = Color.Yellow;
                }

            }

        }



        /// <summary>
        /// The warning runs first, while the VN is still loaded. The HN is then cleared, the form
        /// returns to tabPage1, and the side forms are closed.
        /// </summary>
        private void txt_hn_DoubleClick(object sender, EventArgs e)
        {
            warnning_non_dispens();
            txt_hn.Clear();
            tabControl1.SelectedTab = tabPage1;
            closeform();

        }
        private void closeform()
        {
            // The loop walks from the end because closing a form removes it from
            // Application.OpenForms; a forward loop would skip the entry that shifts into the
            // closed slot. The forms named in the condition stay open.
            for (var i = Application.OpenForms.Count - 1; i >= 0; i--)
                if (Application.OpenForms[i].Name != "f_main_opd" && Application.OpenForms[i].Name != "f_login"
                    && Application.OpenForms[i].Name != "f_main" && Application.OpenForms[i].Name != "f_main_ipd"
                    && Application.OpenForms[i].Name != "f_mederror" && Application.OpenForms[i].Name != "f_recive"
                    && Application.OpenForms[i].Name != "f_scan_list_new" && Application.OpenForms[i].Name != "f_recieve_cri"
                    && Application.OpenForms[i].Name != "f_post_warfarin")
                    Application.OpenForms[i].Close();
        }
        private void warnning_non_dispens()
        {
            if (vn.Text == "")
            {
                return;
            }
            // The warning applies only when checkBox1 is ticked and a row for this VN has neither
            // a dispense user nor a pending user recorded.
            if (checkBox1.Checked)
            {
                DataTable warn;
                warn = ConnectionStr.executsql_intra("select * FROM rx_dispensing_101 " +
                    " where vn = '" + sql_esc(vn.Text) + "' and user_rx_dispens is NULL and user_rx_dispens_c is NULL ");
                if (warn.Rows.Count > 0)
                {
                    DialogResult result1 = MessageBox.Show("ยังไม่มีการบันทึกการจ่ายยา " + ptname.Text + Environment.NewLine + Environment.NewLine + "คุณต้องการบันทึกการจ่ายยาหรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result1 == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Answering Yes runs the whole save handler through PerformClick,
                        // including all of its pre-checks and dialogs.
                        bt_save_disp.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Records a pending (not-yet-dispensed) prescription. If the VN is already paid, the user
        /// must confirm first; if the VN has no row, a pending row is inserted. In every case that
        /// is not cancelled, f_reason opens without blocking so a reason can be entered.
        /// </summary>
        private void bt_wait_disp_Click(object sender, EventArgs e)//ค้างจ่ายยา
        {
            if (vn.Text == "")
            {
                MessageBox.Show("ไม่พบใบสั่งยา");
                return;
            }
            DataTable dt_vn = ConnectionStr.executsql_intra("select vn, pay, q from rx_dispensing_101 where vn = '" + vn.Text + "'  ");
            if (dt_vn.Rows.Count > 0)
            {
                if (dt_vn.Rows[0][1].ToString() == "Y")
                {
                    DialogResult result1 = MessageBox.Show("จ่ายใบสั่งยา VN นี้แล้ว ต้องการยกเลิกหรือไม่", "Warning", MessageBoxButtons.YesNo);
                    if (result1 == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                // The pending timestamp goes into rx_dispens_c, not rx_dispens, and each of the
                // two function calls makes its own database round trip.
                ConnectionStr.executsql_intra("insert into rx_dispensing_101 (vn,hn, q ,rx_date,line,dep_code,rx_dispens_c,user_rx_dispens_c,ot)  values ('" + vn.Text + "','" + hn.Text + "', 0 , '" + function_date().ToString() + "','1','" + depcode + "' ,'" + function_datetime().ToString() + "','" + doctorcode + "','" + ot + "' )  ");

            }
            f_reason freason = new f_reason();
            freason.hn = hn.Text;
            freason.vn = vn.Text;
            freason.doctorcode = f_login.doctorcode_st;
            
            freason.Show();
        }

        /// <summary>
        /// Returns column 0, the full server timestamp, from the shared date query.
        /// </summary>
        public static string function_datetime()
        {
            string sql_time = "select DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') ,DATE_FORMAT(NOW(), '%Y-%m-%d') as ds";
            DataTable dt_time = ConnectionStr.executsql(sql_time);
            return dt_time.Rows[0][0].ToString();
        }
        /// <summary>
        /// Returns column 1, the server date only, from the same query.
        /// </summary>
        public static string function_date()
        {
            string sql_time = "select DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') ,DATE_FORMAT(NOW(), '%Y-%m-%d') as ds";
            DataTable dt_time = ConnectionStr.executsql(sql_time);
            return dt_time.Rows[0][1].ToString();
        }





        /// <summary>
        /// Shows a summary of today's dispensing record for the HN and colours the save button by
        /// its paid state. The day is taken from dtstart.
        /// </summary>
        public void patient_status()
        {
            // The en-US culture keeps the date Gregorian with ASCII digits whatever the machine
            // culture is. wait_time is the number of seconds from rx_start to rx_call divided by
            // 60 with two decimals, e.g. 150 seconds gives 2.50.
            DataTable dt = ConnectionStr.executsql_intra("select vn,hn, rx_start ,q, rx_dispens, user_rx_dispens ,rx_dispens_c, user_rx_dispens_c,screen , rx.non_dispensing , rx_precheck , format((TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60), 2) as wait_time , rx_prepare_1, user_rx_prepare_1 ,user_rx_precheck, work_instead,pay from rx_dispensing_101 r left outer join rx_reason_dispens_n rx on rx.id=r.reason where hn = '" + hn_st + "'" +
                "and rx_date = '" + dtstart.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  ");

            if (dt == null) return;
            // The paid state is read from the first row only.
            bool ck_pay = false;
            if (dt.Rows.Count > 0)
            {
                if(dt.Rows[0]["pay"].ToString() == "Y")
                {
                    ck_pay = true;
                }
                

                // The patient name lookup uses the HN of the first row, and each block below reads
                // Rows[0] of this result.
                DataTable name_pt = ConnectionStr.executsql("select concat(pname,fname,' ',lname) as pt_name from patient where hn =  '" + dt.Rows[0][1].ToString() + "' ");

                string status = "";
                string name_sh = "";
                string name_c = "";
                string name_s = "";
                string name_pre = "";
                string name_pc = "";
                string work_instead = "";

                // name_pre and work_instead keep the previous row's value when a later row has
                // none, while the other names become "-".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["user_rx_prepare_1"].ToString() != "")
                    {
                        name_pre = oi.opdipd.doctorname(dt.Rows[i]["user_rx_prepare_1"].ToString());
                    }
                    // Positional columns used here: 5 is user_rx_dispens, 7 is user_rx_dispens_c
                    // and 8 is screen; each is resolved to a name through doctor joined to
                    // opduser.
                    if (dt.Rows[i][5].ToString() != "")
                    {
                        DataTable doc_sh = ConnectionStr.executsql("select code, d.name, loginname FROM " +
                                " doctor d " +
                                "  join opduser o on o.doctorcode = d.code " +
                                " where d.code = '" + dt.Rows[i][5].ToString() + "' ");
                        if (doc_sh.Rows.Count > 0)
                        {
                            name_sh = doc_sh.Rows[0][1].ToString();
                        }
                    }
                    else { name_sh = "-"; }
                    if (dt.Rows[i][7].ToString() != "")
                    {
                        DataTable doc_c = ConnectionStr.executsql("select code, d.name, loginname FROM " +
                            " doctor d " +
                                "  join opduser o on o.doctorcode = d.code " +
                                " where d.code = '" + dt.Rows[i][7].ToString() + "' ");
                        if (doc_c.Rows.Count > 0)
                        {
                            name_c = doc_c.Rows[0][1].ToString();
                        }
                    }
                    else { name_c = "-"; }

                   
                    if (dt.Rows[i][8].ToString() != "")
                    {
                        DataTable doc_s = ConnectionStr.executsql("select code, d.name, loginname FROM " +
                                " doctor d " +
                                "  join opduser o on o.doctorcode = d.code " +
                                " where d.code = '" + dt.Rows[i][8].ToString() + "' ");
                        if (doc_s.Rows.Count > 0)
                        {
                            name_s = doc_s.Rows[0][1].ToString();
                        }
                    }
                    else { name_s = "-"; }

                    if (dt.Rows[i]["user_rx_precheck"].ToString() != "")
                    {
                        DataTable doc_pc = ConnectionStr.executsql("select code, d.name, loginname FROM " +
                            " doctor d " +
                                "  join opduser o on o.doctorcode = d.code " +
                                " where d.code = '" + dt.Rows[i]["user_rx_precheck"].ToString() + "' ");
                        if (doc_pc.Rows.Count > 0)
                        {
                            name_pc = doc_pc.Rows[0][1].ToString();
                        }

                    }
                    else { name_pc = "-"; }
                    if (dt.Rows[i]["work_instead"].ToString() != "")
                    {
                        DataTable wi = ConnectionStr.executsql("select code, d.name, loginname FROM " +
                            " doctor d " +
                                "  join opduser o on o.doctorcode = d.code " +
                                " where d.code = '" + dt.Rows[i]["work_instead"].ToString() + "' ");
                        if (wi.Rows.Count > 0)
                        {
                            work_instead = wi.Rows[0][1].ToString();
                        }
                    }



                    // Each row's block is put in front of the text built so far, so the last row
                    // appears at the top of the message.
                    status = "ข้อมูลการจ่ายยา" + Environment.NewLine + Environment.NewLine +
                        "ชื่อผู้ป่วย : " + name_pt.Rows[0][0].ToString() + Environment.NewLine +
                        "คิวที่ : " + dt.Rows[i][3].ToString() + Environment.NewLine +
                        "รับใบสั่งยา : " + dt.Rows[i][2].ToString() +Environment.NewLine+
                        "บันทึกจัดยาโดย : " + name_pre + " "+ dt.Rows[i]["rx_prepare_1"].ToString() +
                        Environment.NewLine +Environment.NewLine+
                        "จ่ายยาโดย : " + name_sh + "   " + dt.Rows[i][4].ToString() + " " + work_instead+"***"+ Environment.NewLine +
                        "บันทึกค้างจ่ายโดย : " + name_c + "   " + dt.Rows[i][6].ToString() + Environment.NewLine +
                        dt.Rows[i][9].ToString() + Environment.NewLine +
                        "screen ใบสั่งยาโดย : " + name_s + Environment.NewLine +
                        "Precheck ใบสั่งยาโดย " + name_pc +" "+ Environment.NewLine +
                        "เวลารอคอย  " + dt.Rows[i][11].ToString() + " นาที" + Environment.NewLine +Environment.NewLine +
                        status;
                }
                MessageBox.Show(status, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("ยังไม่รับใบสั่งยาเข้าระบบ PharMS");
                return;
            }
            // Reached only when rows exist: crimson means unpaid and green-yellow means paid.
            if (ck_pay == false)
            {
                bt_save_disp.BackColor = Color.Crimson;
            }
            else
            {
                bt_save_disp.BackColor = Color.GreenYellow;
            }

        }

        public void bt_ps_Click(object sender, EventArgs e)
        {
            patient_status();
        }
        /// <summary>
        /// Builds qrrdutxt from the VN's opi_dispense_dru rows and prints it. The prefix is the
        /// first row's qr_code up to 19 characters past its first "|". Each row adds its qr_code
        /// from position ip+20 onward followed by "|#". The pieces are joined after ";" and the
        /// final "|#" is cut off. For example, tails X and Y give prefix + ";X|#Y".
        /// </summary>
        private void print_stk_sum_rdu()
        {

            qrrdutxt = "";
            string sql = "select *\n" +
                "FROM\n" +
                "opi_dispense_dru o\n" +
                "where \n" +
                " vn = '" + vn.Text + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count>0)
            {
                int q = 0;
                // ip comes from the first row and is reused for every row, so all qr_code values
                // are expected to have "|" at the same position.
                int ip = dt.Rows[0]["qr_code"].ToString().IndexOf("|");
                string str = dt.Rows[0]["qr_code"].ToString().Substring(0, ip + 19);

                string icode = "";
                foreach (DataRow row in dt.Rows)
                {
                    q += 1;
                    icode += row["qr_code"].ToString().Substring(ip + 20, row["qr_code"].ToString().Length - (ip + 20)) + "|#";
                }

                str += ";" + icode;
                str = str.Substring(0, str.Length - 2);
                qrrdutxt = str;
                // qrrdutxt is set before Print, which raises the print document's PrintPage event
                // on the printer named in cb_stk_opd.
                printqrrdu.PrinterSettings.PrinterName = cb_stk_opd.Text;
                printqrrdu.Print();
            }
        }

        /// <summary>
        /// Inserts one opd_print row marking the given hos_guid with print_status 'Y'.
        /// </summary>
        private void insert_pirint(string hos_guid)
        {
            string sql = "insert into opd_print (hos_guid,print_status) values ('" + hos_guid + "','Y') ";
            ConnectionStr.executsql_intra(sql);
        }


    }
}
