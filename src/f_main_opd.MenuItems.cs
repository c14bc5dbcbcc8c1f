/*
 * Event handlers for the main outpatient form. They print a drug-summary slip with a QR code and a
 * queue ticket from the patient fields on the form. They save checkbox and combo choices to the
 * application settings, and they open other forms seeded with the current HN, VN and patient name.
 * They also run SQL through the two ConnectionStr methods. Several handlers read the current row
 * of dvg_mr, so a row must be selected before they run. The palliative handlers insert, update or
 * delete patient_palative rows keyed by the text in hn, and the follow-up handler writes one
 * t_assessment row once a reason is entered.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using PharMS.Properties;
using Zen.Barcode;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        /// <summary>
        /// Draws a single page: six bold 14-point lines at x=14, stacked 20 units apart from y=40
        /// to y=140. Below them it places a QR image built from qrrdutxt at (50,160). HasMorePages
        /// is never set, so printing ends after this page.
        /// </summary>
        private void printqrrdu_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            System.Drawing.Font fs;
            string text;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            text = "ใบสรุปรายการยา สำหรับ Application RDU รู้เรื่องยา ";
            e.Graphics.DrawString(text, fs, drawBrush, 14, 40);

            fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            text = "HN " + hn.Text + "อายุ " + age_y.Text;
            e.Graphics.DrawString(text, fs, drawBrush, 14, 60);

            fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            text = " ชื่อ " + ptname.Text;
            e.Graphics.DrawString(text, fs, drawBrush, 14, 80);

            fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            text = "แพทย์ผู้ตรวจ " + doctorname.Text;
            e.Graphics.DrawString(text, fs, drawBrush, 14, 100);

            fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            text = "สิทธิการรักษา " + pttype_name.Text;
            e.Graphics.DrawString(text, fs, drawBrush, 14, 120);

            fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            // DateTime.Now.ToString() follows the machine's current culture, so the printed date
            // format changes with regional settings.
            text = "วันที่ " + System.DateTime.Now.ToString();
            e.Graphics.DrawString(text, fs, drawBrush, 14, 140);


            CodeQrBarcodeDraw brdu = BarcodeDrawFactory.CodeQr;
            // Whatever pixel size Draw returns for qrrdutxt, DrawImage stretches the image to a
            // 100 by 100 box, so the printed QR size stays fixed.
            System.Drawing.Image imageqrrdu = brdu.Draw(qrrdutxt, 50);
            e.Graphics.DrawImage(imageqrrdu, 50, 160, 100, 100);
        }
        private void chk_stk_rdu_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved at once so it is restored the next time the application starts.
            Settings.Default.chkrdu = chk_stk_rdu.Checked;
            Settings.Default.Save();
        }

        private void mnindividual_Click(object sender, EventArgs e)
        {
            // Show is modeless, so this form stays usable and repeated clicks open more copies;
            // the consult and palliative dialogs below use ShowDialog instead.
            PharMS.f_individual_drug fnew = new PharMS.f_individual_drug();
            fnew.Show();
        }
        private void mndrp_Click(object sender, EventArgs e)
        {
            // The flag is set first so it is already in place when drphosxp runs for the stored
            // hn_st.
            chk_show_drp = true;
            drphosxp(hn_st);
        }

        private void dgv_main_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void chk_stk_detail_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.chkstk = chk_stk_detail.Checked;
            Settings.Default.Save();
        }

        private void copyprint_ValueChanged(object sender, EventArgs e)
        {
            // Value is a decimal, so it goes through its string form before int.Parse. Save is not
            // called in this handler, unlike the checkbox handlers, so the new count is held in
            // memory until the settings are saved elsewhere.
            Settings.Default.copyprint = int.Parse(copyprint.Value.ToString());
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Empty or non-numeric queue input returns silently with no message, and nothing is
            // deleted.
            if(txtqdel.Text=="")
            {
                return;
            }
            int q;
            if (!int.TryParse(txtqdel.Text, out q))
            {
                return;
            }
            // Only the parsed int, re-rendered with ToString, is placed in the SQL text. The
            // delete goes through the executsql_intra connection and is limited to the current
            // server date and that queue number.
            ConnectionStr.executsql_intra("delete from rx_dispensing_101\nwhere rx_dispensing_101 = CURDATE()\nand q = "+ q.ToString() + " ");
        }

        private void button22_Click(object sender, EventArgs e)
        {
        }

        private void mndrugconsult_Click(object sender, EventArgs e)
        {
            PharMS.f_drugconsult fnew = new PharMS.f_drugconsult();
            fnew.ShowDialog();
        }

        private void mndrugusageedir_Click(object sender, EventArgs e)
        {
            // Looks up the prescription line behind the selected dvg_mr row by its hos_guid; with
            // no current row, CurrentRow is null and the lookup cannot run.
            string sql = "select *\n"
             + "FROM\n"
             + "opitemrece\n"
             + "where hos_guid = '"+ MySqlHelper.EscapeString(dvg_mr.CurrentRow.Cells["hos_guid"].Value.ToString())+"';";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                // A non-empty sp_use blocks editing: the user is told, and no editor opens.
                if(dt.Rows[0]["sp_use"].ToString()!= "")
                {
                    MessageBox.Show("ไม่สามารถแก้ไขรายการ * ได้");
                    return;
                }
                string icode = dt.Rows[0]["icode"].ToString();
                string hos_guid = dt.Rows[0]["hos_guid"].ToString();

                // dt is reused from here on for the drugusage row that matches the line's usage
                // code. icode and hos_guid were copied out of the first result beforehand so they
                // are not lost.
                sql = "SELECT *\n"
             + "FROM\n"
             + "drugusage\n"
             + "where drugusage = '"+ MySqlHelper.EscapeString(dt.Rows[0]["drugusage"].ToString()) + "'";
                dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {

                    PharMS.f_edit_drugusage fnew = new f_edit_drugusage();
                    fnew.txtdrugusage.Text = dt.Rows[0]["drugusage"].ToString();
                    fnew.txthosguid.Text = hos_guid;
                    fnew.txtitemname.Text = PharMS.oi.opdipd.Get_drugname(icode);
                    // The three name columns are joined with no separator to form the usage text
                    // shown in the editor.
                    fnew.txtusage.Text = dt.Rows[0]["name1"].ToString()
                        + dt.Rows[0]["name2"].ToString()
                        + dt.Rows[0]["name3"].ToString();
                    fnew.ShowDialog();
                    // ShowDialog blocks until the editor closes, so load_mr reloads the grid only
                    // after any change has been made there.
                    load_mr();
                }
                    
            }
           
        }

        private void doctorname_DoubleClick(object sender, EventArgs e)
        {
            // Same fixed 247-pixel splitter position as button20 uses, so both controls restore
            // the same layout.
            splitContainer1.SplitterDistance = 247;
        }

        private void button20_Click(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 247;
        }

        private void mnDRPsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PharMS.f_pcne fnew = new f_pcne();
            // The HN passed on is the stored hn_st, while the name is read from the visible ptname
            // box.
            fnew.txthn.Text = hn_st;
            fnew.txtptname.Text = ptname.Text;
            fnew.ShowDialog();
        }

        private void cb_item_print_sum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared. That case is skipped so "-1" is
            // never stored; any other index is saved as a string, for example "2".
            if (cb_item_print_sum.SelectedIndex == -1) return;
            Settings.Default.itemprintsum = cb_item_print_sum.SelectedIndex.ToString();
            Settings.Default.Save();
        }

        private void mnfavi_Click(object sender, EventArgs e)
        {
            PharMS.formsetting.f_stk_favi fnew = new PharMS.formsetting.f_stk_favi(); ;
            fnew.ShowDialog();
        }

        private void mnatz_Click(object sender, EventArgs e)
        {
            // Sorts the grid by rxtime ascending; mnzta sorts the same column descending.
            dvg_mr.Sort(dvg_mr.Columns["rxtime"], ListSortDirection.Ascending);
        }

        private void mnzta_Click(object sender, EventArgs e)
        {
            dvg_mr.Sort(dvg_mr.Columns["rxtime"], ListSortDirection.Descending);
        }

        private void mnpalconf_Click(object sender, EventArgs e)
        {
            // Adds a row for the HN with st_dead 'Y'. mnpaldead later sets that flag to 'N', and
            // mnpaldel removes the rows for the HN.
            string sql = "insert into patient_palative (hn,st_dead) values ('" + MySqlHelper.EscapeString(hn.Text) + "','Y')";
            ConnectionStr.executsql_intra(sql);
            MessageBox.Show("บันทึกเรียบร้อย");
        }

        private void mncarewarfarin_Click(object sender, EventArgs e)
        {
            PharMS.f_warfarin_profile fnew = new f_warfarin_profile();
            // HN and VN are handed over through public fields before Show, so they are set before
            // the form loads.
            fnew.hn = hn_st;
            fnew.vn = vn.Text;
            fnew.Show();
        }

        private void mnpatientwafarin_Click(object sender, EventArgs e)
        {
            PharMS.f_warfarin_member fnew = new f_warfarin_member();
            fnew.hnst = hn_st;
            fnew.ShowDialog();
        }

        private void mnpaldel_Click(object sender, EventArgs e)
        {
            // Removes every patient_palative row for the HN, whatever its st_dead value.
            string sql = "delete from patient_palative where hn = '" + MySqlHelper.EscapeString(hn.Text) + "' ";
            ConnectionStr.executsql_intra(sql);
            MessageBox.Show("บันทึกเรียบร้อย");
        }

        private void button23_Click(object sender, EventArgs e)
        {
            PharMS.f_job_other fnew = new f_job_other();
            fnew.Show();
        }

        private void mnpaldead_Click(object sender, EventArgs e)
        {
            string sql = "update patient_palative set st_dead = 'N' where hn = '" + MySqlHelper.EscapeString(hn.Text) + "'";
            ConnectionStr.executsql_intra(sql);
            MessageBox.Show("บันทึกเรียบร้อย");
        }

        private void printq1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            System.Drawing.Font fs;
            string text;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // One hospital code gets a layout where the queue number's x position depends on its
            // length. Every other code gets the centered-box layout in the else branch.
            if (PharMS.oi.opdipd.hoscode() == "10701")
            {
                fs = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
                text = PharMS.f_login.namedepcode_st;
                e.Graphics.DrawString(text, fs, drawBrush, 5, 5);

                fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
                text = "HN " + hn.Text + " ชื่อ " + ptname.Text;
                e.Graphics.DrawString(text, fs, drawBrush, 5, 30);

                fs = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
                text = "คิวที่";
                e.Graphics.DrawString(text, fs, drawBrush, 102, 60);

                // Each extra digit shifts the 70-point number left to keep it near the middle: 1
                // digit at x=82, 2 at 68, 3 at 55, and 4 at 74. A queue string that is empty or
                // longer than 4 characters draws no number.
                if (q_print.Length == 1)
                {
                    fs = new System.Drawing.Font("CordiaUPC", 70, System.Drawing.FontStyle.Bold);
                    text = q_print;
                    e.Graphics.DrawString(text, fs, drawBrush, 82, 70);
                }
                else if (q_print.Length == 2)
                {
                    fs = new System.Drawing.Font("CordiaUPC", 70, System.Drawing.FontStyle.Bold);
                    text = q_print;
                    e.Graphics.DrawString(text, fs, drawBrush, 68, 70);
                }
                else if (q_print.Length == 3)
                {
                    fs = new System.Drawing.Font("CordiaUPC", 70, System.Drawing.FontStyle.Bold);
                    text = q_print;
                    e.Graphics.DrawString(text, fs, drawBrush, 55, 70);
                }
                else if (q_print.Length == 4)
                {
                    fs = new System.Drawing.Font("CordiaUPC", 70, System.Drawing.FontStyle.Bold);
                    text = q_print;
                    e.Graphics.DrawString(text, fs, drawBrush, 74, 70);
                }


                fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
                text = System.DateTime.Now.ToString();
                e.Graphics.DrawString(text, fs, drawBrush, 40, 160);
            }
            else
            {
                fs = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
                text = f_login.namedepcode_st;
                e.Graphics.DrawString(text, fs, drawBrush, 5, 30);

                fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
                text = "HN " + hn.Text + " ชื่อ " + ptname.Text;
                e.Graphics.DrawString(text, fs, drawBrush, 5, 50);

                fs = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
                text = "คิวที่";
                e.Graphics.DrawString(text, fs, drawBrush, 102, 70);

                string text1 = q_print;
                Font font = new Font("TH SarabunPSK", 50, FontStyle.Bold);
                SolidBrush brush = new SolidBrush(Color.Black);

                // A 200 by 90 box starting at (5,90). Its border is white, and the centered
                // StringFormat places the 50-point number in the middle of the box whatever its
                // length, so this branch needs no per-length offsets.
                float x = 5;
                float y = 90;
                float width = 200;
                float height = 90;
                RectangleF rect = new RectangleF(x, y, width, height);

                Pen pen = new Pen(Color.White);
                e.Graphics.DrawRectangle(pen, x, y, width, height);

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;

                e.Graphics.DrawString(text1, font, brush, rect, format);



                fs = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
                text = System.DateTime.Now.ToString();
                // The timestamp sits at y=180, 20 units lower than in the first layout, because
                // this layout starts lower on the page.
                e.Graphics.DrawString(text, fs, drawBrush, 40, 180);
            }

        }

        private void button24_Click(object sender, EventArgs e)
        {
            // hn and typepop are static members of f_manage_lab_drug. They are set before the
            // instance is created so the new form can read them, with typepop given the literal
            // "o".
            PharMS.f_manage_lab_drug.hn = hn_st;
            PharMS.f_manage_lab_drug.typepop = "o";
            PharMS.f_manage_lab_drug fnew = new f_manage_lab_drug();
            fnew.Show();
        }
        private void rd_q_line6_CheckedChanged(object sender, EventArgs e)
        {
            // The line-6 queue value is copied into q_updown before q_last runs. The handler fires
            // on both check and uncheck.
            q_updown.Text = txt_q_line6.Text;
            q_last();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            PharMS.f_list_opd fnew = new f_list_opd();
            fnew.ShowDialog();
        }

        void Run()
        {

        }

        private void mnspcdrug_Click(object sender, EventArgs e)
        {
            PharMS.assessment.f_assessment fnew = new PharMS.assessment.f_assessment();
            fnew.hn = hn_st;
            fnew.vn = vn.Text;
            fnew.an = "";
            fnew.idhead = "";
            fnew.txtptname.Text = ptname.Text;
            fnew.ShowDialog();
        }

        private void mnsendlist_Click(object sender, EventArgs e)
        {
            // Needs at least one grid row, because the inserted icode is taken from the current
            // dvg_mr row.
            if (dvg_mr.Rows.Count > 0)
            {
                MessageBox.Show("ระบุเหตุผลการติดตาม");
                PharMS.f_criteria.f_text fnew = new PharMS.f_criteria.f_text();
                fnew.ShowDialog();
                // The reason is read from the static txtsearch of f_text after the dialog closes;
                // an empty value returns before anything is written.
                if (PharMS.f_criteria.f_text.txtsearch == "") return;


                // oapp is called twice for the same VN: once here to show its result, and again
                // inside the INSERT to fill the oapp column.
                MessageBox.Show(PharMS.assessment.f_assessment.oapp(vn.Text));
                int id = PharMS.oi.opdipd.id_auto();


                // The row key comes from id_auto, not from the database. id_head is fixed at 4,
                // seq_assessment at 1 and follow at 0, while the date and time come from the
                // server helpers. Null login, HN or AN values are written as empty strings through
                // the ?? fallbacks.
                string sql = "INSERT INTO `t_assessment` \n"
                    + "(idassessment,`id_head`, `seq_assessment`, `user_assessment`\n"
                    + ", `date_assessment`, `time_assessment`\n"
                    + ", `sum_result_assessment`\n"
                    + ", `result_type`, `follow`, `hn`, `vn`, `an`,icode,oapp,comment) \n"
                    + "VALUES\n"
                    + " ( " + id.ToString() + ",4, 1, '" + MySqlHelper.EscapeString(f_login.loginname_st ?? "") + "' , '" + PharMS.oi.opdipd.date_server() + "', '" + PharMS.oi.opdipd.time_server() + "' , NULL, NULL, 0, '" + MySqlHelper.EscapeString(hn_st ?? "") + "', '" + MySqlHelper.EscapeString(vn.Text) + "', '" + MySqlHelper.EscapeString(an ?? "") + "','" + MySqlHelper.EscapeString(dvg_mr.CurrentRow.Cells["icode_now"].Value.ToString()) + "','" + MySqlHelper.EscapeString(PharMS.assessment.f_assessment.oapp(vn.Text) ?? "") + "','" + MySqlHelper.EscapeString(PharMS.f_criteria.f_text.txtsearch ?? "") + "');";
                ConnectionStr.executsql_intra(sql);
            }
        }

        private void timerblinkclinic_Tick(object sender, EventArgs e)
        {
            // Odd counts show magenta and even counts show transparent, so the button flashes once
            // every two ticks. At 100, an even count, the button is left transparent. The timer
            // then stops and the counter is reset, so the next start blinks for another 100 ticks.
            c_clinicnote++;
            if (c_clinicnote % 2 == 0)
            {
                bt_note.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                bt_note.BackColor = System.Drawing.Color.Magenta;
            }
            if (c_clinicnote == 100)
            {
                timerblinkclinic.Enabled = false;
                c_clinicnote = 0;
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            // Lists the patient's past diagnoses, newest first, with names joined from icd101.
            // Codes whose first character is a digit are excluded, so only codes starting with a
            // letter or another non-digit appear.
            string sql = "select vstdate ,o.icd10,i.`name`,o.diagtype\n"
             + "FROM\n"
             + "ovstdiag o\n"
             + "LEFT OUTER JOIN  icd101 i on i.`code`=o.icd10\n"
             + "where hn = '" + MySqlHelper.EscapeString(hn_st ?? "") + "'\n"
             + "and SUBSTRING(icd10,1,1) not in ('1','2','3','4','5','6','7','8','9','0')\n"
             + "ORDER BY vstdate DESC";
            DataTable dt = ConnectionStr.executsql(sql);
            // An empty result opens nothing and shows no message.
            if (dt.Rows.Count > 0)
            {
                f_dgv f = new f_dgv();
                f.dataGridView1.DataSource = dt;
                f.ShowDialog();
            }
        }

        private void บนทกยาคนจากผปวยToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
