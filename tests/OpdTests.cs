/*
 * Drives the OPD dispensing screen against the hospital and pharmacy databases. It works through
 * the screen's controls and, by reflection, through its private key handlers. xUnit builds a new
 * instance for each test, so the constructor runs every time. It rewrites the config and the test
 * patient, adds one visit today with two drug items, and hooks an Application.Idle handler that
 * records every pop-up and then answers or closes it. Tests open the screen, start a look-up, and
 * check grid rows, text boxes, recorded pop-ups and rows read back through Scalar. Dispose unhooks
 * the handler and disposes the screen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using System.Configuration;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The OPD dispensing screen (f_main_opd) as the main menu opens it: the look-up of a visit
    /// (by HN, VN and queue number) with its checks, the save of the dispense with its write-backs,
    /// and the pop-ups of the look-up and the save that need the screen (f_c_vn, f_c_oapp,
    /// f_search_pt, f_save_by_q).
    /// </summary>
    public class OpdTests : IDisposable
    {
        /// <summary>
        /// Nine characters, the same length as the hn_count of 9 written to hos_config below.
        /// </summary>
        const string Hn = "000008101";
        /// <summary>
        /// A fixed en-US culture keeps the Gregorian calendar for every date string, whatever the
        /// machine's culture. A Thai culture, for example, would give Buddhist-era years that match
        /// no stored date.
        /// </summary>
        static readonly CultureInfo En = new CultureInfo("en-US");
        static string Today { get { return DateTime.Now.ToString("yyyy-MM-dd", En); } }
        /// <summary>
        /// Today's date as yyMMdd followed by 081001. That gives a twelve-character VN that changes
        /// daily and matches the vstdate written with it.
        /// </summary>
        static string Vn { get { return DateTime.Now.ToString("yyMMdd", En) + "081001"; } }
        /// <summary>
        /// Differs from Vn only in the last digit, so it is a second visit of the same patient on
        /// the same day.
        /// </summary>
        static string Vn2 { get { return DateTime.Now.ToString("yyMMdd", En) + "081002"; } }

        /// <summary>
        /// Set by Open and disposed in Dispose. It stays null in any test that never opens the
        /// screen.
        /// </summary>
        f_main_opd screen;
        /// <summary>
        /// Each pop-up is recorded as its type name. If the form has a private msgbox_text field, a
        /// colon and that text are added, so asserts can search for message wording.
        /// </summary>
        readonly List<string> shown = new List<string>();
        /// <summary>
        /// The default answers nothing, so every pop-up is closed. A test replaces it to drive one
        /// kind of pop-up, and returns true so the idle handler leaves that form alone.
        /// </summary>
        Func<Form, bool> answer = f => false;
        /// <summary>
        /// Kept in a field so Dispose can remove exactly the delegate that was added.
        /// </summary>
        readonly EventHandler idle;

        public OpdTests()
        {
            Db.Connect();
            // The screen's constructor and save read these statics. The doctor code 001 is the
            // value later expected in user_rx_dispens.
            f_login.loginname_st = "admin"; f_login.depcode_st = "010"; f_login.ot_st = "1"; f_login.doctorcode_st = "001";
            f_main.hospcode = "00000";
            // Replaces the whole table with one known row. It must be written before loadconfig,
            // which reads it into the statics the screen uses.
            Db.Phar("delete from hos_config");
            Db.Phar("insert into hos_config (id, hn_count, version_hos, lock_order, dispens, send_home, finance_disp, dicheck_month, day_cal, day_cal2, dispens_auto, service16) values (1, 9, '3', '0', '1', '0', 0, 3, 5, 5, '0', '1')");
            f_main.loadconfig();
            Db.Phar("delete from t_income");
            // Only income 03 is listed, the same income every test item carries.
            Db.Phar("insert into t_income (income) values ('03')");
            // Leaves an empty allergy text and no opd_allergy rows, so no allergy check trips
            // unless a test asks for it.
            Patient(Hn, "");
            // Rows of this HN are removed from each table first, so rows left by another test or
            // run cannot add visits, items or lab results.
            Db.Hos("delete from oapp where hn = @p0", Hn);
            Db.Hos("delete from ovst where hn = @p0", Hn);
            Db.Hos("delete from vn_stat where hn = @p0", Hn);
            Db.Hos("delete from opdscreen where hn = @p0", Hn);
            Db.Hos("delete from opitemrece where hn = @p0", Hn);
            Db.Hos("delete from lab_head where hn = @p0", Hn);
            // Queue number 81 is the value that VnAndQueueNumberLeadToTheSameVisit types into QN.
            Visit(Vn, 81);
            // REPLACE INTO inserts or overwrites by key, so these reference rows can be written
            // again on every run without duplicate-key errors.
            Db.Hos("replace into s_drugitems (icode, name, strength, units) values ('1008101', 'Losartan', '50 mg', 'tab'), ('1008102', 'Metformin', '500 mg', 'tab')");
            Db.Hos("replace into drugitems (icode, name, strength, units, generic_name, drugaccount) values ('1008101', 'Losartan', '50 mg', 'tab', 'losartan', 'ED'), ('1008102', 'Metformin', '500 mg', 'tab', 'metformin', 'ED')");
            Db.Hos("replace into drugusage (drugusage, shortlist, name1, name2, name3, iperday, iperdose) values ('0081', '1x1 pc', 'รับประทานครั้งละ 1 เม็ด', 'วันละ 1 ครั้ง', 'หลังอาหารเช้า', 1, 1)");
            // Two items with item numbers 1 and 2. The look-up test expects txt_item to show 2.
            Item("{I8-1}", Vn, "1008101", 1);
            Item("{I8-2}", Vn, "1008102", 2);
            // Earlier dispense records of this HN and VN are removed, so the save tests see only
            // the rows they make.
            Db.Phar("delete from rx_dispensing_101 where hn = @p0", Hn);
            Db.Hos("delete from opitemrece_pay where vn = @p0", Vn);
            Db.Hos("delete from rx_operator where vn = @p0", Vn);
            // The serial counters start at fixed values on every run.
            Db.Hos("replace into serial (name, serial_no) values ('rx_operator_id', 800), ('rx_operator_log_id', 900)");
            // Gives the save an existing service_time row, whose service16_dep the first save test
            // reads back.
            Db.Hos("replace into service_time (vn) values (@p0)", Vn);

            // Every form the screen opens is answered by the test (answer) or else closed, and its
            // type (with a message box's text) is kept in shown.
            idle = (s, e) =>
            {
                // Takes the first visible form other than the screen. Idle fires again after each
                // pass, so stacked pop-ups are handled one per pass.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !(x is f_main_opd));
                if (f == null) return;
                // Read by reflection because the field is private. A form without it is recorded
                // by its name alone.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                shown.Add(f.GetType().Name + (text != null ? ":" + text.GetValue(f) : ""));
                // Closing a form shown with ShowDialog ends that call, so control returns to the
                // screen code that opened it.
                if (!answer(f)) f.Close();
            };
            Application.Idle += idle;
        }

        public void Dispose()
        {
            // Unhooked first, so no later idle pass touches forms of another test.
            Application.Idle -= idle;
            if (screen != null) screen.Dispose();
        }

        /// <summary>
        /// Rewrites the patient row with the given allergy text and clears opd_allergy. The
        /// drugallergy column is then the only allergy source.
        /// </summary>
        static void Patient(string hn, string allergy)
        {
            Db.Hos("delete from patient where hn = @p0", hn);
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, sex, drugallergy) values (@p0, 'นาง', 'ทดสอบ', 'หน้าจอโอพีดี', '3100000081011', '2', @p1)", hn, allergy);
            Db.Hos("delete from opd_allergy where hn = @p0", hn);
        }

        /// <summary>
        /// A visit is three rows on today's date for the test HN: ovst with the queue number,
        /// vn_stat with age, sex, cid and income, and opdscreen with the vital signs.
        /// </summary>
        static void Visit(string vn, int oqueue)
        {
            Db.Hos("insert into ovst (vn, hn, vstdate, vsttime, oqueue) values (@p0, @p1, @p2, '08:30:00', @p3)", vn, Hn, Today, oqueue);
            Db.Hos("insert into vn_stat (vn, hn, vstdate, age_y, sex, cid, income, paid_money) values (@p0, @p1, @p2, 60, '2', '3100000081011', 150, 0)", vn, Hn, Today);
            Db.Hos("insert into opdscreen (vn, hn, vstdate, bw, height, bps, bpd) values (@p0, @p1, @p2, 55, 155, 130, 80)", vn, Hn, Today);
        }

        /// <summary>
        /// Each item is 30 units at a unit price of 2, so sum_price is 60, with the drug usage 0081
        /// seeded in the constructor. The guid must differ for each row.
        /// </summary>
        static void Item(string guid, string vn, string icode, int no)
        {
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, drugusage, vstdate, rxdate, qty, unitprice, sum_price, cost, income, item_no) values (@p0, @p1, @p2, @p3, '0081', @p4, @p4, 30, 2, 60, 1, '03', @p5)", guid, vn, Hn, icode, Today, no);
        }

        static object Scalar(string key, string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings[key]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Built from the login statics and shown, so the screen is a visible open form while its
        /// handlers run.
        /// </summary>
        f_main_opd Open()
        {
            screen = new f_main_opd(f_login.depcode_st, f_login.ot_st, f_login.doctorcode_st);
            screen.Show();
            return screen;
        }

        /// <summary>
        /// Sets both the text box and the static hn_st before calling hn_start, so the look-up
        /// finds the HN in either place.
        /// </summary>
        void LookUp(string hn)
        {
            screen.hn.Text = hn;
            f_main_opd.hn_st = hn;
            screen.hn_start();
        }

        /// <summary>
        /// Searches all nested controls by name. Without a match, indexing [0] throws.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>
        /// Calls the private KeyDown handler directly with the box as sender and a KeyEventArgs for
        /// the key. No real key events are raised.
        /// </summary>
        static void Key(f_main_opd f, string handler, Control box, Keys key)
        {
            typeof(f_main_opd).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { box, new KeyEventArgs(key) });
        }

        List<string> Drugs()
        {
            // Convert.ToString turns a null cell into an empty string, so the Where drops blank
            // rows as well as empty ones.
            return screen.dvg_mr.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["drug_now"].Value)).Where(d => d != "").ToList();
        }

        [Fact]
        public void LookUpByHnShowsTheVisitAndItsDrugs()
        {
            Open();
            LookUp(Hn);
            Assert.Equal(Vn, screen.vn.Text);
            // Sorted first, so the order of the grid rows does not matter.
            Assert.Equal(new[] { "Losartan 50 mg tab", "Metformin 500 mg tab" }, Drugs().OrderBy(d => d));
            Assert.Equal("2", Find<TextBox>(screen, "txt_item").Text);
        }

        [Fact]
        public void Hospital10752ShowsEachDrugsCategoryInTheAccountColumn()
        {
            // A category is set on Losartan only. Under hospital code 10752 the test expects that
            // category in _drugaccount instead of the drug account ED.
            Db.Hos("update drugitems set drugcategory = 'ยาความดัน' where icode = '1008101'");
            f_main.hospcode = "10752";
            Open();
            LookUp(Hn);
            DataGridViewRow row = screen.dvg_mr.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["drug_now"].Value) == "Losartan 50 mg tab");
            Assert.Equal("ยาความดัน", row.Cells["_drugaccount"].Value);
        }

        [Fact]
        public void AFormerDayWithTwoVisitsShowsTheNotesOfBoth()
        {
            // Two visits seven days back, each with its own cc note. Both notes are expected
            // together in tbx_cc_old.
            DateTime day = DateTime.Now.AddDays(-7);
            foreach (var v in new[] { new[] { "081003", "ปวดหัว" }, new[] { "081004", "ไอ" } })
            {
                string vn = day.ToString("yyMMdd", En) + v[0];
                Db.Hos("insert into ovst (vn, hn, an, vstdate, vsttime) values (@p0, @p1, '', @p2, '08:00:00')", vn, Hn, day.ToString("yyyy-MM-dd", En));
                Db.Hos("insert into vn_stat (vn, hn, vstdate, age_y) values (@p0, @p1, @p2, 60)", vn, Hn, day.ToString("yyyy-MM-dd", En));
                Db.Hos("insert into opdscreen (vn, hn, vstdate, cc) values (@p0, @p1, @p2, @p3)", vn, Hn, day.ToString("yyyy-MM-dd", En), v[1]);
            }
            Open();
            LookUp(Hn);
            string cc = Find<TextBox>(screen, "tbx_cc_old").Text;
            Assert.Contains("ปวดหัว", cc);
            Assert.Contains("ไอ", cc);
            Assert.Equal("O", screen.st);
        }

        [Fact]
        public void TheSettingsTabOfHospital10708StaysClosedToOtherUsers()
        {
            // With opdconfig empty, the test expects the settings tab to be refused with a message
            // naming Admin.
            Db.Hos("delete from opdconfig");
            f_main.hospcode = "10708";
            Open();
            TabControl tabs = Find<TabControl>(screen, "tabControl1");
            tabs.SelectedTab = Find<TabPage>(screen, "bt_upstructure");
            // Processes pending messages, so the tab change and the message box it raises run
            // before the asserts.
            Application.DoEvents();
            Assert.Contains(shown, s => s.Contains("เฉพาะ Admin"));
            Assert.NotEqual("bt_upstructure", tabs.SelectedTab.Name);
        }

        [Fact]
        public void VnAndQueueNumberLeadToTheSameVisit()
        {
            Open();
            screen.vn.Text = Vn;
            Key(screen, "vn_KeyDown", screen.vn, Keys.Return);
            Assert.Equal(Hn, screen.hn.Text);
            Assert.Equal(2, Drugs().Count);

            // The HN box is cleared between the two look-ups, so the second assert shows that the
            // queue number filled it again.
            screen.hn.Text = "";
            TextBox qn = Find<TextBox>(screen, "QN");
            qn.Text = "81";
            Key(screen, "QN_KeyDown", qn, Keys.Return);
            Assert.Equal(Hn, screen.hn.Text);
            Assert.Equal(Vn, screen.vn.Text);
        }

        [Fact]
        public void HnWithoutAVisitTodaySaysSoAndShowsNoDrugs()
        {
            // The visit and its items are removed, so this HN has no visit today. The test expects
            // the not-registered-today message and an empty drug grid.
            Db.Hos("delete from ovst where hn = @p0", Hn);
            Db.Hos("delete from vn_stat where hn = @p0", Hn);
            Db.Hos("delete from opitemrece where hn = @p0", Hn);
            Open();
            LookUp(Hn);
            Assert.Contains(shown, s => s.Contains("ไม่พบการลงทะเบียนในวันนี้"));
            Assert.Empty(Drugs());
        }

        /// <summary>
        /// The checks of the look-up for rows made to trip them: the recorded allergy, an
        /// interaction of two of the visit's drugs, a drug to avoid in pregnancy for a pregnant
        /// patient, and a lab alert rule (t_allert_*) whose lab result is out of range.
        /// </summary>
        [Fact]
        public void LookUpRaisesTheAllergyInteractionPregnancyAndLabChecks()
        {
            // Each step below sets up one check: the allergy text Sulfa, a pregnant visit with a
            // pregnancy alert on Losartan, and a minor interaction from losartan to metformin.
            Patient(Hn, "Sulfa");
            Db.Hos("update opdscreen set pregnancy = 'Y' where vn = @p0", Vn);
            Db.Hos("update drugitems set show_pregnancy_alert = 'Y', pregnancy_notify_text = 'ห้ามใช้ขณะตั้งครรภ์' where icode = '1008101'");
            Db.Hos("delete from drug_interaction where drugname1 = 'losartan'");
            Db.Hos("insert into drug_interaction (drugname1, drugname2, note, severity, check_old_prescription) values ('losartan', 'metformin', 'ทดสอบ', 'minor', '')");
            Db.Hos("replace into lab_items (lab_items_code, lab_items_name) values (8101, 'eGFR')");
            Db.Hos("delete from lab_order where lab_order_number = 81010");
            Db.Hos("insert into lab_head (lab_order_number, hn, vn, order_date, report_date) values (81010, @p0, @p1, @p2, @p2)", Hn, Vn, Today);
            // An eGFR result of 25 on a lab order of this visit.
            Db.Hos("insert into lab_order (lab_order_number, lab_items_code, lab_order_result) values (81010, 8101, '25')");
            Db.Phar("delete from t_allert_group where id_allert = 81");
            Db.Phar("delete from t_allert_items where id_items_allert = 8101");
            Db.Phar("delete from t_allert_lab where id_allert_items = 8101");
            Db.Phar("delete from t_allert_drug where id_allert_items = 8101");
            Db.Phar("insert into t_allert_group (id_allert, name_allert, use_status) values (81, 'Lab', 'Y')");
            // The rule trips when the result is below 30, so the 25 above trips it. The next two
            // rows link it to lab item 8101 and to Metformin.
            Db.Phar("insert into t_allert_items (id_items_allert, id_allert, items_allert, lab_equation, lab_value, message_allert, status_items) values (8101, 81, 'Metformin กับ eGFR ต่ำ', '<', '30', 'หยุด metformin', 'Y')");
            Db.Phar("insert into t_allert_lab (lab_items_code, id_allert_items) values (8101, 8101)");
            Db.Phar("insert into t_allert_drug (icode, id_allert_items) values ('1008102', 8101)");
            try
            {
                Open();
                LookUp(Hn);
                Assert.Contains(shown, s => s.StartsWith("MessageBoxForm") && s.Contains("Sulfa"));
                Assert.Contains("f_di", shown);
                Assert.Contains("f_pregnancy_allert", shown);
                Assert.Contains("eGFR = 25", screen.msg_alert_screen);
                Assert.Contains("หยุด metformin", screen.msg_alert_screen);
                Assert.Contains("f_found_allergy", shown);
            }
            finally
            {
                // Runs even when an assert fails. It removes the interaction and turns the alert
                // rule off, so neither raises pop-ups in other tests.
                Db.Hos("delete from drug_interaction where drugname1 = 'losartan'");
                Db.Phar("update t_allert_items set status_items = 'N' where id_items_allert = 8101");
            }
        }

        [Fact]
        public void SaveMarksTheVisitDispensedAndWritesBackToTheHospitalSystem()
        {
            // A queue row for the visit with queue 7 and no pay flag. The save is expected to mark
            // this row.
            Db.Phar("insert into rx_dispensing_101 (vn, hn, q, rx_date, line, dep_code) values (@p0, @p1, 7, @p2, 1, '010')", Vn, Hn, Today);
            Open();
            LookUp(Hn);
            // Each save test ticks checkBox1 before clicking bt_save_disp.
            Find<CheckBox>(screen, "checkBox1").Checked = true;
            Ui.Click(screen, "bt_save_disp");

            Assert.Equal("Y", Scalar("connect_phar", "select pay from rx_dispensing_101 where vn = @p0", Vn));
            Assert.Equal("001", Scalar("connect_phar", "select user_rx_dispens from rx_dispensing_101 where vn = @p0", Vn));
            // Expected form: the login name, each dispensed icode followed by a comma, then a
            // closing bar.
            Assert.Equal("admin,1008101,1008102,|", Scalar("connect_phar", "select rx_dispens_icode from rx_dispensing_101 where vn = @p0", Vn));
            // One opitemrece_pay row for each of the two items.
            Assert.Equal(2L, Scalar("connect_hosxp", "select count(*) from opitemrece_pay where vn = @p0", Vn));
            Assert.Equal("Y", Scalar("connect_hosxp", "select pay from rx_operator where vn = @p0", Vn));
            // The dep code 010 from the login statics.
            Assert.Equal("010", Scalar("connect_hosxp", "select service16_dep from service_time where vn = @p0", Vn));
            Assert.Contains(shown, s => s.Contains("ข้อมูลการจ่ายยา"));
        }

        [Fact]
        public void SaveWithoutAQueueRowWritesOneWithTheDoctorAndTheNoteAsTyped()
        {
            // With no queue row seeded, the save is expected to create one.
            Open();
            LookUp(Hn);
            // The doctor name and the note both contain apostrophes, and the asserts expect them
            // stored exactly as typed.
            Find<TextBox>(screen, "doctorname").Text = "Dr. O'Brien";
            Find<RichTextBox>(screen, "txt_stickynote_opd").Text = "Mrs. O'Neil's note";
            Find<CheckBox>(screen, "checkBox1").Checked = true;
            Ui.Click(screen, "bt_save_disp");

            Assert.Equal("Dr. O'Brien", Scalar("connect_phar", "select doctorcommand from rx_dispensing_101 where vn = @p0", Vn));
            Assert.Equal("Mrs. O'Neil's note", Scalar("connect_hosxp", "select note from rx_operator where vn = @p0", Vn));
        }

        [Fact]
        public void SaveWithTwoQueueRowsTodayLetsTheUserPickTheRow()
        {
            // Two queue rows, 7 and 8, for the same VN today make the save open f_save_by_q.
            Db.Phar("insert into rx_dispensing_101 (vn, hn, q, rx_date, line, dep_code) values (@p0, @p1, 7, @p2, 1, '010'), (@p0, @p1, 8, @p2, 1, '010')", Vn, Hn, Today);
            Open();
            LookUp(Hn);
            string vnOfPopUp = null;
            // Records the VN the pop-up shows and closes it without choosing a row, so no row is
            // expected to be marked paid.
            answer = f => { if (f is f_save_by_q q) { vnOfPopUp = q.vn.Text; q.Close(); return true; } return false; };
            Find<CheckBox>(screen, "checkBox1").Checked = true;
            Ui.Click(screen, "bt_save_disp");
            Assert.Equal(Vn, vnOfPopUp);
            Assert.Equal(0L, Scalar("connect_phar", "select count(*) from rx_dispensing_101 where vn = @p0 and pay = 'Y'", Vn));
        }

        [Fact]
        public void TwoVisitsTodayAreChosenFromAList()
        {
            // A second visit today, queue 82, with one item. The look-up then finds two visits.
            Visit(Vn2, 82);
            Item("{I8-3}", Vn2, "1008101", 1);
            // Picks the second row of f_c_vn and confirms. It is set before Open because the
            // pop-up appears during the look-up.
            answer = f => { if (f is f_c_vn c) { DataGridView g = Find<DataGridView>(c, "dataGridView1"); g.CurrentCell = g.Rows[1].Cells[0]; Ui.Click(c, "bt_ok"); return true; } return false; };
            Open();
            LookUp(Hn);
            Assert.Equal(Vn2, screen.vn.Text);
            Assert.Contains("f_c_vn", shown);
        }

        [Fact]
        public void TwoAppointmentsOfTheVisitAreChosenFromAList()
        {
            // Appointments 28 and 56 days on. The answer picks the second row, so the screen is
            // expected to show 56 days and that date in dd/MM/yyyy.
            string next1 = DateTime.Now.AddDays(28).ToString("yyyy-MM-dd", En);
            string next2 = DateTime.Now.AddDays(56).ToString("yyyy-MM-dd", En);
            Db.Hos("insert into oapp (hn, vn, vstdate, nextdate) values (@p0, @p1, @p2, @p3), (@p0, @p1, @p2, @p4)", Hn, Vn, Today, next1, next2);
            answer = f => { if (f is f_c_oapp c) { DataGridView g = Find<DataGridView>(c, "dataGridView1"); g.CurrentCell = g.Rows[1].Cells[0]; Ui.Click(c, "bt_ok"); return true; } return false; };
            Open();
            LookUp(Hn);
            Assert.Equal("56", screen.count_oapp.Text);
            Assert.Equal(DateTime.Now.AddDays(56).ToString("dd/MM/yyyy", En), screen.dt_oapp.Text);
        }

        [Fact]
        public void SpaceInTheHnBoxFindsThePatientByName()
        {
            // After Space opens f_search_pt, the answer searches by the seeded last name and
            // confirms the first result.
            answer = f =>
            {
                if (!(f is f_search_pt p)) return false;
                Find<TextBox>(p, "textBox1").Text = "หน้าจอโอพีดี";
                Ui.Click(p, "bt_search");
                Ui.Click(p, "bt_ok");
                return true;
            };
            Open();
            // Space in txt_hn, not Return, is the key that opens the name search.
            Key(screen, "txt_hn_KeyDown", screen.txt_hn, Keys.Space);
            Assert.Equal(Hn, screen.hn.Text);
            Assert.Equal(Vn, screen.vn.Text);
        }
    }
}
