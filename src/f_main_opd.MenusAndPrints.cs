using MySql.Data.MySqlClient;
using MySqlConnector;
using Newtonsoft.Json;
using Npgsql;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Zen.Barcode;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string sex;
#endif

        /// <summary>
        /// Null becomes an empty string, so a missing value is compared against '' rather than
        /// breaking the query. Backslashes are doubled, then single quotes, e.g. O'Brien\x becomes
        /// O''Brien\\x.
        /// </summary>
        static string sql_esc(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// The current cell may be any column of the row, so the drug is looked up by the row's
        /// icode. The cell text is used only when drugitems has no match.
        /// </summary>
        private void see_drughistory_Click(object sender, EventArgs e)
        {
            string drugname = "";
            string st = "";
            drugname = dvg_mr.CurrentCell.Value.ToString();

            int ro = dvg_mr.CurrentCell.RowIndex;

            string icode_ = dvg_mr.Rows[ro].Cells["icode_now"].Value.ToString();
            // The generic name is passed to the history form as the item to search. The cell text
            // is used when no generic name is found.
            string st_s = "select generic_name from drugitems  where icode = '" + sql_esc(icode_) + "' ";
            DataTable dt_fin = ConnectionStr.executsql(st_s);
            if (dt_fin.Rows.Count > 0)
            {
                st = dt_fin.Rows[0][0].ToString();
            }
            else
            {
                st = dvg_mr.CurrentCell.Value.ToString();
            }

            f_drug_history f_D = new f_drug_history();
            f_D.hn = hn_st;
            f_D.item = st;
            f_D.txthn.Text = hn_st;
            
            f_D.txtptname.Text = PharMS.oi.opdipd.namept(hn_st);
            f_D.Show();
        }

        /// <summary>
        /// Only the two stat accounts run this. The SQL file is read from the working directory and
        /// sent to the intranet connection.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (txtuser.Text == "statadmin" || txtuser.Text == "statuser")
            {
                string cd_return = Directory.GetCurrentDirectory();
                string st = File.ReadAllText(cd_return + "\\rp_opd_stat.sql");
                ConnectionStr.executsql_intra(st);
            }
        }

        private void bt_hosxp_note_Click(object sender, EventArgs e)
        {   
            // Shows public notes and notes that have not yet expired, newest first. Notes by staff
            // 'sa' show the raw ptnote text; all others show plain_text.
            DataTable dt = ConnectionStr.executsql("select ptnote_id,   if(note_staff = 'sa' ,ptnote,plain_text) as 'text',note_staff,note_datetime,has_expired,public_note, groupname  FROM ptnote  where hn= '" + sql_esc(this.hn.Text) + "' and (public_note = 'Y' or expire_date >= curdate() )  order by ptnote_id desc");
            // The note window opens only when there is at least one note.
            if (dt.Rows.Count > 0) {
                f_ptnote f_P = new f_ptnote();
                f_P.dgv_ptnote.DataSource = dt;
                f_P.Show();
            }
        }

        private void bt_allergy_Click(object sender, EventArgs e)
        {
            oi.opdipd.drugallergy(this.hn.Text,cid,hospitalcode,vn.Text);
            oi.opdipd.alg(hn_st);
        }
        /// <summary>
        /// Ticks the print checkbox in column 0 for every row that has a quantity and unticks rows
        /// with an empty quantity.
        /// </summary>
        private void printall_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row  in  dvg_mr.Rows)
            {
                if (row.Cells["qty1"].Value.ToString()  == ""){
                    row.Cells[0].Value = false;
                }
                else
                {
                    row.Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// Both branches untick, so every row ends up unticked.
        /// </summary>
        private void printoff_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dvg_mr.Rows)
            {
                if (row.Cells["qty1"].Value.ToString() == "")
                {
                    row.Cells[0].Value = false;
                }
                else
                {
                    row.Cells[0].Value = false;
                }
            }
        }
        private void txt_hn_TextChanged(object sender, EventArgs e)
        {
        }
        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void Button2_Click(object sender, EventArgs e)
        {
        }
        private void bt_refresh_mr_Click(object sender, EventArgs e)
        {
            load_mr();
        }
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font;
            string s;

            SolidBrush sb = new SolidBrush(System.Drawing.Color.Black);

            string qdep = "29";
            string qnum = "6";
            string qt = "29";
            font = new Font("CordiaUPC", 18, FontStyle.Bold);
            s = "6";
            e.Graphics.DrawString(s, font, sb, 5, 5);

            font = new Font("CordiaUPC", 14, FontStyle.Bold);
            s = "HN 1234 ชื่อ ทดสอบ";
            e.Graphics.DrawString(s, font, sb, 5, 30);

            font = new Font("CordiaUPC", 18, FontStyle.Bold);
            s = "คิวที่";
            e.Graphics.DrawString(s, font, sb, 102, 60);

            // The 70-point queue number is shifted left by digit count to stay roughly centred.
            // Lengths over four characters are not drawn.
            if (qt.Length == 1)
            {
                font = new Font("CordiaUPC", 70, FontStyle.Bold);
                s = qt;
                e.Graphics.DrawString(s, font, sb, 82, 70);
            }
            else if (qt.Length == 2)
            {
                font = new Font("CordiaUPC", 70, FontStyle.Bold);
                s = qt;
                e.Graphics.DrawString(s, font, sb, 68, 70);
            }
            else if (qt.Length == 3)
            {
                font = new Font("CordiaUPC", 70, FontStyle.Bold);
                s = qt;
                e.Graphics.DrawString(s, font, sb, 55, 70);
            }
            else if (qt.Length == 4)
            {
                font = new Font("CordiaUPC", 70, FontStyle.Bold);
                s = qt;
                e.Graphics.DrawString(s, font, sb, 74, 70);
            }

            font = new Font("CordiaUPC", 14, FontStyle.Bold);
            s = DateTime.Now.ToString();
            e.Graphics.DrawString(s, font, sb, 40, 160);


            // The QR image is drawn scaled into a 100 by 100 box below the time stamp.
            CodeQrBarcodeDraw s_draw = BarcodeDrawFactory.CodeQr;
            Image img = s_draw.Draw("http://203.0.113.51/queue/index.php?queue=" + qdep + "&dep=" + qnum + " ", 50);
            e.Graphics.DrawImage(img, 40, 180, 100, 100);


        }

        private void bt_lock_Click(object sender, EventArgs e)
        {
            string text = "Hello";  // Text you want to convert to speech

            WebClient wc = new WebClient();
            // Google translate voice download
            wc.DownloadFile("http://translate.google.com/translate_tts?tl=el&q=%22" + text + "%22", @"D:\audio.mp3");

            // The saved mp3 is played through NAudio, as the queue announcer plays its sound files.
            using (var audioFile = new NAudio.Wave.AudioFileReader(@"D:\audio.mp3"))
            using (var player = new NAudio.Wave.WaveOutEvent())
            {
                player.Init(audioFile);
                player.Play();
                while (player.PlaybackState == NAudio.Wave.PlaybackState.Playing)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }

        }
        private void menu_note_disp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds note rows to the drug grid. Each loop stops at its first match, so at most one note
        /// goes in each of the two note columns.
        /// </summary>
        private void addnoterx()
        {

            if (dt_rxdisps.Rows.Count>0)
            {
                for (int i = 0; i < dt_rxdisps.Rows.Count; i++)
                {
                    // A note from the current visit goes into the third column, and only if it is
                    // non-empty.
                    if (vn.Text == dt_rxdisps.Rows[i]["vn"].ToString() && dt_rxdisps.Rows[i]["note"].ToString()!="")
                    {
                        dvg_mr.Rows.Add(false,"", dt_rxdisps.Rows[i]["note"].ToString(), "", "");
                        break;
                    }
                }
                for (int i = 0; i < dt_rxdisps.Rows.Count; i++)
                {
                    // This condition does not change with i, so when it holds, the first row of
                    // dt_rxdisps with a non-empty note is placed in the last column.
                    if (vn_last.Contains(vn.Text) && dt_rxdisps.Rows[i]["note"].ToString()!="")
                    {
                        dvg_mr.Rows.Add(false,"", "", "", dt_rxdisps.Rows[i]["note"].ToString());
                        break;
                    }
                }
            }
            
        }

        /// <summary>
        /// Each tick swaps the allergy label between white and yellow. After 100 ticks the timer
        /// stops, and the counter resets so the next enable blinks the full 100 ticks again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            countblink++;
            if (countblink%2==0)
            {
                lbl_allergy.BackColor = Color.White;
            }else
            {
                lbl_allergy.BackColor = Color.Yellow;
            }
            if (countblink == 100)
            {
                this.timer2.Enabled = false;
                countblink = 0;
            }
        }

        /// <summary>
        /// Prefills the medication error form from the current cell only when the grid has rows.
        /// </summary>
        private void mederror_gen_Click(object sender, EventArgs e)
        {
            f_mederror f_M = new f_mederror();
            if (dvg_mr.Rows.Count > 0)
            {
                f_M.drugcode_f.Text = dvg_mr.CurrentCell.Value.ToString();
                f_M.hn_f.Text = hn.Text;
                f_M.pt_f.Text = ptname.Text;
            }
           
            f_M.Show();
            if (dvg_mr.Rows.Count > 0)
            {
                // hadchk is called after Show, so the form's controls are already loaded when it
                // runs.
                f_M.hadchk(dvg_mr.CurrentCell.Value.ToString());
            }
            
        }

        private void drugProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_drugprofile_all f_D = new f_drugprofile_all();
            f_D.hn.Text = hn.Text;
            f_D.Show();
        }
        /// <summary>
        /// The store form opens only when there is at least one drug row.
        /// </summary>
        private void send_drugstroe_Click(object sender, EventArgs e)
        {
            if (dvg_mr.Rows.Count>0)
            {
                f_drugstroe f_D = new f_drugstroe();
                f_D.hn.Text = hn.Text;
                f_D.vn.Text = vn.Text;
                f_D.ptname.Text = ptname.Text;
                f_D.age.Text = age_y.Text;
                f_D.lblallergy.Text = lbl_allergy.Text;
                f_D.pttype.Text = pttype_name.Text;
                f_D.address.Text = addr.Text;
                f_D.dx = dx.Text;

                f_D.Show();
            }
            
        }

        /// <summary>
        /// Prefills the dosing calculator with age, weight, sex and a creatinine value.
        /// </summary>
        private void bt_cal_Click(object sender, EventArgs e)
        {
            f_cal f_C = new f_cal();
            f_C.txt_age.Text = age_y.Text;
            f_C.txt_bw.Text = bw.Text;
            // Only "1" maps to male. Any other value, including empty, shows female.
            if (sex == "1")
            {
                f_C.sex.Text = "ชาย";
            }
            else
            {
                f_C.sex.Text = "หญิง";
            }
            for (int i = 0; i < dgv_compare_new.Rows.Count; i++)
            {
                // This takes the first lab row whose name contains "cr" in any case and has a
                // value, so a non-empty result wins over an earlier empty one.
                if (dgv_compare_new.Rows[i].Cells[0].Value.ToString().ToLower().Contains("cr"))
                {
                    if (dgv_compare_new.Rows[i].Cells[1].Value.ToString() != "")
                    {
                        f_C.scr.Text = dgv_compare_new.Rows[i].Cells[1].Value.ToString();
                        break;
                    }
                }
            }
            f_C.Show();
        }

        /// <summary>
        /// Appointments are listed newest visit first, with dates shown as dd/mm/yyyy. The form
        /// opens only if there is at least one appointment.
        /// </summary>
        private void bt_oaap_Click(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql("select date_format(o.vstdate,'%d/%m/%Y') as vstdate,date_format( o.nextdate,'%d/%m/%Y') as nextdate ,o.nexttime,c.name,k.department,d.`name`,app_cause,note2,note1,note\nFROM\noapp o\nleft outer join clinic c  on c.clinic=o.clinic\nleft outer join kskdepartment k on k.depcode=o.depcode\nleft outer join doctor d on d.`code`=o.doctor\nwhere hn = '" + sql_esc(this.hn.Text) + "'\norder by o.vstdate DESC");
            if (dt.Rows.Count > 0)
            {
                f_oapp f_A = new f_oapp();
                f_A.dataGridView1.DataSource = dt;
                f_A.Show();
            }
            
        }

        private void bp_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the chosen sticker printer to user settings so the choice persists across runs.
        /// </summary>
        private void cb_stk_opd_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.s_prt_stk_opd = cb_stk_opd.Text;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Refreshes the six last-called queue lines, then copies the line of the checked radio
        /// button into q_updown.
        /// </summary>
        void q_last()
        {
            oi.c_q.q_call_last();
            txt_q_line1.Text = oi.c_q.qlast1;
            txt_q_line2.Text = oi.c_q.qlast2;
            txt_q_line3.Text = oi.c_q.qlast3;
            txt_q_line4.Text = oi.c_q.qlast4;
            txt_q_line5.Text = oi.c_q.qlast5;
            txt_q_line6.Text = oi.c_q.qlast6;

            if (this.rd_q_line1.Checked)
            {
                q_updown.Text = txt_q_line1.Text;
            }
            else if (this.rd_q_line2.Checked)
            {
                q_updown.Text = txt_q_line2.Text;
            }
            else if (this.rd_q_line3.Checked)
            {
                q_updown.Text = txt_q_line3.Text;
            }
            else if (this.rd_q_line4.Checked)
            {
                q_updown.Text = txt_q_line4.Text;
            }
            else if (this.rd_q_line5.Checked)
            {
                q_updown.Text = txt_q_line5.Text;
            }
            else if (this.rd_q_line6.Checked)
            {
                q_updown.Text = txt_q_line6.Text;
            }
         
        }

        void last_q_seltabex()
        {

        }
        private void rd_q_line5_CheckedChanged(object sender, EventArgs e)
        {
            // q_last runs right after this line and overwrites q_updown with the freshly read line
            // 5 value.
            q_updown.Text = txt_q_line5.Text;
            q_last();
        }

        /// <summary>
        /// This runs on every keystroke. Any lookup error clears the name instead of interrupting
        /// typing, and a code with no match also leaves the name empty.
        /// </summary>
        private void txt_prepare_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = ConnectionStr.executsql("select name from doctor where code = '" + sql_esc(this.txt_prepare.Text) + "'");
                if (dt.Rows.Count > 0)
                {
                    txt_name_prepare.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    txt_name_prepare.Text = "";
                }
            }
            catch (Exception)
            {
                txt_name_prepare.Text = "";

            }
            
        }

        /// <summary>
        /// This follows the same rule as the preparer lookup: no match or any error leaves the
        /// checker name empty.
        /// </summary>
        private void txt_check_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = ConnectionStr.executsql("select name from doctor  where code = '" + sql_esc(this.txt_check.Text) + "'");
                if (dt.Rows.Count > 0)
                {
                    txt_name_check.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    txt_name_check.Text = "";
                }
            }
            catch (Exception)
            {
                txt_name_check.Text = "";
            }
            
        }

        private void txt_prepare_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the preparer code to the checker code, so both can be keyed
            // in sequence.
            if (e.KeyCode == Keys.Return) {
                txt_check.Select();
            };
        }

        /// <summary>
        /// Reads the first six characters of a visit number as yymmdd and returns dd/mm/yy, e.g.
        /// "650312…" gives "12/03/65". A value shorter than six characters throws.
        /// </summary>
        public static string vn_todate(string vn)
        {
            string st = vn.Substring(4, 2) + "/" + vn.Substring(2, 2) + "/" + vn.Substring(0, 2);
            return st;
        }

        void load_note_dispens(string hn, string vstdate)
        {

        }
        private void txt_paid_TextChanged(object sender, EventArgs e)
        {

        }

        private void mns_note_add_Click(object sender, EventArgs e)
        {

        }
        
        private void mns_note_edit_Click(object sender, EventArgs e)
        {

        }
        
        private void mns_note_save_Click(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// These four hospital codes hand the whole job to printsummary. Every other site builds
        /// the sheet here from the rows in dvg_mr.
        /// </summary>
        private void bt_sum_Click(object sender, EventArgs e)
        {
            if (f_main.hospcode == "11077" || f_main.hospcode == "11313" || f_main.hospcode == "10905" || f_main.hospcode == "10706")
            {
                printsummary(cb_prt_sum.Text, vn.Text, true);
            }
            else
            {
                if (dvg_mr.Rows.Count == 0)
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                    return;
                }
                if (cb_prt_sum.Text == "")
                {
                    MessageBox.Show("กรุณาตั้งค่าเครื่องพิมพ์");
                    return;
                }

                    // The column names and order must match the fields used in the report files
                    // and the easy sticker, because both bind to this table by name.
                    DataTable drugsumdisp = new DataTable();
                    drugsumdisp.Columns.Add("icode", typeof(String));
                    drugsumdisp.Columns.Add("drug", typeof(String));
                    drugsumdisp.Columns.Add("use", typeof(String));
                    drugsumdisp.Columns.Add("qty", typeof(String));
                    drugsumdisp.Columns.Add("mr", typeof(String));
                    drugsumdisp.Columns.Add("hnbarcode", typeof(byte[]));
                    drugsumdisp.Columns.Add("vnbarcode", typeof(byte[]));
                    drugsumdisp.Columns.Add("sum_price", typeof(String));


                    Code128BarcodeDraw barcode = BarcodeDrawFactory.Code128WithChecksum;
                    System.Drawing.Image hnbarcode = barcode.Draw(hn.Text, 20);

                    for (int i = 0; i < dvg_mr.Rows.Count; i++)
                    {
                        // Rows with an empty drug name are skipped. These include the note rows
                        // added by addnoterx.
                        if (dvg_mr.Rows[i].Cells["drug_now"].Value.ToString() != "")
                        {

                            // The usage text is the three label lines joined with spaces. One site
                            // uses the single use_now text instead.
                            string use = dvg_mr.Rows[i].Cells["line1"].Value.ToString() + " " + dvg_mr.Rows[i].Cells["line2"].Value.ToString() + " " + dvg_mr.Rows[i].Cells["line3"].Value.ToString();
                            if (f_main.hospcode == "11069")
                            {
                                use = dvg_mr.Rows[i].Cells["use_now"].Value.ToString();
                            }
                            string val_mr = "";
                            // A changed usage takes priority over the ADD marker, so a row that
                            // has both is printed as a usage change.
                            if (dvg_mr.Rows[i].Cells["use_mr"].Value.ToString() == "เปลี่ยน")
                            {
                                val_mr = "เปลี่ยนวิธีใช้";
                            }
                            else if (dvg_mr.Rows[i].Cells["drug_mr"].Value.ToString().Contains("ADD"))
                            {
                                val_mr = "รายการยาเพิ่มใหม่";
                            }
                            string namedrug = "";
                            if (f_main.hospcode == "10753")
                            {
                                // The lookup must return at least one row for the icode, because
                                // Rows[0] is read directly. Sites differ in which column holds the
                                // printable name.
                                namedrug = PharMS.oi.opdipd.Get_dtnondrugitems_icode(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()).Rows[0]["name"].ToString();
                            }
                            else
                            {
                                namedrug = PharMS.oi.opdipd.Get_dtnondrugitems_icode(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()).Rows[0]["drug"].ToString();
                            }

                            // The icode is stored in st_line1 and passed as the first column in
                            // the same expression.
                            drugsumdisp.Rows.Add(st_line1 = dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()
                                , namedrug
                                   , use
                                   , dvg_mr.Rows[i].Cells["qty1"].Value.ToString()
                                   , val_mr
                                   , gen_barcode(hn.Text)
                                   , gen_barcode(vn.Text)
                                   , dvg_mr.Rows[i].Cells["sum_price"].Value.ToString()
                                   );

                        }
                    }

                    // The table is kept in drugsum because printstksumeasy and its page handler
                    // read it after this method returns.
                    drugsum = drugsumdisp;

                    string sql = "select v.vn,p.drugallergy,DATE_FORMAT(p.birthday,'%Y-%m-%d') as 'bd'\n,v.age_y,v.age_m,v.age_d,v.sex,oc.bw,i.`name` as 'diag',o.oqueue, DATE_FORMAT(v.vstdate,'%Y-%m-%d') as 'vst'\nFROM\nvn_stat v \njoin ovst o on o.vn=v.vn\njoin patient p on p.hn=v.hn\nleft OUTER join opdscreen oc on oc.vn=v.vn\nLEFT OUTER JOIN icd101 i on i.`code`=SUBSTRING(v.pdx, 1, 4)\nwhere v.vn = '" + sql_esc(vn.Text) + "'";
                    DataTable dt = ConnectionStr.executsql(sql);
                    // The default is male; only a sex code of "2" prints as female. The other
                    // fields stay empty if the visit is not found.
                    string sex = "ชาย";
                    string birthday = "";
                    string bw = "";
                    string dx = "";
                    string q_no = "";
                    string age = "";
                    string vst = "";
                    if (dt.Rows.Count>0)
                    {
                        if (dt.Rows[0]["sex"].ToString() == "2")
                        {
                            sex = "หญิง";
                        }
                        birthday = oi.date_time.datethaishort(dt.Rows[0]["bd"].ToString());
                        bw = dt.Rows[0]["bw"].ToString();
                        dx = dt.Rows[0]["diag"].ToString();
                        q_no = dt.Rows[0]["oqueue"].ToString();
                        age = dt.Rows[0]["age_y"].ToString() + " ปี " + dt.Rows[0]["age_m"].ToString() + " เดือน " + dt.Rows[0]["age_d"].ToString() + " วัน ";
                        vst = oi.date_time.datethaishort(dt.Rows[0]["vst"].ToString());
                    }
                    if (chk_stk_easy.Checked)
                    {
                        // This is a substring test on the comma-joined list, so any hospital code
                        // found inside that text skips the easy sticker and goes on to the Crystal
                        // report.
                        string hospcodez = "10727,11312";
                        if (!hospcodez.Contains(f_main.hospcode))
                        {
                            printstksumeasy();
                            // After the easy sticker prints, the method returns and the Crystal
                            // report is not printed.
                            return;
                        }
                        
                    }
                    CrystalDecisions.CrystalReports.Engine.ReportDocument Rptdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    string _cd = Directory.GetCurrentDirectory();
                    if (f_main.hospcode == "11312")
                    {
                        Rptdoc.Load(_cd + "\\cr_opd\\cr_summary_fennovan.rpt");
                    }else if (f_main.hospcode == "10727")
                    {
                        Rptdoc.Load(_cd + "\\cr_opd\\cr_summary_zalvitia.rpt");
                    }
                    else
                    {
                        Rptdoc.Load(_cd + "\\cr_opd_design\\cr_summary.rpt");
                    }
                    
                    Rptdoc.SetDataSource(drugsumdisp);
                    Rptdoc.SetParameterValue("ptname", ptname.Text);
                    Rptdoc.SetParameterValue("hn", hn.Text);
                    Rptdoc.SetParameterValue("drugallergy", lbl_allergy.Text);
                    // Only this site's report takes the extra parameters. The other report files
                    // receive only ptname, hn and drugallergy.
                    if (f_main.hospcode == "11312")
                    {
                        Rptdoc.SetParameterValue("vn", vn.Text);
                        Rptdoc.SetParameterValue("department", txt_spclty.Text);
                        Rptdoc.SetParameterValue("doctor", doctorname.Text);
                        Rptdoc.SetParameterValue("pttype", pttype_name.Text);
                        Rptdoc.SetParameterValue("lab", "");
                        Rptdoc.SetParameterValue("age", age);
                        Rptdoc.SetParameterValue("sex", sex);
                        Rptdoc.SetParameterValue("bw", bw);
                        Rptdoc.SetParameterValue("birthday", birthday);
                        Rptdoc.SetParameterValue("vstdate", vst);
                        Rptdoc.SetParameterValue("userprint", f_login.nameuser_st);
                        Rptdoc.SetParameterValue("diag", dx);
                        Rptdoc.SetParameterValue("o_queue", q_no);
                    }
                    Rptdoc.PrintOptions.PrinterName = cb_prt_sum.Text;
                // Prints one copy, uncollated. A start and end page of 0 prints all pages.
                Rptdoc.PrintToPrinter(1, false, 0, 0);
                    // The report is closed and disposed right after printing so that the report
                    // engine resources are released for every sheet.
                    Rptdoc.Close();
                    Rptdoc.Dispose();

                    GC.Collect();
            }

            
        }

        /// <summary>
        /// Prints the easy summary sticker in pages, each covering the drugsum rows from i_start up
        /// to but not including i_end. Print is called once per page, and the page handler reads
        /// those two fields, so they must be set before each Print call.
        /// </summary>
        void printstksumeasy()
        {
            i_end = drugsum.Rows.Count;
            // For this hospital code a page holds 4 rows. rob is the page count, e.g. 9 rows give
            // 3 pages covering rows 0-4, 4-8 and 8-9.
            if (f_main.hospcode == "11069")
            {
                if (drugsum.Rows.Count <= 4)
                {
                    rob = 1;
                }else  if (drugsum.Rows.Count <= 8)
                {
                    rob = 2;
                    if (drugsum.Rows.Count > 8)
                    {
                        i_end = 8;
                    }
                }
                else if (drugsum.Rows.Count <= 12)
                {
                    rob = 3;
                    if (drugsum.Rows.Count > 16)
                    {
                        i_end = 12;
                    }

                }
                else if (drugsum.Rows.Count <= 16)
                {
                    rob = 4;
                    if (drugsum.Rows.Count > 16)
                    {
                        i_end = 16;
                    }
                }
                else if (drugsum.Rows.Count <= 20)
                {
                    rob = 5;
                    if (drugsum.Rows.Count > 24)
                    {
                        i_end = 20;
                    }

                }else if (drugsum.Rows.Count <= 24)
                {
                    rob = 6;
                    if (drugsum.Rows.Count > 28)
                    {
                        i_end = 24;
                    }
                }

                for (int i = 0; i < rob; i++)
                {
                    if (i == 0)
                    {
                        i_start = 0;
                        if (drugsum.Rows.Count>5)
                        {
                            i_end = 4;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                        
                    }
                    if (i == 1)
                    {
                        i_start = 4;
                        if (drugsum.Rows.Count > 8)
                        {
                            i_end = 8;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }
                    if (i == 2)
                    {
                        i_start = 8;
                        if (drugsum.Rows.Count > 12)
                        {
                            i_end = 12;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }
                    if (i == 3)
                    {
                        i_start = 12;
                        if (drugsum.Rows.Count > 16)
                        {
                            i_end = 16;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }
                    if (i == 4)
                    {
                        i_start = 16;
                        if (drugsum.Rows.Count > 20)
                        {
                            i_end = 20;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }
                    if (i == 5)
                    {
                        i_start = 20;
                        if (drugsum.Rows.Count > 24)
                        {
                            i_end = 20;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }
                    if (i == 6)
                    {
                        i_start = 24;
                        if (drugsum.Rows.Count > 28)
                        {
                            i_end = drugsum.Rows.Count; 
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }
                    // The printer is set on every pass, so a printer change in the combo box takes
                    // effect for the next page.
                    printsumeasy.PrinterSettings.PrinterName = cb_prt_sum.Text;
                    printsumeasy.Print();
                }
            }
            else
            {
                // Everywhere else a page holds 10 rows, e.g. 23 rows give rob 3 with pages 0-10,
                // 10-20 and 20-23.
                if (drugsum.Rows.Count <= 10)
                {
                    rob = 1;
                }
                else if (drugsum.Rows.Count <= 20)
                {
                    rob = 2;
                    if (drugsum.Rows.Count > 20)
                    {
                        i_end = 20;
                    }
                }
                else if (drugsum.Rows.Count <= 30)
                {
                    rob = 3;
                    if (drugsum.Rows.Count > 30)
                    {
                        i_end = 20;
                    }
                }
                for (int i = 0; i < rob; i++)
                {
                    if (i == 0)
                    {
                        i_start = 0;
                        if (drugsum.Rows.Count > 10)
                        {
                            i_end = 10;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }

                    }
                    if (i == 1)
                    {
                        i_start = 10;
                        if (drugsum.Rows.Count > 20)
                        {
                            i_end = 20;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }
                    if (i == 2)
                    {
                        i_start = 20;
                        if (drugsum.Rows.Count > 20)
                        {
                            i_end = drugsum.Rows.Count;
                        }
                        else
                        {
                            i_end = drugsum.Rows.Count;
                        }
                    }

                    printsumeasy.PrinterSettings.PrinterName = cb_prt_sum.Text;
                    printsumeasy.Print();
                }
            }
            
        }

        /// <summary>
        /// Builds the empty schema for the shared dt_opd_pres table. Column names and types must
        /// match what the prescription report reads; qty is an int and the money columns are
        /// double.
        /// </summary>
        public static void setdt_opd_pres()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("hospname", typeof(String));
            dt.Columns.Add("hos_guid", typeof(String));
            dt.Columns.Add("income_name", typeof(String));
            dt.Columns.Add("icode", typeof(String));
            dt.Columns.Add("drugname", typeof(String));
            dt.Columns.Add("drugusage_shortlist", typeof(String));
            dt.Columns.Add("drugusage_full", typeof(String));
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("cost", typeof(double));
            dt.Columns.Add("unitprice", typeof(double));
            dt.Columns.Add("sum_price", typeof(double));
            dt.Columns.Add("paid_money", typeof(double));
            dt.Columns.Add("hn", typeof(String));
            dt.Columns.Add("vn", typeof(String));
            dt.Columns.Add("cid", typeof(String));
            dt.Columns.Add("drugallergy", typeof(String));
            dt.Columns.Add("diag_icd10", typeof(String));
            dt.Columns.Add("diag", typeof(String));
            dt.Columns.Add("oapp_txt", typeof(String));
            dt.Columns.Add("doctorcommand", typeof(String));
            dt.Columns.Add("userlogin", typeof(String));
            dt.Columns.Add("ptname", typeof(String));
            dt.Columns.Add("age_y", typeof(String));
            dt.Columns.Add("age_m", typeof(String));
            dt.Columns.Add("age_d", typeof(String));
            dt.Columns.Add("namesex", typeof(String));
            dt.Columns.Add("full_address", typeof(String));
            dt.Columns.Add("oqueue", typeof(String));
            dt.Columns.Add("vstdate_c", typeof(String));
            dt.Columns.Add("vsttime_c", typeof(String));
            dt.Columns.Add("pttype_name", typeof(String));
            dt.Columns.Add("pttypeno", typeof(String));
            dt.Columns.Add("pregnancy", typeof(String));
            dt.Columns.Add("breast_feeding", typeof(String));
            dt.Columns.Add("height", typeof(String));
            dt.Columns.Add("bw", typeof(String));
            dt.Columns.Add("bps", typeof(String));
            dt.Columns.Add("bpd", typeof(String));
            dt.Columns.Add("pulse", typeof(String));
            dt.Columns.Add("temperature", typeof(String));
            dt.Columns.Add("cc", typeof(String));
            dt.Columns.Add("fbs", typeof(String));
            dt.Columns.Add("egfr", typeof(String));
            dt.Columns.Add("creatinine", typeof(String));
            dt.Columns.Add("a", typeof(String));
            dt.Columns.Add("mr_drug", typeof(String));
            dt.Columns.Add("mr_use", typeof(String));

            dt_opd_pres = dt;
        }
    }
}
