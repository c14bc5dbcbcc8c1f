/*
 * Drives the IPD dispensing screen through the same entry as the main menu. Fixtures are written
 * through Db.Hos and Db.Phar, and results are read back through Db.Scalar. Each test seeds the
 * admission with Admission, opens the screen with Open, looks the patient up with key_an or
 * hn_after, picks an order with Pick, and then saves or runs a menu handler, so that order of
 * calls matters. While a MsgBoxes instance lives, it answers message boxes and closes the other
 * forms the screen opens on Application.Idle, so modal pop-ups do not block the test thread. It
 * also keeps what it saw for the assertions. Private handlers are reached by reflection, and the
 * constructor sets static login and hospital fields before every test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The IPD dispensing screen (f_main_ipd) as the main menu opens it (f_main.open_main_ipd): the
    /// look-up of an admission by AN and by HN, and the save of a dispense.
    /// </summary>
    public class IpdTests : IDisposable
    {
        /// <summary>
        /// The keys shared by the fixture rows and the assertions: one patient, one admission, and
        /// its IRx and Hme order numbers.
        /// </summary>
        const string Hn = "000010001";
        const string An = "670010001";
        const string Irx = "6700010001";
        const string Hme = "6700010002";

        /// <summary>
        /// The fields are static, so they are set again before every test; a value one test
        /// changes, such as the save test's hospcode, does not carry into the next. The save
        /// assertions expect pharm10 and T10 from here.
        /// </summary>
        public IpdTests()
        {
            Db.Connect();
            f_login.loginname_st = "pharm10";
            f_login.nameuser_st = "เภสัชกร ทดสอบ";
            f_login.depcode_st = "T10";
            f_login.ot_st = "1";
            f_main.hospcode = "10999";
            f_main.vhos = "3";
            oi.c_value.cancel_dispens = true;
        }

        /// <summary>
        /// Disposes every open form, copying the collection first because disposal removes forms
        /// from it. Application.DoEvents then processes the messages queued by the disposals before
        /// the next test.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Application.DoEvents();
        }

        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static string Scalar(string key, string sql, params object[] values)
        {
            return Db.Scalar(key, sql, values);
        }

        /// <summary>
        /// Answers every message box with Answer and keeps their texts; closes every other form the
        /// screen shows and keeps its type name.
        /// </summary>
        sealed class MsgBoxes : IDisposable
        {
            /// <summary>
            /// Texts holds the message texts in the order they were answered. Forms holds the type
            /// names of the other forms in the order they were closed.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            public readonly List<string> Forms = new List<string>();
            /// <summary>
            /// The result given to every message box. The tests that save set Yes.
            /// </summary>
            public DialogResult Answer = DialogResult.OK;
            /// <summary>
            /// Kept in a field so that Dispose removes the same delegate from the static
            /// Application.Idle event.
            /// </summary>
            readonly EventHandler h;

            /// <summary>
            /// Application.Idle fires whenever a message loop runs out of messages, including the
            /// loop of a modal dialog. Answer1 therefore runs while ShowDialog or a message box
            /// holds the test thread.
            /// </summary>
            public MsgBoxes()
            {
                h = (s, e) => Answer1();
                Application.Idle += h;
            }

            void Answer1()
            {
                // Handles at most one form per call and then returns, because answering or closing
                // a form changes Application.OpenForms. A later idle tick, or the loop in Shown,
                // takes the next one.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden forms and the screen under test are skipped, so only visible pop-ups
                    // are counted.
                    if (!f.Visible || f is f_main_ipd) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // A message box that already has a result is closing and has been counted,
                        // so it is skipped instead of being counted twice.
                        if (f.DialogResult != DialogResult.None) continue;
                        // Reads the private field msgbox_text by reflection. GetField returns null
                        // when no such field exists, and the GetValue call then throws.
                        Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        // Setting DialogResult on a form shown with ShowDialog ends its modal loop
                        // and hands Answer back to the caller.
                        f.DialogResult = Answer;
                    }
                    else
                    {
                        // a modeless form (Show) is disposed: closing it inside another form's
                        // modal loop does not take it away
                        Forms.Add(f.GetType().Name);
                        if (f.Modal) f.Close(); else f.Dispose();
                    }
                    return;
                }
            }

            /// <summary>The forms shown so far, with those shown modeless and still open.</summary>
            public List<string> Shown()
            {
                int n;
                do { n = Forms.Count + Texts.Count; Answer1(); } while (Forms.Count + Texts.Count > n);
                return Forms;
            }

            /// <summary>
            /// Application.Idle is static, so a handler left attached would keep closing forms in
            /// later tests.
            /// </summary>
            public void Dispose()
            {
                Application.Idle -= h;
            }
        }

        /// <summary>
        /// An admitted patient (discharged on dchdate when given) with an IRx order of two drugs,
        /// a home-medication order of one, a continuing plan of two drugs, and the eGFR lab group
        /// that the look-up reads.
        /// </summary>
        static void Admission(string dchdate = null)
        {
            Db.Hos("delete from patient where hn = @p0", Hn);
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, sex) values (@p0, 'นาย', 'ทดสอบ', 'ผู้ป่วยใน', '1100000010001', '1')", Hn);
            Db.Hos("delete from ward where ward = 'W10'");
            Db.Hos("insert into ward (ward, name) values ('W10', 'อายุรกรรมชาย')");
            Db.Hos("delete from pttype where pttype = '91'");
            Db.Hos("insert into pttype (pttype, name) values ('91', 'บัตรทอง')");
            Db.Hos("delete from ipt where an = @p0", An);
            // The stay began two days ago. dchdate stays null unless a discharge date is passed,
            // and that null is what keeps the admission open.
            Db.Hos("insert into ipt (an, hn, vn, regdate, regtime, dchdate, ward, pttype, prediag, bw) values (@p0, @p1, '670101100001', curdate() - interval 2 day, '08:00', @p2, 'W10', '91', 'Pneumonia', 65000)", An, Hn, dchdate);
            Db.Hos("delete from an_stat where an = @p0", An);
            Db.Hos("insert into an_stat (an, hn, vn, regdate, dchdate, ward, pttype, age_y, age_m, age_d, sex) values (@p0, @p1, '670101100001', curdate() - interval 2 day, @p2, 'W10', '91', 60, 2, 3, '1')", An, Hn, dchdate);
            Db.Hos("delete from iptadm where an = @p0", An);
            Db.Hos("insert into iptadm (an, bedno) values (@p0, '5')", An);
            Db.Hos("delete from s_drugitems where icode in ('1010001', '1010002', '1010003')");
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values ('1010001', 'Paracetamol', '500 mg', 'tab'), ('1010002', 'Amoxicillin', '500 mg', 'cap'), ('1010003', 'Omeprazole', '20 mg', 'cap')");
            Db.Hos("delete from drugitems where icode in ('1010001', '1010002', '1010003')");
            Db.Hos("insert into drugitems (icode, name, strength, units, generic_name, istatus) values ('1010001', 'Paracetamol', '500 mg', 'tab', 'paracetamol', 'Y'), ('1010002', 'Amoxicillin', '500 mg', 'cap', 'amoxicillin', 'Y'), ('1010003', 'Omeprazole', '20 mg', 'cap', 'omeprazole', 'Y')");
            Db.Hos("delete from drugusage where drugusage in ('1001', '1002')");
            Db.Hos("insert into drugusage (drugusage, shortlist, name1, name2, name3) values ('1001', '1x3 pc', 'รับประทานครั้งละ 1 เม็ด', 'วันละ 3 ครั้ง', 'หลังอาหาร'), ('1002', '1x1 ac', 'รับประทานครั้งละ 1 แคปซูล', 'วันละ 1 ครั้ง', 'ก่อนอาหารเช้า')");
            Db.Hos("delete from ipt_order_no where an = @p0", An);
            // Two orders dated today: IRx at 09:00 with 2 items, and Hme at 10:30 with 1.
            Db.Hos("insert into ipt_order_no (order_no, an, ward, rxdate, rxtime, order_type, entry_staff, item_count) values (@p1, @p0, 'W10', curdate(), '09:00', 'IRx', 'nurse10', 2), (@p2, @p0, 'W10', curdate(), '10:30', 'Hme', 'nurse10', 1)", An, Irx, Hme);
            Db.Hos("delete from opitemrece where an = @p0", An);
            // IRx holds Paracetamol 30 and Amoxicillin 21 under usage 1001, as items 1 and 2. Hme
            // holds Omeprazole 30 under usage 1002. sum_price is qty times unitprice: 30, 42 and
            // 90.
            Db.Hos(@"insert into opitemrece (hos_guid, hn, an, order_no, icode, drugusage, qty, unitprice, sum_price, rxdate, rxtime, item_no) values
('i10-1', @p0, @p1, @p2, '1010001', '1001', 30, 1, 30, curdate(), '09:00', 1),
('i10-2', @p0, @p1, @p2, '1010002', '1001', 21, 2, 42, curdate(), '09:00', 2),
('i10-3', @p0, @p1, @p3, '1010003', '1002', 30, 3, 90, curdate(), '10:30', 1)", Hn, An, Irx, Hme);
            Db.Hos("delete from medplan_ipd where an = @p0", An);
            // The continuing plan holds Paracetamol and Amoxicillin under usage 1001, status C,
            // ordered two days and one day ago.
            Db.Hos(@"insert into medplan_ipd (med_plan_number, an, icode, drugusage, qty, orderdate, orderstatus, frequency, week_day_check) values
(10001, @p0, '1010001', '1001', 0, curdate() - interval 2 day, 'C', '0', 'N'), (10002, @p0, '1010002', '1001', 0, curdate() - interval 1 day, 'C', '0', 'N')", An);
            // The eGFR group maps lab code 9100, the code under which the renal dose test writes
            // its result.
            Db.Phar("delete from t_lab_group_detail where lab_group = 'eGFR'");
            Db.Phar("delete from t_lab_group where lab_group = 'eGFR'");
            Db.Phar("insert into t_lab_group (lab_group, lab_group_short) values ('eGFR', 'eGFR')");
            Db.Phar("insert into t_lab_group_detail (lab_group, lab_code) values ('eGFR', '9100')");
            // Earlier dispense rows for the AN are removed, so the save tests count rows from
            // zero.
            Db.Phar("delete from rx_dispens_ipd where an = @p0", An);
            // rows of the pop-up checks below
            Db.Phar("delete from diag where id_rx_diag in (select id_rx_diag from rx_diag where an = @p0)", An);
            Db.Phar("delete from rx_diag where an = @p0", An);
            Db.Hos("delete from rcpt_print where vn = @p0", An);
            Db.Hos("delete from lab_order where lab_order_number = 91000");
            Db.Hos("delete from lab_head where lab_order_number = 91000");
            // The like pattern covers all three test items, 1010001 to 1010003.
            Db.Phar("delete from t_drug_lab where icode like '10100%'");
            Db.Phar("delete from t_drug_kidney where an = @p0", An);
            Db.Phar("delete from feed where an = @p0", An);
            Db.Phar("delete from drug_group_detail where icode like '10100%'");
            Db.Phar("delete from lab_drug_result where an = @p0", An);
            Db.Phar("delete from mr_head where an = @p0", An);
            Db.Phar("delete from drug_control where icode like '10100%'");
            Db.Phar("delete from due where orderno in (@p0, @p1)", Irx, Hme);
            Db.Phar("delete from stock_code where depcode = 'T10'");
            Db.Phar("delete from stock_drug where an = @p0", An);
        }

        static f_main_ipd Open()
        {
            // Goes through f_main.open_main_ipd as the menu does, then finds the screen in
            // Application.OpenForms by name. The f_main instance is not kept.
            new f_main().open_main_ipd();
            return (f_main_ipd)Application.OpenForms["f_main_ipd"];
        }

        static List<string> Orders(f_main_ipd f)
        {
            // Each row becomes type, order number and column 2. Column 2 shows the dispenser after
            // a save, so an undispensed order ends with a trailing space.
            return C<DataGridView>(f, "dgv_orderno").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["type"].Value + " " + r.Cells["orderno"].Value + " " + r.Cells[2].Value).ToList();
        }

        /// <summary>Picks an order in the order grid the way a click on its row does.</summary>
        static void Pick(f_main_ipd f, string orderno)
        {
            DataGridView g = C<DataGridView>(f, "dgv_orderno");
            // First throws if no row carries that order number.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["orderno"].Value.ToString() == orderno);
            // Setting CurrentCell does not raise CellClick, so after making the row current, the
            // private handler is invoked by reflection with that row's index.
            g.CurrentCell = row.Cells[0];
            typeof(f_main_ipd).GetMethod("dgv_orderno_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, row.Index) });
        }

        [Fact]
        public void LookUpByAnShowsTheAdmissionItsOrdersAndItsContinuingPlan()
        {
            Admission();
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = Open();
                f.an.Text = An;
                f.key_an();

                // The look-up of a clean open admission raises no message box and opens no other
                // form.
                Assert.Empty(box.Texts);
                Assert.Empty(box.Shown());
                Assert.Equal(Hn, C<TextBox>(f, "hn").Text);
                Assert.Equal("นายทดสอบ ผู้ป่วยใน", f.ptname.Text);
                Assert.Equal("อายุรกรรมชาย", C<TextBox>(f, "nameward").Text);
                // Both orders are listed, Hme ahead of IRx, and each ends in a space because
                // neither has been dispensed.
                Assert.Equal(new[] { "Hme " + Hme + " ", "IRx " + Irx + " " }, Orders(f));
                // The plan grid shows both plan drugs as name, strength and units taken from
                // drugitems.
                Assert.Equal(new[] { "Amoxicillin 500 mg cap", "Paracetamol 500 mg tab" },
                    C<DataGridView>(f, "dgv_con").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["g3_items"].Value.ToString()));

                Pick(f, Irx);
                Assert.Equal(Irx, f.order_no.Text);
                // Only IRx's two lines appear, in item_no order, with quantities 30 and 21.
                Assert.Equal(new[] { "Paracetamol 500 mg tab 30", "Amoxicillin 500 mg cap 21" },
                    f.dgv_detail.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["items"].Value + " " + r.Cells["g2_qty"].Value));
            }
        }

        [Fact]
        public void LookUpByHnOpensTheOpenAdmissionAndNotADischargedOne()
        {
            Admission();
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = Open();
                C<TextBox>(f, "hn").Text = Hn;
                f.hn_after();
                Assert.Empty(box.Texts);
                Assert.Equal(An, f.an.Text);
                // The open admission brings its two orders.
                Assert.Equal(2, C<DataGridView>(f, "dgv_orderno").Rows.Count);
            }

            // Reseeded with a discharge date while the screen from the first block is still open.
            // Forms are disposed only after the test, so the screen is found again in OpenForms.
            Admission("2024-01-05");
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = (f_main_ipd)Application.OpenForms["f_main_ipd"];
                C<TextBox>(f, "hn").Text = Hn;
                f.hn_after();
                Assert.Equal(new[] { "HN นี้ D/C แล้ว" }, box.Texts);
                Assert.Equal("", f.an.Text);
            }
        }

        [Fact]
        public void AnUnknownAnShowsTheCodesMessageAndClearsTheScreen()
        {
            Admission();
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = Open();
                f.an.Text = An;
                f.key_an();
                // A second look-up with an AN that has no admission, made after a valid one,
                // checks that the first patient's details are cleared too.
                f.an.Text = "679999999";
                f.key_an();
                Assert.Equal(new[] { "AN ไม่ถูกต้อง" }, box.Texts);
                Assert.Equal("", f.ptname.Text);
                Assert.Equal("", f.an.Text);
            }
        }

        [Fact]
        public void SaveRecordsTheDispenseAndASecondSaveLocksTheOrder()
        {
            Admission();
            // Changed for this test only; the constructor sets 10999 again for the next test.
            f_main.hospcode = "11312";
            using (var box = new MsgBoxes { Answer = DialogResult.Yes })
            {
                f_main_ipd f = Open();
                f.an.Text = An;
                f.key_an();
                Pick(f, Irx);
                // Index 0 of cb_position_disp is saved as position_disp 0.
                C<ComboBox>(f, "cb_position_disp").SelectedIndex = 0;
                Ui.Click(f, "bt_save");

                Assert.Empty(box.Texts);
                // The row joins the login pharm10, the order type, its item count of 2, position
                // 0, department T10 and the HN.
                Assert.Equal("pharm10|IRx|2|0|T10|" + Hn,
                    Scalar("connect_phar", "select concat_ws('|', rx_dispens, order_type, itemcount, position_disp, dep_code, hn) from rx_dispens_ipd where order_no = @p0", Irx));
                // After the first save the order is not yet locked.
                Assert.Equal("", Scalar("connect_hosxp", "select order_locked from ipt_order_no where order_no = @p0", Irx));
                // Column 2 of the order grid now shows the dispenser.
                Assert.Equal("pharm10", C<DataGridView>(f, "dgv_orderno").CurrentRow.Cells[2].Value);

                // A second save on the same order is refused with a message naming the dispenser.
                // It adds no row and leaves the order locked and confirmed by pharm10.
                Ui.Click(f, "bt_save");
                Assert.Equal(new[] { "มีการบันทึกจ่ายยาแล้วโดย pharm10" }, box.Texts);
                Assert.Equal("1", Scalar("connect_phar", "select count(*) from rx_dispens_ipd where order_no = @p0", Irx));
                Assert.Equal("Y|Y|pharm10", Scalar("connect_hosxp", "select concat_ws('|', order_locked, confirm_prepare, confirm_staff) from ipt_order_no where order_no = @p0", Irx));
            }
        }

        [Fact]
        public void ACheckSavedOnADispensedOrderKeepsItsDispenseDateAndTime()
        {
            Admission();
            // The lambda clicks bt_chk_stat on the prescription check form. The first save runs
            // with chk_drug_presc unchecked, so the check form belongs to the second save.
            Ui.WhenShown<f_save_chk_presc>(d => Ui.Click(d, "bt_chk_stat"));
            using (var box = new MsgBoxes { Answer = DialogResult.Yes })
            {
                f_main_ipd f = Open();
                f.an.Text = An;
                f.key_an();
                Pick(f, Irx);
                C<ComboBox>(f, "cb_position_disp").SelectedIndex = 0;
                Ui.Click(f, "bt_save");
                C<CheckBox>(f, "chk_drug_presc").Checked = true;
                Ui.Click(f, "bt_save");
            }
            // check1 now holds the checker. rx_dispens and the dispense date and time written by
            // the first save remain.
            Assert.Equal("pharm10|pharm10|1|1", Scalar("connect_phar",
                "select concat_ws('|', rx_dispens, check1, d_dispens is not null, t_dispens is not null) from rx_dispens_ipd where order_no = @p0", Irx));
        }

        [Fact]
        public void ADrugTriggerOnAContinuingPlanDrugIsRecordedWithThePlansUsageAndStopsTheSave()
        {
            Admission();
            Db.Phar("delete from t_lab_group_detail where lab_group = 'T10LAB'");
            Db.Phar("delete from t_lab_group where lab_group = 'T10LAB'");
            Db.Phar("insert into t_lab_group (lab_group, lab_group_short) values ('T10LAB', 'T10')");
            Db.Phar("insert into t_lab_group_detail (lab_group, lab_code) values ('T10LAB', '9101')");
            Db.Hos("delete from lab_order where lab_order_number = 91001");
            Db.Hos("delete from lab_head where lab_order_number = 91001");
            Db.Hos("insert into lab_head (lab_order_number, vn, hn, order_date, report_date) values (91001, @p0, @p1, curdate(), curdate())", An, Hn);
            Db.Hos("insert into lab_order (lab_order_number, lab_items_code, lab_order_result) values (91001, 9101, '2.5')");
            Db.Phar("delete from lab_drug where lab = 'T10LAB'");
            // Today's result of 2.5 for code 9101 lies inside the rule's lab_min 0 and lab_max 5
            // for amoxicillin, which drugsetting ties to item 1010002.
            Db.Phar("insert into lab_drug (lab, generic_name, lab_min, lab_max, st, trigger_st, depart) values ('T10LAB', 'amoxicillin', 0, 5, 'Y', 'Y', 'I')");
            Db.Phar("delete from drugsetting where icode = '1010002'");
            Db.Phar("insert into drugsetting (icode, activeingredient) values ('1010002', 'amoxicillin')");
            Db.Phar("delete from lab_drug_result where an = @p0", An);
            try
            {
                using (var box = new MsgBoxes())
                {
                    f_main_ipd f = Open();
                    f.an.Text = An;
                    f.key_an();
                    // Hme holds only Omeprazole, so the amoxicillin in the result comes from the
                    // continuing plan. The plan's usage 1001 appears as its shortlist 1x3 pc.
                    Pick(f, Hme);
                    C<ComboBox>(f, "cb_position_disp").SelectedIndex = 0;
                    Ui.Click(f, "bt_save");

                    Assert.Equal("amoxicillin|Drug-Trigger|1x3 pc|" + Hme,
                        Scalar("connect_phar", "select concat_ws('|', drug, drug_event, drugusage, orderno) from lab_drug_result where an = @p0 and lab = 'T10LAB'", An));
                    // The trigger stops the save, so no dispense row is written for the AN.
                    Assert.Equal("0", Scalar("connect_phar", "select count(*) from rx_dispens_ipd where an = @p0", An));
                }
            }
            finally
            {
                // The finally block removes the rule rows even when an assertion fails, so later
                // tests on the same AN meet no trigger.
                Db.Phar("delete from lab_drug where lab = 'T10LAB'");
                Db.Phar("delete from drugsetting where icode = '1010002'");
                Db.Phar("delete from t_lab_group_detail where lab_group = 'T10LAB'");
                Db.Phar("delete from t_lab_group where lab_group = 'T10LAB'");
                Db.Hos("delete from lab_order where lab_order_number = 91001");
                Db.Hos("delete from lab_head where lab_order_number = 91001");
            }
        }

        // ---- the pop-up checks of issue 9's forms that wait for this screen ----

        [Fact]
        public void TheLookUpShowsThePopUpsOfTheRowsItFinds()
        {
            Admission();
            // Renaming pttype 91 and the rcpt_print row for the AN set up the finance pop-up. The
            // rows that follow feed the other pop-ups named in the assertions.
            Db.Hos("update pttype set name = 'ชำระเงิน' where pttype = '91'");
            Db.Hos("insert into rcpt_print (vn) values (@p0)", An);
            Db.Phar("insert into rx_diag (an, hn) values (@p0, @p1)", An, Hn);
            Db.Phar("insert into diag (id_rx_diag, diagtext) select id_rx_diag, 'Pneumonia' from rx_diag where an = @p0", An);
            Db.Hos("insert into lab_head (lab_order_number, vn, hn, order_date, order_time) values (91000, @p0, @p1, curdate(), '08:00')", An, Hn);
            Db.Phar("insert into feed (an, status_feed) values (@p0, 'Y')", An);
            Db.Phar("insert into drug_group_detail (drug_group_id, icode) values (9, '1010002')");
            Db.Phar("insert into mr_head (id_mr, an, hn, follow_drug, mr_type) values (910001, @p0, @p1, 'N', 'N')", An, Hn);
            using (var box = new MsgBoxes())
            {
                // chk_rxdiag finds the rx_diag row written above.
                Assert.True(checkvalue.chk_rxdiag(An));
                f_main_ipd f = Open();
                C<ComboBox>(f, "cb_position_disp").SelectedIndex = 0;
                f.an.Text = An;
                f.key_an();
                // Collects every pop-up the look-up opened: modal ones closed on idle, and
                // modeless ones still open.
                List<string> shown = box.Shown();
                Assert.Contains("f_pop_finance_ipd_paid", shown);   // chk_finance
                Assert.Contains("f_diag_rx", shown);                // load_rxdiag
                Assert.Contains("f_alert_msg_total", shown);        // chk_drug_not_ngfeed, popup_when_load
                Assert.Contains("f_mr_cf_drugouthos", shown);       // loadchk_mr_drug_outhos
            }
        }

        [Theory]
        [InlineData("45", true)]    // drug_lab_pop: 30 < eGFR 45 < 60
        [InlineData("30", false)]   // the bounds are left out
        public void TheRenalDoseAlertShowsForAnEgfrInsideItsBoundsOnly(string egfr, bool shown)
        {
            Admission();
            Db.Hos("insert into lab_head (lab_order_number, vn, hn, order_date, order_time) values (91000, @p0, @p1, curdate(), '08:00')", An, Hn);
            // The result goes under code 9100, which Admission placed in the eGFR group.
            // t_drug_lab gives Paracetamol, present in both the plan and IRx, the bounds 30 and
            // 60.
            Db.Hos("insert into lab_order (lab_order_number, lab_items_code, lab_order_result) values (91000, 9100, @p0)", egfr);
            Db.Phar("insert into t_drug_lab (icode, firstpoint, lastpoint) values ('1010001', '30', '60')");
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = Open();
                f.an.Text = An;
                f.key_an();
                // 45 lies strictly between 30 and 60 and opens f_drug_lab. 30 equals the lower
                // bound and does not.
                Assert.Equal(shown, box.Shown().Contains("f_drug_lab"));
            }
        }

        [Fact]
        public void PickingAnOrderWithAControlledDrugShowsTheDueFormUntilOneIsFilled()
        {
            Admission();
            // Marks Amoxicillin, an IRx line, as a DUE drug.
            Db.Phar("insert into drug_control (icode, type_drug) values ('1010002', 'DUE')");
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = Open();
                f.an.Text = An;
                f.key_an();
                Pick(f, Irx);
                Assert.Equal(new[] { "f_due" }, box.Shown());

                Db.Phar("insert into due (orderno, icode) values (@p0, '1010002')", Irx);
                Pick(f, Irx);
                // Forms accumulates, so a list still holding only f_due means the second pick,
                // made after a due row exists, opened no form.
                Assert.Equal(new[] { "f_due" }, box.Shown());
            }
        }

        [Fact]
        public void ChooseAnShowsTheAdmissionPickerOnAnHnLookUp()
        {
            Admission();
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = Open();
                // With chk_count_an checked, the HN look-up opens the admission picker before
                // anything else.
                C<CheckBox>(f, "chk_count_an").Checked = true;
                C<TextBox>(f, "hn").Text = Hn;
                f.hn_after();
                Assert.Equal("f_find_an_admit", box.Shown().First());
            }
        }

        [Fact]
        public void TheSaveShowsThePrescriptionCheckThePersonFormAndTheStockCut()
        {
            Admission();
            // Marks Amoxicillin as stocked at T10, the login department.
            Db.Phar("insert into stock_code (icode, depcode, st) values ('1010002', 'T10', 'Y')");
            using (var box = new MsgBoxes())
            {
                f_main_ipd f = Open();
                f.an.Text = An;
                f.key_an();
                Pick(f, Irx);
                C<ComboBox>(f, "cb_position_disp").SelectedIndex = 0;

                // chk_drug_presc: the check form; closed without a choice (position 0) the save stops
                C<CheckBox>(f, "chk_drug_presc").Checked = true;
                Ui.Click(f, "bt_save");
                // The check form, closed by MsgBoxes without a choice, stops the save, so no
                // dispense row is written.
                Assert.Equal(new[] { "f_save_chk_presc" }, box.Shown());
                Assert.Equal("0", Scalar("connect_phar", "select count(*) from rx_dispens_ipd where order_no = @p0", Irx));

                // chk_predispens_person: the form after the save; a controlled drug of the service
                // point: the stock cut form (closed without a cut, nothing is cut)
                C<CheckBox>(f, "chk_drug_presc").Checked = false;
                C<CheckBox>(f, "chk_predispens_person").Checked = true;
                Ui.Click(f, "bt_save");
                // The list accumulates: the second save added f_presdispens_person and f_cut, and
                // no second check form, because chk_drug_presc is off.
                Assert.Equal(new[] { "f_save_chk_presc", "f_presdispens_person", "f_cut" }, box.Shown());
                Assert.Equal("1", Scalar("connect_phar", "select count(*) from rx_dispens_ipd where order_no = @p0", Irx));
                // f_cut, closed without a cut, writes no stock_drug row.
                Assert.Equal("0", Scalar("connect_phar", "select count(*) from stock_drug where an = @p0", An));
            }
        }

        [Fact]
        public void APlanCopiedFromAnEarlierAnIsAddedToTheAnOnScreen()
        {
            Admission();
            // An earlier stay, from 90 to 80 days ago, whose plan holds only Omeprazole.
            const string OldAn = "660010001";
            Db.Hos("delete from ipt where an = @p0", OldAn);
            Db.Hos("insert into ipt (an, hn, regdate, dchdate, ward) values (@p0, @p1, curdate() - interval 90 day, curdate() - interval 80 day, 'W10')", OldAn, Hn);
            Db.Hos("delete from an_stat where an = @p0", OldAn);
            Db.Hos("insert into an_stat (an, hn, regdate, dchdate) values (@p0, @p1, curdate() - interval 90 day, curdate() - interval 80 day)", OldAn, Hn);
            Db.Hos("delete from medplan_ipd where an = @p0", OldAn);
            Db.Hos("insert into medplan_ipd (med_plan_number, an, icode, drugusage, qty, orderdate, orderstatus, frequency) values (10003, @p0, '1010003', '1002', 0, curdate() - interval 85 day, 'C', '0')", OldAn);
            f_main_ipd f = Open();
            f.an.Text = An;
            f.key_an();
            // The lambda picks OldAn in f_an_select and confirms with bt_ok.
            Ui.WhenShown<f_an_select>(d =>
            {
                DataGridView g = C<DataGridView>(d, "dataGridView1");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["an"].Value.ToString() == OldAn).Cells[0];
                Ui.Click(d, "bt_ok");
            });
            // The private menu handler is invoked directly with a null sender.
            typeof(f_main_ipd).GetMethod("remedplanipd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            // Omeprazole joins the AN's two plan drugs, and the old AN keeps its own plan
            // unchanged.
            Assert.Equal("1010001,1010002,1010003", Scalar("connect_hosxp", "select group_concat(icode order by icode) from medplan_ipd where an = @p0", An));
            Assert.Equal("1010003", Scalar("connect_hosxp", "select group_concat(icode) from medplan_ipd where an = @p0", OldAn));
        }

        [Fact]
        public void ADrugReturnIsRecordedWithItsQuantityAndACancelledOneIsNot()
        {
            Admission();
            Db.Phar("delete from drug_return where an = @p0", An);
            f_main_ipd f;
            using (new MsgBoxes())
            {
                f = Open();
                f.an.Text = An;
                f.key_an();
                Pick(f, Irx);
                // the quantity dialog is closed without OK
                typeof(f_main_ipd).GetMethod("drugreturnToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            // The quantity dialog was closed by MsgBoxes without OK, so nothing is written.
            Assert.Equal("0", Scalar("connect_phar", "select count(*) from drug_return where an = @p0", An));
            // This time the lambda enters 5 in the dialog and confirms.
            Ui.WhenShown<f_txt_insert>(d =>
            {
                C<TextBox>(d, "textBox1").Text = "5";
                Ui.Click(d, "bt_ok");
            });
            using (new Tests.MsgBoxes())
            {
                typeof(f_main_ipd).GetMethod("drugreturnToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            // The return is recorded under IRx for item 1010001, with quantity 5 and checkreturn
            // N.
            Assert.Equal(Irx + "|1010001|5|N", Scalar("connect_phar", "select concat_ws('|', order_no, icode, qty, checkreturn) from drug_return where an = @p0", An));
        }
    }
}
