using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zen.Barcode;
using PharMS.oi;
using PharMS.class_;


namespace PharMS
{
    public partial class f_main_opd : Form
    {
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (hospitalcode == "10709" || hospitalcode == "10702" || hospitalcode == "10708")
            {
                System.Drawing.Font printFont;
                string printText_a;

                SolidBrush drawBrush = new SolidBrush(Color.Black);
                String fontname = "TH SarabunPSK";

                printFont = new Font(fontname, 16, FontStyle.Bold);
                printText_a = "HN " + hn.Text;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 160, 10);

                var code128WithChecksum = BarcodeDrawFactory.Code128WithChecksum;

                System.Drawing.Image image = code128WithChecksum.Draw(hn.Text, 20);
                e.Graphics.DrawImage(image, 5, 6);

                printFont = new Font(fontname, 15, FontStyle.Bold);
                printText_a = st_position;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 175, 30);

                printFont = new Font(fontname, 15, FontStyle.Bold);
                printText_a = st_ptname;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 30);

                printFont = new Font(fontname, 15, FontStyle.Bold);
                printText_a = "# " + st_qty;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 205, 30);

                printFont = new Font(fontname, 15, FontStyle.Bold);
                printText_a = st_drugname;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 52);

                printFont = new Font(fontname, 15, FontStyle.Bold);
                printText_a = st_thai_name;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 79);

                string manualtext = st_line1 + Environment.NewLine + st_line2 + Environment.NewLine + st_line3;
                Font printFont1 = new Font("TH SarabunPSK", 15, FontStyle.Regular);
                SolidBrush drawBrush1 = new SolidBrush(Color.Black);
                float x = 5;
                float y = 110;
                float width = 280;
                float height = 90;
                RectangleF drawRect = new RectangleF(x, y, width, height);
                Pen pen = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen, x, y, width, height);
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(manualtext, printFont1, drawBrush1, drawRect, drawFormat);

                string manualtext1 = st_line4 + Environment.NewLine + st_line5;
                Font printFont2 = new Font("TH SarabunPSK", 13, FontStyle.Regular);
                SolidBrush drawBrush2 = new SolidBrush(Color.Black);
                float x1 = 5;
                float y1 = 190;
                float width1 = 280;
                float height1 = 80;
                RectangleF drawRect1 = new RectangleF(x1, y1, width1, height1);
                Pen pen1 = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen1, x1, y1, width1, height1);
                StringFormat drawFormat1 = new StringFormat();
                drawFormat1.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(manualtext1, printFont2, drawBrush2, drawRect1, drawFormat1);

                printFont = new Font(fontname, 12, FontStyle.Regular);
                printText_a = st_account;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 270);

                printFont = new Font(fontname, 12, FontStyle.Regular);
                printText_a = curdateadd + " " + curtimeadd;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 100, 270);

                printFont = new Font(fontname, 18, FontStyle.Bold);
                printText_a = st_number + @"/" + st_count;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 210, 260);
            }
            else if (hospitalcode == "10904")
            {
                System.Drawing.Font printFont;
                string printText_a;

                SolidBrush drawBrush = new SolidBrush(Color.Black);
                String fontname = "TH SarabunPSK";
                int sizefont_15 = 35;
                int sizefont_old = 50;

                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = "HN " + hn.Text;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 140, sizefont_15);

                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = "Q " + st_oqueue;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 235, sizefont_15);

                e.Graphics.DrawLine(new Pen(System.Drawing.Color.Black, 3), new PointF(5, 73), new PointF(290, 73));


                var code128WithChecksum = BarcodeDrawFactory.Code128WithChecksum;
                System.Drawing.Image image = code128WithChecksum.Draw(hn.Text, 20);
                image.RotateFlip(RotateFlipType.Rotate270FlipX);
                e.Graphics.DrawImage(image, 290, 50);

                printFont = new Font(fontname, 18, FontStyle.Bold);
                printText_a = st_position;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 175, sizefont_15);

                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = st_ptname;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, sizefont_15);

                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = "# " + st_qty;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 225, sizefont_old);

                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = st_drugname;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, sizefont_old);

                
                string manualtext = st_line1;

                Font printFont1 = new Font("TH SarabunPSK", 13, FontStyle.Bold);
                SolidBrush drawBrush1 = new SolidBrush(Color.Black);
                float x = 5;
                float y = 75;
                float width = 280;
                float height = 20;
                RectangleF drawRect = new RectangleF(x, y, width, height);
                Pen pen = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen, x, y, width, height);
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(manualtext, printFont1, drawBrush1, drawRect, drawFormat);


                string manualtext1 = st_line2;
                Font printFont2 = new Font("TH SarabunPSK", 13, FontStyle.Bold);
                SolidBrush drawBrush2 = new SolidBrush(Color.Black);
                float x1 = 5;
                float y1 = 95;
                float width1 = 280;
                float height1 = 20;
                RectangleF drawRect1 = new RectangleF(x1, y1, width1, height1);
                Pen pen1 = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen, x1, y1, width1, height1);
                StringFormat drawFormat1 = new StringFormat();
                drawFormat1.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(manualtext1, printFont2, drawBrush1, drawRect1, drawFormat1);

                string manualtext2 = st_line3;
                Font printFont3 = new Font("TH SarabunPSK", 13, FontStyle.Bold);
                SolidBrush drawBrush3 = new SolidBrush(Color.Black);
                float x2 = 5;
                float y2 = 115;
                float width2 = 280;
                float height2 = 20;
                RectangleF drawRect2 = new RectangleF(x2, y2, width2, height2);
                Pen pen2 = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen, x2, y2, width2, height2);
                StringFormat drawFormat2 = new StringFormat();
                drawFormat2.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(manualtext2, printFont3, drawBrush1, drawRect2, drawFormat2);


                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = st_line4;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 130);

                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = st_line5;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 150);

                printFont = new Font(fontname, 12, FontStyle.Regular);
                printText_a = st_account;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 170);

                printFont = new Font(fontname, 12, FontStyle.Regular);
                printText_a = oi.opdipd.date_server() + " " + oi.opdipd.time_server();
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 100, 170);

                printFont = new Font(fontname, 12, FontStyle.Bold);
                printText_a = @"รายการที่ " + st_number + @"/" + st_count;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 235, 170);
            }
            else if(hospitalcode == "11449")
            {
                System.Drawing.Font printFont;
                string printText_a;

                SolidBrush drawBrush = new SolidBrush(Color.Black);
                String fontname = "TH SarabunPSK";

                printFont = new Font(fontname, 10, FontStyle.Bold);
                printText_a = "HN " + hn.Text;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 160, 50);

                printFont = new Font(fontname, 10, FontStyle.Bold);
                printText_a = "ชื่อ " + st_ptname;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 50);

                printFont = new Font(fontname, 10, FontStyle.Bold);
                printText_a = "# " + st_qty;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 230, 70);

                printFont = new Font(fontname, 10, FontStyle.Bold);
                printText_a = st_drugname;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 70);

                string manualtext = st_line1 + Environment.NewLine + st_line2 + Environment.NewLine + st_line3;
                Font printFont1 = new Font("TH SarabunPSK", 11, FontStyle.Regular);
                SolidBrush drawBrush1 = new SolidBrush(Color.Black);
                float x = 5;
                float y = 90;
                float width = 280;
                float height = 90;
                RectangleF drawRect = new RectangleF(x, y, width, height);
                Pen pen = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen, x, y, width, height);
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(manualtext, printFont1, drawBrush1, drawRect, drawFormat);

                string manualtext1 = st_line4 + Environment.NewLine + st_line5;
                Font printFont2 = new Font("TH SarabunPSK", 9, FontStyle.Regular);
                SolidBrush drawBrush2 = new SolidBrush(Color.Black);
                float x1 = 5;
                float y1 = 160;
                float width1 = 280;
                float height1 = 80;
                RectangleF drawRect1 = new RectangleF(x1, y1, width1, height1);
                Pen pen1 = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen1, x1, y1, width1, height1);
                StringFormat drawFormat1 = new StringFormat();
                drawFormat1.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(manualtext1, printFont2, drawBrush2, drawRect1, drawFormat1);

                printFont = new Font(fontname, 8, FontStyle.Regular);
                printText_a = st_account;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 5, 200);

                printFont = new Font(fontname, 8, FontStyle.Regular);
                printText_a = curdateadd + " " + curtimeadd;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 10, 200);

                printFont = new Font(fontname, 8, FontStyle.Bold);
                printText_a = st_number + @"/" + st_count;
                e.Graphics.DrawString(printText_a, printFont, drawBrush, 210, 200);

            }

        }

        private void bt_consult_Click(object sender, EventArgs e)
        {
            f_consult f_consult = new f_consult();
            f_consult.hn_cs.Text = hn.Text;
            f_consult.vn_cs.Text = vn.Text;
            f_consult.ptname_cs.Text = ptname.Text;
            f_consult.dtconsult = oi.opdipd.dtconsult(hn.Text);
            f_consult.ward = "";
            f_consult.age = age_y.Text;
            f_consult.Show();
        }

        private void chkconsult()
        {
            if (vn.Text == "")
            { }
            else
            {
                DataTable t_consult_1 = ConnectionStr.executsql_intra(@"select * from t_consult where vn = '" + sql_text(vn.Text) + @"' ");
                if (t_consult_1.Rows.Count > 0)
                {
                    bt_consult.PerformClick();
                }
            }
        }


        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                q_call.Enabled = true;
                bt_save_disp.Enabled = true;
            }
            else
            {
                q_call.Enabled = false;
                bt_save_disp.Enabled = false;
            }
        }

        private void chk_financ(string vn_finance)
        {
            if(vn_finance.Length == 0)
            {

            }
            else
            {
                if (oi.opdipd.hoscode() == "10708")
                {
                    string[] pttype_th = { "01", "13", "14", "21", "22" };
                    for (int i = 0; i < pttype_th.Length; i++)
                    {
                        if (pttype.Text == pttype_th[i])
                        {                                                     
                            button7.PerformClick();                                
                        }
                    }
                }
                else
                {
                    if (chk_finnance.Checked)
                    {
                        string query = @"select concat(s.name,' ',strength,' ',units) as item , qty, o.unitprice, sum_price, finance_number,i.name,pa.name as paidstname ,o.hos_guid,o.paidst,o.pttype  from opitemrece o left outer JOIN s_drugitems s on s.icode = o.icode left outer join income i on i.income=o.income  left outer join paidst pa on pa.paidst=o.paidst  where vn in (" + vn_finance + @")  order by o.icode asc";
                        if (class_main.finance_disp_hos == "1" )
                        {
                            DataTable pttype_finance = ConnectionStr.executsql(query);
                            if (pttype_finance == null)
                            {
                                return;
                            }
                            else
                            {
                                int p = 0;
                                if (pttype_finance.Rows.Count > 0)
                                {
                                    for (int j = 0; j < pttype_finance.Rows.Count; j++)
                                    {

                                        if (pttype_finance.Rows[j]["finance_number"].ToString() == "" && pttype_finance.Rows[j]["sum_price"].ToString() != "0")
                                        {
                                            p = p + 1;
                                        }
                                    }
                                    if (p > 0)
                                    {
                                        f_finnance f_finnance = new f_finnance();
                                        f_finnance.dtfinance = pttype_finance;
                                        f_finnance.ShowDialog();

                                    }
                                }
                            }                               
                        }
                        else if (class_main.finance_disp_hos == "2")
                        {
                            DataTable pttype_finance = ConnectionStr.executsql(query);
                            int p = 0;
                            if (pttype_finance.Rows.Count > 0)
                            {
                                for (int j = 0; j < pttype_finance.Rows.Count; j++)
                                {

                                    if (pttype_finance.Rows[j]["pttype"].ToString() == "21" || pttype_finance.Rows[j]["pttype"].ToString() == "22" || pttype_finance.Rows[j]["pttype"].ToString() == "23")
                                    {
                                        if (pttype_finance.Rows[j]["finance_number"].ToString() == "" && pttype_finance.Rows[j]["sum_price"].ToString() != "0")
                                        {
                                            p = p + 1;
                                        }

                                    }
                                    else
                                    {
                                        if (pttype_finance.Rows[j]["finance_number"].ToString() == "" && pttype_finance.Rows[j]["sum_price"].ToString() != "0" && (pttype_finance.Rows[j]["paidst"].ToString() == "01" || pttype_finance.Rows[j]["paidst"].ToString() == "03"))
                                        {
                                            p = p + 1;
                                        }
                                    }
                                }
                                if (p > 0)
                                {
                                    f_finnance f_finnance = new f_finnance();
                                    f_finnance.dtfinance = pttype_finance;
                                    f_finnance.ShowDialog();

                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
        }

        private void ptnote()
        {
            DataTable ptnote = ConnectionStr.executsql(@"select ptnote_id,   if(note_staff = 'sa' ,ptnote,plain_text) as 'text',note_staff,note_datetime,has_expired,public_note, groupname,noteflag  FROM ptnote  where hn= '" + sql_text(hn.Text) + @"' and (public_note = 'Y' or expire_date >= curdate() or expire_date is null )  order by ptnote_id desc");
            if (ptnote.Rows.Count > 0)
            {
                bt_hosxp_note.BackColor = System.Drawing.Color.Red;
                if (f_main.hospcode != "10752")
                {
                    f_ptnote f_ptnote = new f_ptnote();
                    f_ptnote.dgv_ptnote.DataSource = ptnote;
                    f_ptnote.ShowDialog();
                }
            }
            else
            {
                bt_hosxp_note.BackColor = System.Drawing.Color.Silver;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            q_last();    
        }



        private void bt_cal_war_Click(object sender, EventArgs e)
        {
            f_cal_warfarin f_cal_warfarin = new f_cal_warfarin();
            f_cal_warfarin.Show();
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void hpi_TextChanged(object sender, EventArgs e)
        {

        }

        private void hpi_old_TextChanged(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
            f_but_nudcs f_but_nudcs = new f_but_nudcs();
            f_but_nudcs.Show();
        }

        private void warfarin_out_clinic()
        {
            if (checkBox1.Checked == false && chk_screen.Checked == false)
            {
                return;
            }
            else
            {
                if (vn.Text == "")
                {
                    return;
                }
                else
                {
                    if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                    {

                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
       
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void post_warfarin()
        {
            if(vn.Text == "")
            {
            }
            else
            {
                if (hospitalcode == "10709" || hospitalcode == "10702" || hospitalcode == "10708" || hospitalcode == "11449")
                {
                    if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else if (hospitalcode == "10904")
                {
                    if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
                    {

                    }
                    else
                    {
                        return;
                    }

                }
                else
                {
                    return;
                }


                DataTable t_post_war = ConnectionStr.executsql_intra(@"select *  FROM my_tbl_on_warfarin t1  join my_tbl_warfarin_type t2 on t1.idwarfarin = t2.idwarfarin  where hn = '" + sql_text(hn.Text) + @"'  ");
                if (t_post_war.Rows.Count > 0)
                {
                    DataTable t_post_war_today = ConnectionStr.executsql_intra(@"select id, date_chk,txtnote,txtuser  FROM  t_chk_all  where idhead = 1 and vn in (" + vn_in_day + @") ");
                    if (t_post_war_today.Rows.Count > 0)
                    {
                        tabControl1.SelectedTab = tabPage4;
                    }
                    else
                    {
                        f_pop_no_post_war f_pop_no_post_war = new f_pop_no_post_war();
                        f_pop_no_post_war.ShowDialog();
                    }
                }
                else
                {
                    string icode_warfarin = "";
                    DataTable drug_warfarin = ConnectionStr.executsql_intra(@"select group_concat('''',icode,'''') from drug_warfarin");
                    if (drug_warfarin.Rows[0][0].ToString() != "")
                    {
                        icode_warfarin = drug_warfarin.Rows[0][0].ToString();
                    }
                    else
                    {
                        return;
                    }
                    DataTable t_war_today = ConnectionStr.executsql(@"select * from opitemrece  where icode in (" + icode_warfarin + @")  and hn = '" + sql_text(hn.Text) + @"'  and vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"' ");
                    if (t_war_today.Rows.Count > 0)
                    {
                        f_pop_no_post_war f_pop_no_post_war = new f_pop_no_post_war();
                        f_pop_no_post_war.ShowDialog();
                    }
                }
            }
            

        }

        private void dgv_post_warfarin_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txt_post_war.Text = dgv_post_warfarin.CurrentRow.Cells[2].Value.ToString();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            string vn_finance;


            if (vn.Text != "")
            {
                vn_finance = vn.Text;
            }
            else
            {
                vn_finance = vn_old;
            }
            DataTable finance = ConnectionStr.executsql(@"select concat(s.name,' ',strength,' ',units) as item , qty, o.unitprice, sum_price, finance_number,i.name,pa.name as padistname,o.hos_guid  from opitemrece o left outer JOIN s_drugitems s on s.icode = o.icode left outer join income i on i.income=o.income  left outer join paidst pa on pa.paidst=o.paidst  where vn = '" + sql_text(vn_finance) + @"'  order by o.icode asc");
            f_finnance f_finnance = new f_finnance();
            f_finnance.dtfinance = finance;
            f_finnance.Show();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            f_allert_setting f_allert_setting = new f_allert_setting();
            f_allert_setting.Show();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            f_rp_opd1 f_rp_opd1 = new f_rp_opd1();
            f_rp_opd1.Show();
        }

        private void bt_recieve_Click(object sender, EventArgs e)
        {
            f_recive f_recive = new f_recive();
            f_recive.Show();
        }

        private void bt_drug_oaap_Click(object sender, EventArgs e)
        {
            f_drugoapp f_drugoapp = new f_drugoapp();
            f_drugoapp.ShowDialog();
        }

        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string vn_in_day;
#endif
        private void button10_Click(object sender, EventArgs e)
        {
                if (ch.SelectedIndex == -1)
                {
                    MessageBox.Show("กรุณาเลือกช่องจ่ายยา");
                }
                else
                {

                    string q_number = q_updown.Value.ToString(CultureInfo.InvariantCulture);
                    string q = @"select line from rx_dispensing_101 where q = '" + q_number + @"'  and dep_code = '" + sql_text(f_login.depcode_st) + @"'  and rx_date = '" + date_time.dtpyyyyMMdd(dtstart) + @"' ";
                    DataTable q_dt = ConnectionStr.executsql_intra(q);
                    if (q_dt.Rows.Count > 0)
                    {
                        ConnectionStr.executsql_intra(@"insert into queue_q (number,channel,dep_code,line)  values (" + q_number + @", '" + sql_text(ch.Text) + @"', '" + sql_text(f_login.depcode_st) + @"', '" + sql_text(q_dt.Rows[0][0].ToString()) + @"' ) ");
                        q_last();
                    }
                    else
                    {
                        MessageBox.Show(@"คิวที่เรียกซ้ำไม่ถูกต้อง");
                    }
                }
        }

        private void bt_add_clinic_war_Click(object sender, EventArgs e)
        {
            if(clinic_war.SelectedValue == null)
            {
                MessageBox.Show("กรุณาเลือกประเภทคลินิก Warfarin");
            }
            else
            {
                if (count_hn_clinic_war == "0")
                {
                    ConnectionStr.executsql_intra(@"insert into my_tbl_on_warfarin    (hn,idwarfarin,diag,date_on) values  ('" + sql_text(hn.Text) + @"', '" + sql_text(clinic_war.SelectedValue.ToString()) + @"', '" + sql_text(dxwarfarin.Text) + @"', curdate() )");

                }
                else
                {
                    ConnectionStr.executsql_intra(@"update my_tbl_on_warfarin set idwarfarin =  '" + sql_text(clinic_war.SelectedValue.ToString()) + @"' , diag =  '" + sql_text(dxwarfarin.Text) + @"' where hn = '" + sql_text(hn.Text) + @"'  ");
                }
                load_clinic_warfarin();
            }
            
        }

        private void button11_Click(object sender, EventArgs e)
        {
            ConnectionStr.executsql_intra(@"insert into my_tbl_as_warfarin  (hn, vn, savedate, orther_clinic,user)  values  ('" + sql_text(hn.Text) + @"', '" + sql_text(vn.Text) + @"',curdate(), 'Y','" + sql_text(txtuser.Text) + @"' )  ");
        }

        private void bt_chk_post_Click(object sender, EventArgs e)
        {
            DataTable tb_post_war = ConnectionStr.executsql_intra(@"select t.date_chk,t.hn,t.txtnote,t.txtuser,o.diag,w.name_warfarin as code_warfarin  FROM t_chk_all t  left outer join my_tbl_on_warfarin  o on o.hn = t.hn  left outer join my_tbl_warfarin_type w on w.idwarfarin = o.idwarfarin  where idhead = '1'and t.date_chk = '" + dt_post.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"' ");
            if (tb_post_war.Rows.Count > 0)
            {
                f_post_warfarin f_post_warfarin = new f_post_warfarin(this);
                f_post_warfarin.dgv_rp_post.DataSource = tb_post_war;
                f_post_warfarin.Show();
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล");
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            f_r_as_warfarin f_r_as_warfarin = new f_r_as_warfarin();
            f_r_as_warfarin.Show();
        }

        private void w1_3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void q1a3_TextChanged(object sender, EventArgs e)
        {

        }

        private void bt_lab_mr_Click(object sender, EventArgs e)
        {
            f_lab_comp_setting f_lab_comp_setting = new f_lab_comp_setting();
            f_lab_comp_setting.Show();
        }

        private void bt_set_lab_smart_Click(object sender, EventArgs e)
        {
            f_lab_smart_setting f_lab_smart_setting = new f_lab_smart_setting();
            f_lab_smart_setting.Show();
        }

        private void q_updown_ValueChanged(object sender, EventArgs e)
        {

        }

        private void allergy_other_hos()
        {
            DataTable allergy_oth = ConnectionStr.executsql_intra("select hospcode,cid,daterecord,dname   FROM    drugallergy_kls  where cid = '"+ sql_text(cid) + "'   GROUP BY hospcode, cid, daterecord, dname");
            if(allergy_oth.Rows.Count > 0)
            {
                f_allergy_other f_allergy_other = new f_allergy_other(allergy_oth,vn.Text, hn.Text, txtuser.Text);
                f_allergy_other.Show();
            }
            
        }

        private void bt_openincome_Click(object sender, EventArgs e)
        {
            f_income f_income = new f_income();
            f_income.Show();
        }

        private void cancel_save_Click(object sender, EventArgs e)
        {
            ConnectionStr.executsql_intra(@"update rx_dispensing_101   set user_rx_dispens = NULL   , rx_dispens = NULL   , rx_call = NULL   , pay = 'N'    where vn = '" + sql_text(vn.Text) + @"' and hn = '" + sql_text(hn.Text) + @"'  and rx_date = '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"' ");

            string strsql = @"select *
FROM
rx_operator
where vn = '" + sql_text(vn.Text) + @"'
and pay = 'Y'";
            DataTable dt = ConnectionStr.executsql_edit(strsql);
            if (dt.Rows.Count > 0)
            {
                string rx = dt.Rows[0]["rx_operator_id"].ToString();
                ConnectionStr.executsql_edit(@" delete from rx_operator 
 WHERE rx_operator_id=" + rx);
            }

           
            MessageBox.Show("ยกเลิกการจ่ายยาเรียบร้อย");
        }

        private void bt_upversion_Click(object sender, EventArgs e)
        {
            if (txtuser.Text == "pharm_admin1" || txtuser.Text == "pharm_admin2" || txtuser.Text == "pharm_admin3")
            {
                try
                {
                    System.IO.Directory.Delete(@"D:\PharMS\PharMS", true);

                }
                catch
                {
                    MessageBox.Show("ลบไม่ได้");
                }

                try
                {
                    System.IO.Directory.CreateDirectory(@"D:\PharMS\PharMS");
                }
                catch
                {
                    MessageBox.Show("สร้าง Folder ไม่ได้");
                }
                try
                {
                var sourcePath = Directory.GetCurrentDirectory();
                var destPath = @"D:\PharMS\PharMS";

                foreach (string dir in Directory.GetDirectories(sourcePath, "*", SearchOption.AllDirectories))
                    Directory.CreateDirectory(dir.Replace(sourcePath, destPath));

                //Copy all the files & Replaces any files with the same name
                foreach (string newPath in Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories))
                    File.Copy(newPath, newPath.Replace(sourcePath, destPath), true);
                }
                catch
                {
                    MessageBox.Show("Copy มาวางไม่ได้");
                }
                
            }
        }

        private void dvg_mr_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        


        private void see_image_Click(object sender, EventArgs e)
        {

            string drug_name = "";
            string icode = "";
            drug_name = dvg_mr.CurrentCell.Value.ToString();
            DataTable dsicode = ConnectionStr.executsql(@"select icode from drugitems where concat(name,' ',strength,' ',units) = '" + sql_text(drug_name) + @"' ");
            if(dsicode.Rows.Count > 0)
            {
                icode = dsicode.Rows[0][0].ToString();
            }
            DataTable picture = ConnectionStr.executsql(@"select  image1 from  drugitems_picture where icode = '" + sql_text(icode) + @"' ");
            if (picture.Rows.Count > 0)
            {
                f_image_drug f_image_drug = new f_image_drug();
                Byte[] data = new Byte[0];
                data = (Byte[])picture.Rows[0][0];
                Byte[] imagearr = data;
                MemoryStream ms = new MemoryStream(imagearr);
                f_image_drug.pictureBox1.Image = Image.FromStream(ms);
                f_image_drug.Show();
            }
            else
            {
                MessageBox.Show(@"ยังไม่มีรูปภาพยา " + drug_name + @" ในฐานข้อมูล");
            }
            
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        // repeats f_main_opd.cs: built once there
#if SPLIT_REPEAT
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
#endif
    }
}
