/*
 * Prints drug label stickers for the outpatient form. The click handler may first print a summary
 * sticker, then turns each checked grid row into one or more label rows of a DataTable, adding
 * extra data from lookups that depend on f_main.hospcode. It sends that table either to a Crystal
 * Reports template or, through the shared dtstkeasy field, to prt_stk_easy. prt_stk_easy copies
 * each row into the w_* fields and then prints. Before building labels the handler writes the
 * print time and user to the visit's dispensing rows. The helpers turn barcode and QR images into
 * byte arrays for the image columns and double single quotes in values placed in SQL text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using PharMS.oi;
using Zen.Barcode;
using System.IO;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        /// <summary>
        /// Runs three independent parts in order: an optional database flag for one site, an
        /// optional summary sticker and optional detail stickers. Each part is controlled by its
        /// own condition or checkbox.
        /// </summary>
        private void bt_print_sticker_Click(object sender, EventArgs e)
        {
            C_time.Settimefromsever(); //เวลาเซิฟเวอร์ C_time.datesever

            if (f_main.hospcode == "10699")
            {
                // Sets money_room to 'Y' on this patient's dispensing rows for the current
                // department and server date. It runs whether or not any sticker prints.
                string syns5 = "update rx_dispensing_101 set money_room = 'Y'  where hn = '" + sql_quote_esc(hn_st) + "' and dep_code = '" + f_login.depcode_st + "'  and rx_date = '" + C_time.datesever + "' ";
                ConnectionStr.ins_phar_ok(syns5);
            }
            // An empty summary text skips only the summary sticker; the detail stickers below
            // still print.
            if (chk_stk_rdu.Checked == true)
            {
                // This reads the form-level qrrdutxt. The qrrdutxt declared inside the row loop
                // below is a separate local that hides it there.
                if(qrrdutxt != "")
                {
                    print_stk_sum_rdu();
                }
            }
            
            if (chk_stk_detail.Checked == true)
            {

            
                // Returning here stops only the detail stickers. A summary sticker from the block
                // above has already printed.
                if (dvg_mr.Rows.Count == 0)
                {
                    DialogResult result = MessageBox.Show("ไม่พบข้อมูล");
                    return;
                }
                // With no printer chosen, only a message appears. The rx_print update below is
                // skipped as well, so nothing is written or printed.
                if (cb_stk_opd.Text == "")
                {
                    DialogResult result = MessageBox.Show("กรุณาตั้งค่าเครื่องพิมพ์");
                }
                else
                {

                    // Stamps the visit's rows with the print time and the user code. This happens
                    // before any label row is built, so it also happens when no grid row is
                    // checked.
                    string sendexec_intra = "update rx_dispensing_101  set  rx_print =  '" + opdipd.dt_server() + "'  , user_rx_print = '" + f_login.doctorcode_st + "'  where vn = '" + sql_quote_esc(vn.Text) + "'";
                    ConnectionStr.executsql_intra(sendexec_intra);



                    DataTable table = new DataTable();
                    table.Columns.Add("icode_now", typeof(string));
                    table.Columns.Add("drug_now", typeof(string));
                    table.Columns.Add("use_now", typeof(string));
                    table.Columns.Add("qty1", typeof(string));
                    table.Columns.Add("line1", typeof(string));
                    table.Columns.Add("line2", typeof(string));
                    table.Columns.Add("line3", typeof(string));
                    table.Columns.Add("line4", typeof(string));
                    table.Columns.Add("line5", typeof(string));
                    table.Columns.Add("a", typeof(string));
                    table.Columns.Add("pt", typeof(string));
                    table.Columns.Add("hn", typeof(string));
                    table.Columns.Add("thai_name", typeof(string));
                    table.Columns.Add("hn_barcode", typeof(Byte[]));
                    table.Columns.Add("account", typeof(string));
                    table.Columns.Add("qrcode", typeof(Byte[]));
                    table.Columns.Add("ename", typeof(string));
                    table.Columns.Add("pttype", typeof(string));
                    table.Columns.Add("drug_cat", typeof(string));
                    table.Columns.Add("drughint", typeof(string));
                    table.Columns.Add("oqueue", typeof(string));
                    table.Columns.Add("hn_flip", typeof(Byte[]));
                    table.Columns.Add("pregnancy_cat", typeof(string));
                    table.Columns.Add("gfmiscode", typeof(string));
                    table.Columns.Add("drugallergy", typeof(string));
                    table.Columns.Add("qrrdu", typeof(Byte[]));
                    table.Columns.Add("thaidatetime", typeof(string));
                    table.Columns.Add("doctor", typeof(string));
                    table.Columns.Add("drugmap", typeof(string));
                    table.Columns.Add("qrrdutxt", typeof(string));
                    table.Columns.Add("drugusagenow", typeof(string));
                    table.Columns.Add("age", typeof(string));
                    table.Columns.Add("breasfeedingtxt", typeof(string));



                    // Code128 with checksum, drawn from the HN at bar height 20. The image becomes
                    // the rotated hn_flip column.
                    Zen.Barcode.Code128BarcodeDraw barcode = BarcodeDrawFactory.Code128WithChecksum;
                    // This image is created once and a copy of it is passed to ImageToByte2_flip90
                    // for every label row, since that call rotates its argument in place, so the
                    // hn_flip column holds the same picture on every row.
                    Image imgbcode = barcode.Draw(hn.Text, 20);

                    // The account label is reset for every checked row from the _drugaccount cell.
                    string drugaccount = "";
                    string thainame = "";
                    string breastfeedingtxt = "";
                    // Starts as the form's doctor name. For site 10868, a per-row lookup below may
                    // replace it.
                    string doctorname1 = doctorname.Text;
                    for (int i = 0; i < dvg_mr.Rows.Count; i++)
                    {

                        // Column 0 is the selection checkbox. A null cell converts to false, so
                        // that row is skipped.
                        if (Convert.ToBoolean(dvg_mr.Rows[i].Cells[0].Value) == true)
                        {
                            string drugallergy = "";
                            string qrrdutxt = "";
                            // Only the exact text "ED" gets the first label. Any other value,
                            // including an empty one, gets the second.
                            if (dvg_mr.Rows[i].Cells["_drugaccount"].Value.ToString() == "ED")
                            {
                                drugaccount = "ยาในบัญชี";
                            }
                            else
                            {
                                drugaccount = "ยานอกบัญชี";
                            }

                            // Number of identical label rows for this item. It stays 1 unless
                            // print_sticker_pq is "Y" and qty1 is not "0". For example, qty1 "3"
                            // with "Y" gives three rows, while qty1 "0" gives one. qty1 must parse
                            // as an integer.
                            int cc1 = 1;
                            if (dvg_mr.Rows[i].Cells["print_sticker_pq"].Value.ToString() == "Y")
                            {
                                if (dvg_mr.Rows[i].Cells["qty1"].Value.ToString() != "0")
                                {
                                    cc1 = int.Parse(dvg_mr.Rows[i].Cells["qty1"].Value.ToString());
                                }
                            }
                            // Default names from the grid. The per-site blocks below may overwrite
                            // drugname, thainame and drugmap.
                            string drugname = dvg_mr.Rows[i].Cells["drug_now"].Value.ToString();

                            Image qrcode = null;

                            string drug_cat = "";

                            string drugmap = dvg_mr.Rows[i].Cells["hinttext"].Value.ToString();
                            string gfmiscode = "";

                            string pregna = "";
                            thainame = dvg_mr.Rows[i].Cells["thai_name"].Value.ToString();



                            Image qrrdu = null;
                            // For these three sites, items whose icode starts with "1" take the
                            // short sticker name and name from the drug items table when the short
                            // name is not empty. An icode that is an empty string makes Substring
                            // throw.
                            if ((f_main.hospcode == "10727" || f_main.hospcode == "11270" || f_main.hospcode == "11069") && dvg_mr.Rows[i].Cells["icode_now"].Value.ToString().Substring(0, 1) == "1")
                            {
                                DataTable drugitems104 = opdipd.Get_datatable_drugitems(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString());
                                if (drugitems104.Rows[0]["sticker_short_name"].ToString() != "")
                                {
                                    drugname = drugitems104.Rows[0]["sticker_short_name"].ToString();
                                    thainame = drugitems104.Rows[0]["name"].ToString();
                                }

                                // Site 10727 then replaces thainame with the English name, whether
                                // or not the short name was found.
                                if (f_main.hospcode == "10727")
                                {
                                    thainame = drugitems104.Rows[0]["ename"].ToString();
                                }
                            }

                            // For site 11312, only items whose icode starts with "1" get labels.
                            // Other checked rows are dropped before any label row is added.
                            if (dvg_mr.Rows[i].Cells["icode_now"].Value.ToString().Substring(0, 1) != "1" && f_main.hospcode == "11312")
                            {
                                continue;
                            }


                            //qrcode
                            if (f_main.hospcode == "10709")
                            {

                                // A QR image of size 50 encoding a drug-information address built
                                // from icode, vn, hn and hospcode.
                                Zen.Barcode.CodeQrBarcodeDraw qrcode1 = BarcodeDrawFactory.CodeQr;
                                qrcode = qrcode1.Draw("http://druginfo.example/PharMS/druginformation.php?icode=" + dvg_mr.Rows[i].Cells["icode_now"].Value.ToString() + "&vn=" + vn.Text + "&hn=" + hn.Text + "&hospcode=" + f_main.hospcode + "", 50);

                            }

                            if (f_main.hospcode == "28785" || f_main.hospcode == "10753")
                            {
                                DataTable Datatableqr = ConnectionStr.executsql("select qr_code\n" +
                                              "FROM\n" +
                                              "opi_dispense_dru\n" +
                                              "where vn = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["vn"].Value.ToString()) + "' and item_no = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["itemno"].Value.ToString()) + "' ");
                                if (Datatableqr.Rows.Count > 0)
                                {
                                    Zen.Barcode.CodeQrBarcodeDraw qrcode1 = BarcodeDrawFactory.CodeQr;
                                    qrcode = qrcode1.Draw(Datatableqr.Rows[0][0].ToString(), 50);
                                    qrrdutxt = Datatableqr.Rows[0][0].ToString();
                                }
                            }


                            // Site 10704 takes gfmiscode and pregnancy category from the drug
                            // item. It then finds the item number through opitemrece, using the
                            // first row matching vn and icode, and draws that item's dispense QR
                            // text into qrrdu at size 20.
                            if (f_main.hospcode == "10704")
                            {


                                DataTable drugitems104 = opdipd.Get_datatable_drugitems(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString());
                                if (drugitems104.Rows.Count > 0)
                                {
                                    gfmiscode = drugitems104.Rows[0]["gfmiscode"].ToString();
                                    pregna = drugitems104.Rows[0]["pregnancy"].ToString();
                                }

                                string selectst = "select item_no,vn\n" +
                                                "FROM\n" +
                                                "opitemrece\n" +
                                                "where vn = '" + sql_quote_esc(vn.Text) + "' and icode = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()) + "'";
                                DataTable dtrece104 = ConnectionStr.executsql(selectst);
                                if (dtrece104.Rows.Count > 0)
                                {

                                    string qrrduselect = "select qr_code\n" +
                                        "from opi_dispense_dru\n" +
                                        "where vn = '" + sql_quote_esc(dtrece104.Rows[0]["vn"].ToString()) + "'  and item_no = '" + sql_quote_esc(dtrece104.Rows[0]["item_no"].ToString()) + "'";
                                    DataTable dtqr = ConnectionStr.executsql(qrrduselect);
                                    if (dtqr.Rows.Count > 0)
                                    {
                                        Zen.Barcode.CodeQrBarcodeDraw qrcode1 = BarcodeDrawFactory.CodeQr;
                                        qrrdu = qrcode1.Draw(dtqr.Rows[0][0].ToString(), 20);

                                    }


                                }

                            }

                            // Site 10890 replaces drugmap with the item's therapeutic_eng and sets
                            // drug_cat. It also draws a QR of size 50 from the drug_qr url for the
                            // icode, if one exists.
                            if (f_main.hospcode == "10890")
                            {

                                DataTable dtdrug = opdipd.Get_datatable_drugitems(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString());
                                if (dtdrug.Rows.Count > 0)
                                {
                                    drug_cat = dtdrug.Rows[0]["drugcategory"].ToString();
                                    drugmap = dtdrug.Rows[0]["therapeutic_eng"].ToString();
                                }

                                string qrdrug = "select url\n" +
                                    "FROM\n" +
                                    "drug_qr\n" +
                                    "where code = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()) + "' ";
                                DataTable dt = ConnectionStr.executsql(qrdrug);

                                if (dt.Rows.Count > 0)
                                {
                                    Zen.Barcode.CodeQrBarcodeDraw qrcode1 = BarcodeDrawFactory.CodeQr;
                                    qrcode = qrcode1.Draw(dt.Rows[0][0].ToString(), 50);
                                }
                            }




                            if (f_main.hospcode == "10753")
                            {
                                string syns = "select name,ename from s_drugitems where icode = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()) + "'";
                                DataTable dtmap = ConnectionStr.executsql(syns);

                                if (dtmap.Rows.Count > 0)
                                {
                                    drugname = dtmap.Rows[0][0].ToString();
                                    drugallergy = dtmap.Rows[0][1].ToString();
                                }
                            }


                            // Site 11312 puts oldcode into drugallergy and therapeutic_eng into
                            // drugmap.
                            if (f_main.hospcode == "11312")
                            {
                                string syns = "select name,ename,oldcode,therapeutic_eng from drugitems where icode = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()) + "'";
                                DataTable dtmap = ConnectionStr.executsql(syns);

                                if (dtmap.Rows.Count > 0)
                                {
                                    drugallergy = dtmap.Rows[0]["oldcode"].ToString();
                                    drugmap = dtmap.Rows[0]["therapeutic_eng"].ToString();
                                }
                            }

                            // Site 11313 puts the monograph classification into drugallergy.
                            if (f_main.hospcode == "11313")
                            {
                                string syns = "SELECT classification\n" +
                                    "FROM\n" +
                                    "drug_monograph\n" +
                                    "where icode = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()) + "'";

                                DataTable dtsql = ConnectionStr.executsql(syns);
                                if (dtsql.Rows.Count > 0)
                                {
                                    drugallergy = dtsql.Rows[0][0].ToString();
                                }
                            }

                            // For these two sites the qrrdu column carries the stored drug picture
                            // instead of a QR. The picture is decoded from image1 bytes.
                            if (f_main.hospcode == "10822" || f_main.hospcode == "10761")
                            {
                                string syns = "select  image1 from  drugitems_picture where icode = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()) + "' ";
                                DataTable dtdrugimage = ConnectionStr.executsql(syns);
                                if (dtdrugimage.Rows.Count > 0)
                                {
                                    byte[] fileData = new byte[0];


                                    fileData = (byte[])dtdrugimage.Rows[0][0];
                                    byte[] bytes = fileData;

                                    // The stream stays open because Image.FromStream needs its
                                    // source stream for as long as the image is in use.
                                    MemoryStream ms = new MemoryStream(bytes);
                                    qrrdu = System.Drawing.Image.FromStream(ms);
                                }
                            }


                            // Site 10868 takes the breast-feeding alert text for the item. It then
                            // looks up the dispensing doctor's officer name by the row's hos_guid.
                            if (f_main.hospcode == "10868")
                            {
                                string syns = "SELECT pregnancy_notify_text,breast_feeding_alert_text\n" +
                                    "from\n" +
                                    "drugitems\n" +
                                    "where icode = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()) + "'";
                                DataTable dtbreas = ConnectionStr.executsql(syns);
                                if (dtbreas.Rows.Count > 0)
                                {
                                    breastfeedingtxt = dtbreas.Rows[0]["breast_feeding_alert_text"].ToString();
                                }

                                syns = "SELECT officer_name\n" +
                                    "from\n" +
                                    "opi_dispense opi \n" +
                                    "join officer o on o.officer_doctor_code=opi.doctor\n" +
                                    "where hos_guid = '" + sql_quote_esc(dvg_mr.Rows[i].Cells["hos_guid"].Value.ToString()) + "'";
                                dtbreas = ConnectionStr.executsql(syns);
                                if (dtbreas.Rows.Count > 0)
                                {
                                    doctorname1 = dtbreas.Rows[0][0].ToString();
                                }
                            }



                            // Looked up again for every checked row, with the same HN each time.
                            // The value used is age_y from the first returned row, left empty if
                            // none comes back.
                            string age_y1 = "";
                            DataTable dtage = C_patient.dtpatientnew(hn.Text);
                            if (dtage.Rows.Count > 0)
                            {
                                age_y1 = dtage.Rows[0]["age_y"].ToString();
                            }


                            // Adds cc1 identical rows. Values map by position: the therapeutic
                            // cell fills line4, local drugmap fills line5, sks_dfs_text fills "a",
                            // drughint is always empty, lbl_allergy fills drugallergy, and local
                            // drugallergy fills drugmap.
                            for (int ccy = 0; ccy < cc1; ccy++)
                            {
                                table.Rows.Add(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString(),
                                drugname,
                                dvg_mr.Rows[i].Cells["use_now"].Value.ToString(),
                                dvg_mr.Rows[i].Cells["qty1"].Value.ToString(),
                                dvg_mr.Rows[i].Cells["line1"].Value.ToString(),
                                dvg_mr.Rows[i].Cells["line2"].Value.ToString(),
                                dvg_mr.Rows[i].Cells["line3"].Value.ToString(),
                                dvg_mr.Rows[i].Cells["therapeutic"].Value.ToString(),
                                drugmap,
                                dvg_mr.Rows[i].Cells["sks_dfs_text"].Value.ToString(),
                                ptname.Text,
                                hn.Text,
                                thainame,
                                gen_barcode(hn.Text),
                                drugaccount,
                                ImageToByte_qr(qrcode),
                                dvg_mr.Rows[i].Cells["ename"].Value.ToString(),
                                pttype_name.Text,
                                drug_cat,
                                "",
                                dvg_mr.Rows[i].Cells["oqueue"].Value.ToString(),
                                ImageToByte2_flip90((Image)imgbcode.Clone()),
                                pregna,
                                gfmiscode,
                                lbl_allergy.Text,
                                 ImageToByte_qr(qrrdu),
                               date_time.shortthaidatenow_yy(),
                               doctorname1,
                               drugallergy,
                               qrrdutxt,
                                 dvg_mr.Rows[i].Cells["usage_now"].Value.ToString(),
                                 age_y1 + " ปี ",
                                 breastfeedingtxt




                                );

                            }
                        }
                    }
                    // When every checked row was skipped, or none was checked, nothing prints and
                    // the handler returns.
                    if (table.Rows.Count > 0)
                    {
                         if (chk_stk_easy.Checked == true)
                        {
                            // dtstkeasy is assigned before bt_sum's click handler runs and before
                            // prt_stk_easy reads it. This order ensures both see the table just
                            // built.
                            dtstkeasy = table;
                            if (chk_easy_sum.Checked == true)
                            {
                                bt_sum.PerformClick();
                            }
                            prt_stk_easy();
                        }
                        else
                        {
                            // Each branch loads a template from the working directory for a listed
                            // site code. Every other site loads sticker_opd.rpt from its own
                            // folder under C:\ConfigPharMS. The template's fields must match the
                            // table's column names.
                            CrystalDecisions.CrystalReports.Engine.ReportDocument cc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                            string fileath = Directory.GetCurrentDirectory();

                            if (f_main.hospcode == "10709")
                            {
                                cc.Load(fileath + @"\crp_sticker_opd.rpt");
                            }
                            else if (f_main.hospcode == "10857")
                            {
                                cc.Load(fileath + @"\crp_sticker_opd.rpt");
                            }
                            else if (f_main.hospcode == "10904")
                            {
                                cc.Load(fileath + @"\cr_opd\stk_lpm.rpt");
                            }
                            else if (f_main.hospcode == "10890")
                            {
                                cc.Load(fileath + @"\cr_opd\stk_solvilia.rpt");
                            }
                            else if (f_main.hospcode == "10704")
                            {
                                cc.Load(fileath + @"\cr_opd\stk_nb.rpt");
                            }
                            else if (f_main.hospcode == "28785" || f_main.hospcode == "10702" || f_main.hospcode == "10753")
                            {
                                cc.Load(fileath + @"\cr_opd\cr_stk_bsth.rpt");
                            }
                            else
                            { cc.Load(@"C:\ConfigPharMS\" + f_main.hospcode + @"\sticker_opd.rpt"); }

                            cc.SetDataSource(table);

                            cc.PrintOptions.PrinterName = cb_stk_opd.Text;
                            // One copy, not collated. Start and end page 0 print every page.
                            cc.PrintToPrinter(1, false, 0, 0);
                            cc.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                            // Closing and disposing releases the loaded report. GC.Collect then
                            // forces the freed resources to be reclaimed.
                            cc.Close();
                            cc.Dispose();
                            GC.Collect();
                        }                       
                    }
                    else
                    {
                        return;
                    }

                }
            }
        }

        /// <summary>
        /// Prints dtstkeasy one row at a time. Each row's values are copied into the w_* form
        /// fields before its own Print call, so each row is a separate print job on the chosen
        /// sticker printer.
        /// </summary>
        void prt_stk_easy()
        {
          
            if (dtstkeasy.Rows.Count > 0)
            {
                int p = 0;
                foreach (DataRow dr in dtstkeasy.Rows)
                {
                    // Rows with qty1 "0" produce no print. They do not advance the page counter p.
                    if (dr["qty1"].ToString() == "0")
                    {
                        continue;
                    }
                        p = p + 1;

                    w_pt = dr["pt"].ToString();
                    w_hn = dr["hn"].ToString();
                    w_thaidate = dr["thaidatetime"].ToString();
                    w_qty = dr["qty1"].ToString();
                    W_thainamedrug = dr["thai_name"].ToString();
                    w_drugname = dr["drug_now"].ToString();

                    w_l1 = dr["line1"].ToString();
                    w_l2 = dr["line2"].ToString();
                    w_l3 = dr["line3"].ToString();
                    w_l4 = dr["line4"].ToString();
                    w_l5 = dr["line5"].ToString();

                    w_page = p.ToString();
                    // The total counts every row, including the skipped ones. For example, 3 rows
                    // with one at qty1 "0" print as pages 1/3 and 2/3.
                    w_pageall = dtstkeasy.Rows.Count.ToString();

                    w_qrrdutxt = dr["qrrdutxt"].ToString();
                    w_drugmap = dr["drugmap"].ToString();
                    w_drugaccount = dr["account"].ToString();

                    w_usage_now = dr["drugusagenow"].ToString();


                    // Only site 11069 refreshes w_q, from the first unpaid dispensing row for this
                    // HN dated with the database's current date. Other sites leave w_q as it was.
                    if (f_main.hospcode == "11069")   //จะแสดง Q มั้ย
                    {
                        string selectq = "select q from rx_dispensing_101  where hn = '" + sql_quote_esc(w_hn) + "' and rx_date = curdate()  and pay <> 'Y' ";
                        DataTable dtq = ConnectionStr.executsql_intra(selectq);
                        if (dtq.Rows.Count > 0)
                        {
                            w_q = dtq.Rows[0][0].ToString();
                        }
                        else
                        {
                            w_q = "";
                        }
                    }

                    printstkeasy.PrinterSettings.PrinterName = cb_stk_opd.Text;
                    printstkeasy.Print();



                }

                               

            }


        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside quoted SQL text: O'Neil becomes
        /// O''Neil. A null value becomes an empty string.
        /// </summary>
        static string sql_quote_esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Encodes the image as PNG bytes.
        /// </summary>
        public static Byte[] ImageToByte2(System.Drawing.Image img)
        {
            Byte[] byteArray = new Byte[0];
            using (MemoryStream stream = new MemoryStream())
            {
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Close();

                // MemoryStream.ToArray still returns the written bytes after the stream is closed,
                // so the Close above does not lose the data.
                byteArray = stream.ToArray();
            }
            return byteArray;

        }
        /// <summary>
        /// Rotates 90 degrees clockwise, then encodes the image as PNG. This feeds the hn_flip
        /// column.
        /// </summary>
        public static Byte[] ImageToByte2_flip90(System.Drawing.Image img)
        {
            Byte[] byteArray = new Byte[0];
            using (MemoryStream stream = new MemoryStream())
            {
                img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Close();

                byteArray = stream.ToArray();
            }
            // Rotates the caller's image in place before encoding, so the same Image object ends
            // up turned 90 degrees after the call; callers that reuse an image pass a copy.
            return byteArray;

        }
        /// <summary>
        /// Draws a fresh Code128 barcode with checksum at bar height 20 from the given text.
        /// ImageConverter turns it into a byte array for the hn_barcode column.
        /// </summary>
        public static byte[] gen_barcode(string txtbarcode)
        {
            Zen.Barcode.Code128BarcodeDraw barcode = BarcodeDrawFactory.Code128WithChecksum;
            Image imgbcode = barcode.Draw(txtbarcode, 20);

            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(imgbcode, typeof(byte[]));

        }

        /// <summary>
        /// Turns a QR or picture image into bytes for the qrcode and qrrdu columns.
        /// </summary>
        public static byte[] ImageToByte_qr(System.Drawing.Image img)
        {           
            ImageConverter converter = new ImageConverter();
            // A null image, as when no QR was drawn for an item, leaves the byte column empty
            // (Mono's ImageConverter gives the text "(none)" for it, not a byte array).
            if (img == null) return null;
            return (byte[])converter.ConvertTo(img, typeof(byte[]));

        }
    }
}
