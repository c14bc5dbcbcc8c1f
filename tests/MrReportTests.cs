/*
 * Drives the MR and IPD report screens end to end against the hospital and pharmacy databases,
 * checking both the rows they write and the data they hand to a report. Each test seeds fixed
 * patients through Admissions, adding MrHead or Consult where needed, opens a form, fills its
 * controls and invokes its handlers by name through reflection, then reads results back with
 * direct SQL through Rows and Line. Modal dialogs are answered by callbacks registered with
 * Ui.WhenShown before the call that opens them, because ShowDialog blocks until the dialog closes.
 * The constructor sets the static login and hospital fields and a day-first culture, and Dispose
 * restores the culture and disposes every form still open.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySqlConnector;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Medication reconciliation (MR) of an admission and the IPD reports: the drug history
    /// (f_mr_history) and the MR form (f_mr_print) as the IPD screen opens them, the registration
    /// desk (f_bud_room), the ER (f_er_print), the admissions list (f_show_an_admit), the
    /// discharge-drug comparison (f_mr_nonchronic), the MR/AMR reports (f_rp_ipd_new), the IPD
    /// reports (f_ipd_rp) and the consult reports (consult.C_consult).
    /// </summary>
    public class MrReportTests : IDisposable
    {
        /// <summary>
        /// Fixed keys for the seeded rows. Admissions deletes by these keys before inserting, so a
        /// test can run again on the same databases and start from the same state.
        /// </summary>
        const string Hn = "000015001";
        const string An = "670015001";
        /// <summary>
        /// The earlier OPD visit, which carries the two chronic drugs, and the visit of today's
        /// admission, which carries the screening and is linked to An.
        /// </summary>
        const string OpdVn = "670115000001";
        const string AdmitVn = "670115000002";
        /// <summary>
        /// A second patient admitted today to the other ward, with no drugs or MR, used to check
        /// what the screens show for an admission without a record.
        /// </summary>
        const string Hn2 = "000015002";
        const string An2 = "670015002";

        /// <summary>
        /// Field initializers run before the constructor body, so this holds the culture from
        /// before the switch to en-GB, and Dispose puts it back.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Collects the message-box texts that the code under test raises, so a test can assert
        /// exactly which messages appeared. Its Answer is the reply given to a question.
        /// </summary>
        readonly MsgBoxes box = new MsgBoxes();

        public MrReportTests()
        {
            // The login fields below are static and read by the forms; the tests expect "pharm15"
            // as the user recorded in saved and printed rows.
            Db.Connect();
            f_login.loginname_st = "pharm15";
            f_login.nameuser_st = "เภสัชกร สิบห้า";
            f_login.groupname_st = "เภสัชกร";
            f_login.depcode_st = "020";
            f_login.ot_st = "1";
            f_main.hospcode = "10999";
            f_main.hosname = "โรงพยาบาลทดสอบ";
            // The MR form reads visit dates written dd/MM/yyyy with the machine's regional format,
            // which is day-first on the hospital's computers.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        }

        public void Dispose()
        {
            box.Dispose();
            Thread.CurrentThread.CurrentCulture = culture;
            // The open forms are copied to a list first, so disposing a form cannot change the
            // collection while it is being enumerated. Forms that a test showed with Show and
            // never closed are cleaned up here.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>
        /// Searches the whole control tree by name and casts the first match. If nothing is found,
        /// indexing the empty result throws, and the test fails at that point.
        /// </summary>
        static T C<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Invokes a handler by name, whether private or public, with the same arguments WinForms
        /// would pass. If no method has that name, GetMethod returns null and the call throws; any
        /// exception the handler raises arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Simulates pressing Return in a text box by calling the form's handler named after the
        /// field, for example hn_KeyDown for the box named hn.
        /// </summary>
        static void Enter(Form f, TextBox field)
        {
            Call(f, field.Name + "_KeyDown", field, new KeyEventArgs(Keys.Return));
        }

        static DataTable Rows(string key, string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings[key]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var dt = new DataTable();
                new MySqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Formats each row's columns in order into one string, so a whole table can be compared
        /// with a list of expected lines. A DBNull column formats as an empty string, which is why
        /// missing answers show as empty fields between the bars in expected lines.
        /// </summary>
        static List<string> Line(DataTable dt, string format)
        {
            return dt.Rows.Cast<DataRow>().Select(r => string.Format(format, r.ItemArray)).ToList();
        }

        /// <summary>
        /// Finds the one grid row whose given column holds the value. It returns null when no row
        /// matches, which the tests use to assert an admission is absent, and it throws if two rows
        /// match.
        /// </summary>
        static DataGridViewRow Row(DataGridView g, int column, string value)
        {
            return g.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        /// <summary>
        /// Reads a cell as text; both null and DBNull become an empty string.
        /// </summary>
        static string Cell(DataGridViewRow r, int column)
        {
            return Convert.ToString(r.Cells[column].Value);
        }


        /// <summary>
        /// A patient admitted today to W15 with an OPD visit 20 days ago where she got two chronic
        /// drugs, a drug allergy, the screening of the admitting visit and an appointment in 40 days.
        /// A second patient is admitted today to W16. No MR rows are left for either.
        /// </summary>
        static void Admissions()
        {
            // Every table is cleared by key before inserting, so leftovers from an earlier run
            // cannot add rows or break a unique key.
            Db.Hos("delete from patient where hn in (@p0, @p1)", Hn, Hn2);
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, sex, birthday, drugallergy, pttype) values (@p0, 'นาง', 'สมศรี', 'ทดสอบMR', '3100000015001', '2', '1960-05-01', 'Penicillin', '15'), (@p1, 'นาย', 'สมชาย', 'ไม่มียา', '3100000015002', '1', '1970-01-01', '', '15')", Hn, Hn2);
            Db.Hos("delete from ward where ward in ('W15', 'W16')");
            Db.Hos("insert into ward (ward, name, spclty) values ('W15', 'อายุรกรรมหญิง', '15'), ('W16', 'ศัลยกรรมชาย', '15')");
            Db.Hos("delete from pttype where pttype = '15'");
            Db.Hos("insert into pttype (pttype, name) values ('15', 'บัตรทอง')");
            Db.Hos("delete from spclty where spclty = '15'");
            Db.Hos("insert into spclty (spclty, name) values ('15', 'อายุรกรรม')");
            Db.Hos("delete from kskdepartment where depcode = '015'");
            Db.Hos("insert into kskdepartment (depcode, department) values ('015', 'OPD อายุรกรรม')");
            Db.Hos("delete from drugitems where icode in ('1015001', '1015002', '1015003')");
            Db.Hos("insert into drugitems (icode, name, strength, units, istatus) values ('1015001', 'Metformin', '500 mg', 'tab', 'Y'), ('1015002', 'Amlodipine', '5 mg', 'tab', 'Y'), ('1015003', 'Omeprazole', '20 mg', 'cap', 'Y')");
            Db.Hos("delete from s_drugitems where icode in ('1015001', '1015002', '1015003')");
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values ('1015001', 'Metformin', '500 mg', 'tab'), ('1015002', 'Amlodipine', '5 mg', 'tab'), ('1015003', 'Omeprazole', '20 mg', 'cap')");
            Db.Hos("delete from drugusage where drugusage in ('1501', '1502')");
            Db.Hos("insert into drugusage (drugusage, shortlist, name1, name2, name3) values ('1501', '1x2 pc', 'รับประทานครั้งละ 1 เม็ด', 'วันละ 2 ครั้ง', 'หลังอาหารเช้า-เย็น'), ('1502', '1x1 pc', 'รับประทานครั้งละ 1 เม็ด', 'วันละ 1 ครั้ง', 'หลังอาหารเช้า')");
            Db.Hos("delete from ovst where hn in (@p0, @p1)", Hn, Hn2);
            // The OPD visit lies 20 days before today with no AN. Today's visit carries An, so the
            // screens can link the admission back to its visit.
            Db.Hos("insert into ovst (vn, hn, an, vstdate, vsttime, spclty, main_dep, pttype) values (@p0, @p2, null, curdate() - interval 20 day, '09:00', '15', '015', '15'), (@p1, @p2, @p3, curdate(), '08:00', '15', '015', '15')", OpdVn, AdmitVn, Hn, An);
            Db.Hos("delete from vn_stat where vn = @p0", OpdVn);
            Db.Hos("insert into vn_stat (vn, hn, vstdate, spclty, pttype) values (@p0, @p1, curdate() - interval 20 day, '15', '15')", OpdVn, Hn);
            Db.Hos("delete from opitemrece where hn in (@p0, @p1)", Hn, Hn2);
            // Two dispensings on the OPD visit: 60 Metformin tablets with usage 1501 and 30
            // Amlodipine tablets with usage 1502. Their hos_guid values are what the MR detail is
            // expected to copy.
            Db.Hos(@"insert into opitemrece (hos_guid, vn, hn, icode, drugusage, qty, vstdate, rxdate, rxtime, unitprice, sum_price, item_no) values
('{i15-1}', @p0, @p1, '1015001', '1501', 60, curdate() - interval 20 day, curdate() - interval 20 day, '10:00', 1, 60, 1),
('{i15-2}', @p0, @p1, '1015002', '1502', 30, curdate() - interval 20 day, curdate() - interval 20 day, '10:00', 2, 60, 2)", OpdVn, Hn);
            Db.Hos("delete from opdscreen where vn = @p0", AdmitVn);
            Db.Hos("insert into opdscreen (vn, hn, vstdate, bw, height, cc, pe, hpi, pmh, fh) values (@p0, @p1, curdate(), 62, 155, 'เหนื่อย', 'ปกติ', 'ไข้ 2 วัน', 'DM HT', '-')", AdmitVn, Hn);
            Db.Hos("delete from ipt where an in (@p0, @p1)", An, An2);
            // The second admission has no visit, so anything it shows cannot come from an OPD
            // visit or a screening.
            Db.Hos("insert into ipt (an, hn, vn, regdate, regtime, ward, pttype, prediag) values (@p0, @p1, @p2, curdate(), '08:30', 'W15', '15', 'Pneumonia'), (@p3, @p4, null, curdate(), '09:30', 'W16', '15', 'Appendicitis')", An, Hn, AdmitVn, An2, Hn2);
            Db.Hos("delete from an_stat where an in (@p0, @p1)", An, An2);
            // The ages 64 years and 2 months here are what the MR form prints as "64 ปี 2 เดือน".
            Db.Hos("insert into an_stat (an, hn, vn, regdate, ward, pttype, age_y, age_m, age_d, sex) values (@p0, @p1, @p2, curdate(), 'W15', '15', 64, 2, 3, '2'), (@p3, @p4, null, curdate(), 'W16', '15', 56, 0, 1, '1')", An, Hn, AdmitVn, An2, Hn2);
            Db.Hos("delete from iptadm where an = @p0", An);
            Db.Hos("insert into iptadm (an, bedno) values (@p0, '12')", An);
            Db.Hos("delete from referin where vn = @p0", AdmitVn);
            Db.Hos("delete from oapp where hn = @p0", Hn);
            // The appointment falls 40 days after today, which the MR print shows as "[40 วัน]".
            Db.Hos("insert into oapp (vn, hn, vstdate, nextdate, depcode) values (@p0, @p1, curdate() - interval 20 day, curdate() + interval 40 day, '015')", OpdVn, Hn);
            Db.Hos("delete from opd_allergy where hn = @p0", Hn);
            Db.Hos("insert into opd_allergy (hn, agent, symptom, note) values (@p0, 'Penicillin', 'ผื่น', '')", Hn);
            // Besides the pharmacy department row, the loop after this clears both admissions from
            // the four MR tables, so each test starts with no MR recorded.
            Db.Phar("replace into depart_phar (dep_code, depart_phar) values ('020', 'IPD')");
            foreach (var t in new[] { "mr_head", "mr_detail", "my_tbl_mr_consult", "my_tbl_mr_detail" })
                Db.Phar("delete from " + t + " where an in (@p0, @p1)", An, An2);
        }

        /// <summary>An MR of the admission with the two drugs, as f_mr_history saves it.</summary>
        static void MrHead()
        {
            // The header marks the drugs as coming from the hospital, recorded within 24 hours by
            // pharm15, with amr_verify left null.
            Db.Phar("insert into mr_head (id_mr, an, hn, date_mr, datetime_mr, mr_drug_source, in24hr, user_first, follow_mr, amr_appropriate, mr_type, mr_manage, follow_drug, amr_verify) values (15001, @p0, @p1, curdate(), now(), '1', 'Y', 'pharm15', 'Y', '', 'Y', '2', 'N', null)", An, Hn);
            // The detail rows mirror the OPD dispensings, with rx_date 20 days back stored as
            // yyyy-MM-dd text, which the registration-desk print later shows as dd-MM-yyyy.
            Db.Phar(@"insert into mr_detail (id_mr, an, icode, drugname, qty, `usage`, rx_date, recieve_location, lastdate) values
(15001, @p0, '1015001', 'Metformin 500 mg tab', '60', '1x2 pc', date_format(curdate() - interval 20 day, '%Y-%m-%d'), 'โรงพยาบาลทดสอบ', date_format(curdate(), '%Y-%m-%d')),
(15001, @p0, '1015002', 'Amlodipine 5 mg tab', '30', '1x1 pc', date_format(curdate() - interval 20 day, '%Y-%m-%d'), 'โรงพยาบาลทดสอบ', date_format(curdate(), '%Y-%m-%d'))", An);
        }

        // ---- recording the MR ----

        [Fact]
        public void RecordingAnMrSavesTheTwoTickedHomeDrugsAndPrintsTheSticker()
        {
            Admissions();
            var f = new f_mr_history();
            f.lblhn.Text = Hn;
            f.lblan.Text = An;
            f.lblptname.Text = "นางสมศรี ทดสอบMR";
            f.lblage.Text = "64 ปี";
            List<string> drugs = null;
            // The callback runs once the dialog is shown. It captures the drug grid, ticks every
            // row, picks the PDF printer, turns on sticker printing and saves with button1.
            Ui.WhenShown<f_mr_history>(m =>
            {
                var g = C<DataGridView>(m, "dataGridView1");
                drugs = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["gdrugname"].Value + " " + r.Cells["gqty"].Value).ToList();
                foreach (DataGridViewRow r in g.Rows) r.Cells["gselect"].Value = true;
                C<ComboBox>(m, "prtmr").Text = "PDF";
                C<CheckBox>(m, "chk_prt").Checked = true;
                Ui.Click(m, "button1");
            });
            f.ShowDialog();
            var printed = ReportDocument.LastPrinted;
            Assert.Empty(box.Texts);
            Assert.Equal(new[] { "Metformin 500 mg tab 60", "Amlodipine 5 mg tab 30" }, drugs);

            Assert.Equal(new[] { "670015001 000015001 1 Y Y pharm15 2 N" },
                Line(Rows("connect_phar", "select an, hn, mr_drug_source, in24hr, mr_type, user_first, mr_manage, follow_drug from mr_head where an = @p0", An), "{0} {1} {2} {3} {4} {5} {6} {7}"));
            // The expected rx_date is formatted with the invariant culture so the en-GB setting
            // cannot change it. The usage is expected as the three-part text from drugusage, not
            // the short code.
            string rx = DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            Assert.Equal(new[]
            {
                "1015001 Metformin 500 mg tab 60 รับประทานครั้งละ 1 เม็ด วันละ 2 ครั้ง หลังอาหารเช้า-เย็น " + rx + " {i15-1}",
                "1015002 Amlodipine 5 mg tab 30 รับประทานครั้งละ 1 เม็ด วันละ 1 ครั้ง หลังอาหารเช้า " + rx + " {i15-2}",
            }, Line(Rows("connect_phar", "select d.icode, drugname, qty, `usage`, rx_date, hos_guid from mr_detail d join mr_head h on h.id_mr = d.id_mr where d.an = @p0 order by icode", An), "{0} {1} {2} {3} {4} {5}"));

            // The sticker report gets patient data: the allergy comes from the patient row and the
            // right-of-treatment name from pttype 15.
            Assert.EndsWith("\\cr_ipd\\cr_amr_stk.rpt", printed.FileName);
            Assert.Equal("PDF", printed.PrintedOn);
            Assert.Equal(new object[] { Hn, "นางสมศรี ทดสอบMR", "3100000015001", "Penicillin", "64 ปี", "บัตรทอง" },
                new[] { "hn", "ptname", "cid", "drugallergy", "age", "pttype" }.Select(c => printed.DataSource.Rows[0][c]));
        }

        [Fact]
        public void SavingTheMrFormRecordsTheTickedDrugsAndItsPrintListsThem()
        {
            Admissions();
            // hn_new is cleared before the HN box is filled and set afterwards, and the form is
            // then shown with the admission already in its boxes.
            oi.mr.hn_new = "";
            var p = new f_mr_print();
            p.hn_mr.Text = Hn;
            oi.mr.hn_new = Hn;
            p.an_mr.Text = An;
            p.pt_name.Text = "นางสมศรี ทดสอบMR";
            p.wardname.Text = "อายุรกรรมหญิง";
            p.ward.Text = "W15";
            p.regdate.Text = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            p.Show();
            var g = C<DataGridView>(p, "dataGridView1");
            // the OPD visit's drugs, sorted by name, then the blank row
            Assert.Equal(new[] { OpdVn + " Amlodipine 5 mg tab 30", " Metformin 500 mg tab 60", "  " },
                g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[3].Value + " " + r.Cells[5].Value));
            g.Rows[0].Cells[7].Value = true;
            g.Rows[1].Cells[7].Value = true;
            C<RadioButton>(p, "r_drug_bring").Checked = true;
            C<TextBox>(p, "note").Text = "ใช้ยาต่อเนื่อง";
            C<ComboBox>(p, "prtmr").Text = "PDF";
            C<CheckBox>(p, "chkprt").Checked = false;
            C<CheckBox>(p, "chk_preview").Checked = false;
            // Saving writes a consult header with the ward, note and saving user, and one detail
            // row per ticked drug.
            Call(p, "button1_Click", null, EventArgs.Empty);

            Assert.Equal(new[] { "W15 0 ใช้ยาต่อเนื่อง pharm15" },
                Line(Rows("connect_phar", "select ward, bring, note, userlast_save from my_tbl_mr_consult where an = @p0", An), "{0} {1} {2} {3}"));
            Assert.StartsWith("CC: Pneumonia   PE: ปกติ", Convert.ToString(Rows("connect_phar", "select note_screen from my_tbl_mr_consult where an = @p0", An).Rows[0][0]));
            Assert.Equal(new[] { "1015001 Metformin 500 mg tab 60 -1", "1015002 Amlodipine 5 mg tab 30 -1" },
                Line(Rows("connect_phar", "select icode, namedrug, qty_opd, typemr_ad from my_tbl_mr_detail where an = @p0 order by icode", An), "{0} {1} {2} {3}"));

            // The print reads the saved detail back. Its parameters are worked out from the seed:
            // age from an_stat (64 and 2), specialty from spclty 15, the appointment gap of 40
            // days, and agent and symptom joined as "Penicillinผื่น".
            Call(p, "Bt_print_Click", null, EventArgs.Empty);
            Assert.Empty(box.Texts);

            var rpt = ReportDocument.LastPrinted;
            Assert.EndsWith("\\cr_opd\\crtest.rpt", rpt.FileName);
            Assert.Equal("PDF", rpt.PrintedOn);
            Assert.Equal(new[] { "Amlodipine 5 mg tab", "Metformin 500 mg tab" }, rpt.DataSource.Rows.Cast<DataRow>().Select(r => r["namedrug"].ToString()).OrderBy(x => x));
            Assert.Equal("นางสมศรี ทดสอบMR", rpt.ParameterValues["ptname"]);
            Assert.Equal("64 ปี 2 เดือน", rpt.ParameterValues["age"]);
            Assert.Equal("อายุรกรรม", rpt.ParameterValues["spcltyname"]);
            Assert.Contains("[40 วัน]", (string)rpt.ParameterValues["date_oapp"]);
            Assert.Contains("Penicillinผื่น", (string)rpt.ParameterValues["allergy"]);
            Assert.Equal("กรุณาทำเครื่องหมาย / รายการยาที่ต้องการสั่ง", rpt.ParameterValues["txtmr"]);
            // Printing also records the printing user on the consult header.
            Assert.Equal("pharm15", Rows("connect_phar", "select userlast_print from my_tbl_mr_consult where an = @p0", An).Rows[0][0]);
        }

        [Fact]
        public void SavingChronicDrugsAgainReplacesTheEarlierRecordOfTheAdmission()
        {
            Admissions();
            f_main_ipd.an_st = An;
            // Yes is given to the question the second save asks, so the earlier record is replaced
            // rather than kept.
            box.Answer = DialogResult.Yes;
            for (int i = 0; i < 2; i++)
            {
                oi.mr.hn_new = Hn;
                var p = new f_mr_print();
                p.hn_mr.Text = Hn;
                p.an_mr.Text = An;
                p.ward.Text = "W15";
                p.Show();
                C<DataGridView>(p, "dataGridView1").Rows[0].Cells[7].Value = true;
                Call(p, "Bt_save_Click", null, EventArgs.Empty);
            }
            // Only one question appears, because the first save finds nothing to replace.
            // Afterwards a single header row with status 2 remains for the admission.
            Assert.Equal(new[] { "มีการบันทึกข้อมูลแล้ว คุณต้องการลบบันทึกใหม่หรือไม่" }, box.Texts);
            Assert.Equal(new[] { "2 W15" }, Line(Rows("connect_phar", "select status, ward from my_tbl_mr_consult where an = @p0", An), "{0} {1}"));
        }

        // ---- registration desk and ER ----

        [Fact]
        public void TheRegistrationDeskLogsTheAdmissionAndPrintsTheMrOnceThePharmacistHasRecordedIt()
        {
            Admissions();
            // The desk log is cleared for this patient so the assertion sees only the row the
            // lookup adds.
            Db.Phar("delete from b_ward_admit where hn = @p0", Hn);
            var b = new f_bud_room();
            b.Show();
            var hn = C<TextBox>(b, "hn");
            hn.Text = Hn;
            // Return loads the patient and button1 logs the admission. The grid and the
            // b_ward_admit row show the ward value asserted below.
            Enter(b, hn);
            Ui.Click(b, "button1");
            var g = C<DataGridView>(b, "dataGridView1");
            Assert.Equal(Hn + " นางสมศรี ทดสอบMR อช1", g.Rows[0].Cells[0].Value + " " + g.Rows[0].Cells[1].Value + " " + g.Rows[0].Cells[2].Value);
            Assert.Equal(new[] { "นางสมศรี ทดสอบMR อช1" }, Line(Rows("connect_phar", "select ptname, ward from b_ward_admit where hn = @p0", Hn), "{0} {1}"));

            // With no mr_head row for the admission yet, asking for the MR only shows the wait
            // message and opens no report.
            Call(b, "bt_mr_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "กำลังตรวจสอบข้อมูลจากเภสัชกร   ....  " + Environment.NewLine + "กรุณารอซักครู่แล้วพิมพ์อีกครั้ง" }, box.Texts);

            MrHead();
            ReportDocument shown = null;
            // Once MrHead has recorded the MR, the same button opens the report in a viewer. The
            // callback takes the report from the viewer and closes it so the call returns.
            Ui.WhenShown<f_rp_std>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            Call(b, "bt_mr_Click", null, EventArgs.Empty);
            Assert.EndsWith("\\cr_ipd\\cr_amr_ipd.rpt", shown.FileName);
            // The viewer data shows the prescription date day-first, as dd-MM-yyyy, even though
            // mr_detail stores it as yyyy-MM-dd.
            string rx = DateTime.Today.AddDays(-20).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
            Assert.Equal(new[] { "Amlodipine 5 mg tab 1x1 pc 30 " + rx, "Metformin 500 mg tab 1x2 pc 60 " + rx },
                shown.DataSource.Rows.Cast<DataRow>().Select(r => r["drugname"] + " " + r["drugusage"] + " " + r["qty"] + " " + r["rxdate"]).OrderBy(x => x));
            // The allergy text joins agent and symptom with spaces and ends in a line break. The
            // bed comes from iptadm.
            Assert.Equal("Penicillin ผื่น " + Environment.NewLine, shown.DataSource.Rows[0]["drugallergy"]);
            Assert.Equal("12", shown.DataSource.Rows[0]["bedname"]);
            Assert.Equal("pharm15", Rows("connect_phar", "select userlast_print from mr_head where an = @p0", An).Rows[0][0]);
            // Still one message: the successful print added none.
            Assert.Single(box.Texts);
        }

        [Fact]
        public void TheErOpensTheMrFormOfTheOpenAdmissionOnlyOnceItsMrIsRecorded()
        {
            Admissions();
            var e = new f_er_print();
            e.Show();
            var hn = C<TextBox>(e, "hn");
            hn.Text = Hn;
            Enter(e, hn);
            // Without a consult header for the admission, the ER shows the wait message and no
            // f_mr_print form opens.
            Call(e, "bt_mr_Click", null, EventArgs.Empty);
            Assert.Null(Application.OpenForms["f_mr_print"]);
            Assert.Equal(new[] { "กำลังตรวจสอบข้อมูลจากเภสัชกร   ....  " + Environment.NewLine + "กรุณารอซักครู่แล้วพิมพ์อีกครั้ง" }, box.Texts);

            Db.Phar("insert into my_tbl_mr_consult (an, hn, mr_date, mr_time, ward, note) values (@p0, @p1, curdate(), curtime(), 'W15', 'ใช้ยาต่อเนื่อง')", An, Hn);
            // After the header is inserted, the button opens f_mr_print filled with the admission,
            // its ward code, the ward name and the saved note.
            Call(e, "bt_mr_Click", null, EventArgs.Empty);
            var p = (f_mr_print)Application.OpenForms["f_mr_print"];
            Assert.Equal(An + " W15 อายุรกรรมหญิง ใช้ยาต่อเนื่อง", p.an_mr.Text + " " + p.ward.Text + " " + p.wardname.Text + " " + C<TextBox>(p, "note").Text);
            Assert.Single(box.Texts);
        }

        // ---- admissions list and discharge drugs ----

        [Fact]
        public void TheAdmissionsListShowsTodaysAdmissionsWithTheirMrAndChecksCommunityHospitalAllergies()
        {
            Admissions();
            MrHead();
            // The first patient's allergy is recorded under hospcode 15999 and the second's under
            // 10709. alg_rpch is expected to report true only for the first.
            Db.Exec("connect_inter", "delete from t_drugallergy where cid in ('3100000015001', '3100000015002')");
            Db.Exec("connect_inter", "delete from hospcode where hospcode in ('10709', '15999')");
            Db.Exec("connect_inter", "insert into hospcode (hospcode, name) values ('10709', 'โรงพยาบาลแม่ข่าย'), ('15999', 'รพ.สต.ทดสอบ')");
            Db.Exec("connect_inter", "insert into t_drugallergy (cid, hospcode, agent, symptom, note) values ('3100000015001', '15999', 'Ibuprofen', 'ผื่นคัน', ''), ('3100000015002', '10709', 'Aspirin', 'หอบ', '')");
            Assert.True(f_show_an_admit.alg_rpch("3100000015001"));
            Assert.False(f_show_an_admit.alg_rpch("3100000015002"));

            var f = new f_show_an_admit();
            string[] rows = null;
            Ui.WhenShown<f_show_an_admit>(s =>
            {
                var g = C<DataGridView>(s, "dataGridView1");
                // For each admission the row is found by AN in column 2 and joined from columns 4,
                // 7 and 9, which hold the name, the ward name and the chronic-drug mark. Only the
                // first admission has an MR, so the second ends with an empty mark.
                rows = new[] { An, An2 }.Select(an => string.Join("|", new[] { 4, 7, 9 }.Select(i => Cell(Row(g, 2, an), i)))).ToArray();
                s.Close();
            });
            f.ShowDialog();
            Assert.Equal(new[] { "นางสมศรี ทดสอบMR|อายุรกรรมหญิง|มียาเรื้อรัง", "นายสมชาย ไม่มียา|ศัลยกรรมชาย|" }, rows);
            Assert.Empty(box.Texts);
        }

        [Fact]
        public void TheDischargeComparisonMarksHomeDrugsAddedContinuedOrStopped()
        {
            Admissions();
            Db.Hos("delete from ipt_order_no where an = @p0", An);
            // A discharge order of type Hme holds Metformin and Amlodipine.
            Db.Hos("insert into ipt_order_no (order_no, an, ward, rxdate, rxtime, order_type) values ('6715000001', @p0, 'W15', curdate(), '10:00', 'Hme')", An);
            Db.Hos(@"insert into opitemrece (hos_guid, hn, an, order_no, icode, drugusage, qty, rxdate, unitprice, sum_price) values
('{h15-1}', @p0, @p1, '6715000001', '1015001', '1501', 60, curdate(), 1, 60), ('{h15-2}', @p0, @p1, '6715000001', '1015002', '1502', 30, curdate(), 2, 60)", Hn, An);
            Db.Hos("delete from medplan_ipd where an = @p0", An);
            // The ward plan keeps Metformin with usage 1502 instead of the 1501 of the home order,
            // keeps Omeprazole, which the home order lacks, and has Amlodipine stopped yesterday
            // with status D.
            Db.Hos(@"insert into medplan_ipd (med_plan_number, an, icode, drugusage, qty, orderdate, orderstatus) values
(15001, @p0, '1015001', '1502', 0, curdate(), 'C'), (15002, @p0, '1015003', '1502', 0, curdate(), 'C'), (15003, @p0, '1015002', '1502', 0, curdate() - interval 1 day, 'D')", An);
            f_main_ipd.an_st = An;
            var f = new f_mr_nonchronic();
            List<string> rows = null;
            Ui.WhenShown<f_mr_nonchronic>(m =>
            {
                rows = C<DataGridView>(m, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value + "|" + r.Cells[2].Value + "|" + r.Cells[6].Value + "|" + r.Cells[7].Value).ToList();
                m.Close();
            });
            f.ShowDialog();
            // continued with another usage, added at discharge, stopped
            Assert.Equal(new[]
            {
                "Metformin 500 mg tab|Metformin 500 mg tab|ใช้ต่อ|เปลี่ยนวิธีใช้",
                "|Amlodipine 5 mg tab|ADD|",
                "Omeprazole 20 mg cap||OFF|",
            }, rows.OrderByDescending(x => x.Contains("ใช้ต่อ")).ThenBy(x => x.Contains("OFF")));
            Assert.Empty(box.Texts);
        }

        // ---- MR/AMR reports (f_rp_ipd_new) ----

        [Fact]
        public void TheDailyMrReportListsTheWardsAdmissionsWithTheirMr()
        {
            Admissions();
            MrHead();
            // A referin row for the admitting visit makes the Refer column of the report show Y.
            Db.Hos("insert into referin (vn) values (@p0)", AdmitVn);
            var r = new f_rp_ipd_new();
            r.Show();
            C<ComboBox>(r, "comboBox1").Text = "สรุปการทำ Medreconciliation ประจำวัน";
            var g = C<DataGridView>(r, "dataGridView1");

            // The first run ticks only W15 in the ward dialog and accepts the default dates, so
            // the W16 admission is left out.
            Ui.WhenShown<f_criteria.f_ward_list>(w =>
            {
                var wards = C<DataGridView>(w, "dataGridView1");
                Row(wards, 1, "W15").Cells["chk"].Value = true;
                Ui.Click(w, "bt_ok");
            });
            Ui.WhenShown<f_criteria.f_date>(d => Ui.Click(d, "bt_ok"));
            Ui.Click(r, "button1");
            // NO, HN, AN ... Refer, follow-up, MR done, AMR status, chronic drugs, ..., source, handling, ..., recorder
            var a = Row(g, 2, An);
            Assert.Equal("000015001|นางสมศรี ทดสอบMR|อายุรกรรมหญิง|Y|N|Y|รอตรวจสอบ|Y|มียาโรคเรื้อรังในโรงพยาบาล|เข้าระบบโรงพยาบาล|pharm15",
                string.Join("|", new[] { 1, 6, 8, 9, 10, 11, 12, 13, 16, 17, 21 }.Select(i => Cell(a, i))));
            Assert.Null(Row(g, 2, An2));

            // The second run ticks no ward, and the admission in W16 then appears with N, N and
            // "-" in columns 9, 11 and 12.
            Ui.WhenShown<f_criteria.f_ward_list>(w => Ui.Click(w, "bt_ok"));
            Ui.WhenShown<f_criteria.f_date>(d => Ui.Click(d, "bt_ok"));
            Ui.Click(r, "button1");
            Assert.Equal("N|N|-", string.Join("|", new[] { 9, 11, 12 }.Select(i => Cell(Row(g, 2, An2), i))));
            Assert.NotNull(Row(g, 2, An));
            Assert.Empty(box.Texts);
        }

        // ---- IPD reports (f_ipd_rp) ----

        [Fact]
        public void TheMrFollowUpListsTheRecordsOfTheDaysWithTheWardTheyAreInNow()
        {
            Admissions();
            // The first header holds the ward OLD and a null check_first, and the second holds W16
            // with check_first 1.
            Db.Phar(@"insert into my_tbl_mr_consult (an, hn, mr_date, mr_time, user, ward, check_first, note, userlast_save, userlast_print) values
(@p0, @p1, curdate(), '09:00:00', 'pharm15', 'OLD', null, 'ใช้ยาต่อเนื่อง', 'pharm15', 'nurse15'),
(@p2, @p3, curdate(), '10:00:00', 'pharm15', 'W16', '1', '', 'pharm15', '')", An, Hn, An2, Hn2);
            Db.Phar("insert into my_tbl_mr_detail (hn, an, icode, namedrug, cause_amr) values (@p0, @p1, '1015001', 'Metformin 500 mg tab', 'ลืมสั่ง')", Hn, An);
            var f = new f_ipd_rp();
            f.Show();
            C<ComboBox>(f, "rpname").Text = "รายงานติดตามการทำ MR";
            Ui.Click(f, "button1");

            var g = C<DataGridView>(f, "dg");
            // The row shows the current ward name from the admission, not OLD, and the unchecked
            // record shows "รอการตรวจสอบ" on a yellow row. The AMR cause comes from the detail
            // row.
            var a = Row(g, 1, An);
            Assert.Equal("นางสมศรี ทดสอบMR|อายุรกรรมหญิง|pharm15|รอการตรวจสอบ|pharm15|nurse15|ลืมสั่ง|ใช้ยาต่อเนื่อง",
                string.Join("|", new[] { 3, 5, 6, 7, 11, 12, 13, 14 }.Select(i => Cell(a, i))));
            Assert.Equal(System.Drawing.Color.Yellow, a.DefaultCellStyle.BackColor);
            Assert.Equal("นายสมชาย ไม่มียา|ศัลยกรรมชาย|ไม่มียาเรื้อรัง", string.Join("|", new[] { 3, 5, 7 }.Select(i => Cell(Row(g, 1, An2), i))));
            // Running the report also rewrites the stored ward to the admission's current ward.
            Assert.Equal("W15", Rows("connect_phar", "select ward from my_tbl_mr_consult where an = @p0", An).Rows[0][0]);
            Assert.Empty(box.Texts);

            // With every ward unticked the report is not limited to a ward.
            C<CheckBox>(f, "chk_ward").Checked = false;
            Ui.Click(f, "button1");
            Assert.NotNull(Row(C<DataGridView>(f, "dg"), 1, An2));
        }

        /// <summary>A consult about the admission today, answered and confirmed.</summary>
        static void Consult()
        {
            // Clears both patients' consults and the two topics before inserting, so the counts
            // below see only these three consults.
            Db.Phar("delete from t_consult where hn in (@p0, @p1)", Hn, Hn2);
            Db.Phar("delete from t_consult_name where idconsult in (151, 152)");
            Db.Phar("insert into t_consult_name (idconsult, iderror, consultname) values (151, '151', 'ขนาดยาไม่เหมาะสม'), (152, '152', 'ยาซ้ำซ้อน')");
            Db.Phar("replace into t_consult_a_type (a_type, a_type_name) values ('1', 'ยืนยัน')");
            Db.Phar("replace into t_consult_a_type_re (a_type_re, a_type_re_name) values ('1', 'พร้อมใบสั่งยา')");
            // Two consults on the first admission under topic 151, one answered and confirmed and
            // one left unanswered, plus one consult on the second admission in W16 under topic
            // 152.
            Db.Phar(@"insert into t_consult (vn, an, hn, c_head, c_detail, c_date, c_time, c_user, a_type, a_type_re, a_detail, a_date, a_user, ot, dep_code, ward, doctor_code, doctor_consult, close_consult, follow) values
(@p0, @p1, @p2, '151', 'Metformin ใน eGFR 25', now(), curtime(), 'pharm15', '1', '1', 'ลดขนาดยา', now(), 'doctor15', '1', '020', 'W15', '', '', 'Y', '1'),
(@p0, @p1, @p2, '151', 'Amlodipine ขนาดสูง', now(), curtime(), 'pharm15', null, null, null, null, null, '1', '020', 'W15', '', '', null, null),
(null, @p3, @p4, '152', 'Omeprazole ซ้ำ', now(), curtime(), 'pharm15', null, null, null, null, null, '1', '020', 'W16', '', '', null, null)", AdmitVn, An, Hn, An2, Hn2);
        }

        [Fact]
        public void TheConsultReportPrintsTheDaysConsultsOfTheChosenTopic()
        {
            Admissions();
            Consult();
            var f = new f_ipd_rp();
            f.Show();
            C<ComboBox>(f, "rpname").Text = "รายงานการ Consult";
            Ui.WhenShown<f_criteria.f_phar_depcode>(d => Ui.Click(d, "bt_ok"));
            // The topic dialog picks 151, and the other dialogs are accepted with their defaults.
            // Only the two consults of the first admission should reach the report.
            Ui.WhenShown<f_pop_error>(p => { C<ComboBox>(p, "cb_error").SelectedValue = "151"; Ui.Click(p, "bt_ok"); });
            Ui.WhenShown<f_criteria.f_user_list>(u => Ui.Click(u, "bt_ok"));
            Ui.WhenShown<f_answer>(a => Ui.Click(a, "bt_ok"));
            ReportDocument shown = null;
            Ui.WhenShown<f_rp_std>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            Ui.Click(f, "button1");

            Assert.EndsWith("\\cr_ipd\\cr_consult_detail.rpt", shown.FileName);
            // An unanswered consult shows "ยังไม่ตอบ" in this report.
            Assert.Equal(new[]
            {
                "Amlodipine ขนาดสูง|ยังไม่ตอบ|อายุรกรรมหญิง|นางสมศรี ทดสอบMR",
                "Metformin ใน eGFR 25|ยืนยัน|อายุรกรรมหญิง|นางสมศรี ทดสอบMR",
            }, shown.DataSource.Rows.Cast<DataRow>().Select(r => r["c_detail"] + "|" + r["ans"] + "|" + r["ward"] + "|" + r["ptname"]).OrderBy(x => x));
            Assert.All(shown.DataSource.Rows.Cast<DataRow>(), r => Assert.Equal("ขนาดยาไม่เหมาะสม", r["error"]));
            Assert.Empty(box.Texts);
        }

        [Fact]
        public void TheConsultSummaryCountsTheDaysConsultsByTopicInTheChosenWards()
        {
            Admissions();
            Consult();
            var f = new f_ipd_rp();
            f.Show();
            C<ComboBox>(f, "rpname").Text = "รายงานสรุป Consult ตามหัวข้อ";
            var wards = C<CheckedListBox>(f, "chl_ward");
            // Only the ward named อายุรกรรมหญิง is ticked. Topic 151 counts 2, and topic 152 is
            // missing because its consult is in W16.
            for (int i = 0; i < wards.Items.Count; i++) wards.SetItemChecked(i, wards.Items[i].ToString() == "อายุรกรรมหญิง");
            Ui.WhenShown<f_pop_error>(p => Ui.Click(p, "bt_ok"));
            Ui.WhenShown<f_criteria.f_user_list>(u => Ui.Click(u, "bt_ok"));
            Ui.WhenShown<f_answer>(a => Ui.Click(a, "bt_ok"));
            Ui.Click(f, "button1");

            var g = C<DataGridView>(f, "dg");
            Assert.Equal("2", Cell(Row(g, 0, "ขนาดยาไม่เหมาะสม"), 1));
            Assert.Null(Row(g, 0, "ยาซ้ำซ้อน"));
            Assert.Empty(box.Texts);
        }

        // ---- consult reports of the main menu (consult.C_consult) ----

        static void AnswerCriteria()
        {
            Ui.WhenShown<f_criteria.f_date>(d => Ui.Click(d, "bt_ok"));
            Ui.WhenShown<f_criteria.f_phar_depcode>(d => Ui.Click(d, "bt_ok"));
        }

        [Fact]
        public void TheConsultDetailListsEachConsultWithThePatientAndTheAnswer()
        {
            Admissions();
            Consult();
            AnswerCriteria();
            List<string> rows = null;
            Ui.WhenShown<f_dgv>(v =>
            {
                // Only this patient's rows are kept, since other consults for the same days may be
                // in the table. Columns 18 and 20 hold the AN and the answering user, which stays
                // empty for the unanswered consult.
                rows = v.dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[1].Value) == Hn)
                    .Select(r => string.Join("|", new[] { 2, 5, 6, 7, 8, 9, 10, 18, 20 }.Select(i => Cell(r, i)))).OrderBy(x => x).ToList();
                v.Close();
            });
            consult.C_consult.rp_consultdetail();
            Assert.Equal(new[]
            {
                "นางสมศรี ทดสอบMR|ขนาดยาไม่เหมาะสม|Amlodipine ขนาดสูง||||อายุรกรรมหญิง|670015001|",
                "นางสมศรี ทดสอบMR|ขนาดยาไม่เหมาะสม|Metformin ใน eGFR 25|ยืนยัน|พร้อมใบสั่งยา|ลดขนาดยา|อายุรกรรมหญิง|670015001|doctor15",
            }, rows);
            Assert.Empty(box.Texts);
        }

        [Fact]
        public void TheConsultPrintHandsTheConsultsToTheReport()
        {
            Admissions();
            Consult();
            AnswerCriteria();
            ReportDocument shown = null;
            Ui.WhenShown<f_rp_std>(v => { shown = (ReportDocument)v.crystalReportViewer1.ReportSource; v.Close(); });
            // Unlike the IPD consult report, this data leaves the answer empty for the unanswered
            // consult.
            consult.C_consult.rpconsultprint();
            Assert.EndsWith("\\consult\\cr_consult_detail.rpt", shown.FileName);
            Assert.Equal(new[] { "Amlodipine ขนาดสูง||อายุรกรรมหญิง|นางสมศรี ทดสอบMR", "Metformin ใน eGFR 25|ยืนยัน|อายุรกรรมหญิง|นางสมศรี ทดสอบMR" },
                shown.DataSource.Rows.Cast<DataRow>().Where(r => (string)r["hn"] == Hn)
                    .Select(r => r["c_detail"] + "|" + r["ans"] + "|" + r["ward"] + "|" + r["ptname"]).OrderBy(x => x));
            Assert.Empty(box.Texts);
        }

        [Fact]
        public void TheConsultSummaryOfTheMainMenuCountsByTopic()
        {
            Admissions();
            Consult();
            AnswerCriteria();
            List<string> rows = null;
            Ui.WhenShown<f_dgv>(v =>
            {
                rows = v.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => Cell(r, 0) + " " + Cell(r, 1)).ToList();
                v.Close();
            });
            consult.C_consult.rp_consult_sum();
            // Contains is used rather than exact equality, since other topics may have consults on
            // the same days.
            Assert.Contains("ขนาดยาไม่เหมาะสม 2", rows);
            Assert.Contains("ยาซ้ำซ้อน 1", rows);
            Assert.Empty(box.Texts);
        }
    }
}
