/*
 * Each test opens one of the OPD tool forms, fills its controls as the dispensing screen would and
 * clicks its buttons. It then checks the grid or the rows saved in the pharmacy or hospital
 * database. Phar and Hos run a scalar query on their own connection each, so the checks read
 * committed data. Drug and Patient recreate seed rows by key. AnswerMessage must be armed before
 * any click that is expected to raise a message box, because that box is modal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using System.Configuration;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The forms that the OPD dispensing screen's buttons and menus open (issue 7), each driven
    /// through its own controls the way the screen hands it its values.
    /// </summary>
    public class ToolFormsTests
    {
        /// <summary>
        /// Runs before each fact. The login name tester and the service point 010 reappear in the
        /// saved rows checked below.
        /// </summary>
        public ToolFormsTests()
        {
            Db.Connect();
            f_login.loginname_st = "tester";
            f_login.depcode_st = "010";
        }

        private static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        private static string Phar(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["connect_phar"]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                object v = cmd.ExecuteScalar();
                return v == null ? null : v.ToString();
            }
        }

        /// <summary>
        /// Same as Phar, but on the hospital connection string.
        /// </summary>
        private static string Hos(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["connect_hosxp"]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                object v = cmd.ExecuteScalar();
                return v == null ? null : v.ToString();
            }
        }

        /// <summary>
        /// Closes the next message box (Mono's MessageBoxForm) once it shows.
        /// </summary>
        private static void AnswerMessage()
        {
            // h is declared before it is assigned, so the lambda can refer to itself and remove
            // itself. It therefore answers one box only, and a later box stays open unless it is
            // armed again.
            EventHandler h = null;
            h = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Matches by type name, since the box's form type cannot be referenced here.
                    if (f.GetType().Name.Contains("MessageBox") && f.Visible)
                    {
                        Application.Idle -= h;
                        f.Close();
                        return;
                    }
                }
            };
            Application.Idle += h;
        }

        private static void Drug(string icode, string name, string strength, string units)
        {
            // Delete then insert, so each call leaves exactly one s_drugitems row for the code.
            Db.Hos("delete from s_drugitems where icode = @p0", icode);
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values (@p0, @p1, @p2, @p3)", icode, name, strength, units);
        }

        private static void Patient(string hn, string fname)
        {
            Db.Hos("delete from patient where hn = @p0", hn);
            // addrpart and moopart give "12/3 หมู่ 4". chwpart, amppart and tmbpart joined give 10
            // + 01 + 02 = 100102, the thaiaddress id the address test seeds.
            Db.Hos("insert into patient (hn, pname, fname, lname, addrpart, moopart, chwpart, amppart, tmbpart) values (@p0, 'นาย', @p1, 'ทดสอบ', '12/3', '4', '10', '01', '02')", hn, fname);
        }

        [Fact]
        public void CalDoseTakesTheBottleOfTheNamedLiquidDrugAndRoundsTheBottlesUp()
        {
            Drug("7000001", "Amoxicillin syr", "125mg/5ml", "60 ml");
            Drug("7000002", "Paracetamol", "500 mg", "tab");
            Db.Phar("delete from drug_liquid");
            // Only the syrup is listed, with a bottle volume of 60. Paracetamol has no entry,
            // which is the second case below.
            Db.Phar("insert into drug_liquid (icode, volume) values ('7000001', 60)");
            using (var f = new f_cal_dose())
            {
                f.Show();
                // as f_main_opd.button18_Click fills it from the grid row and the appointment days
                f.txtoapp.Text = "9";
                // The drug is chosen by its full displayed text: name, strength and units.
                f.cb_drug.Text = "Amoxicillin syr 125mg/5ml 60 ml";
                f.lbluse.Text = "ครั้งละ 1 ช้อนชา วันละ 3 ครั้ง";
                f.loaddata();
                // The bottle volume is read from drug_liquid and shown with two decimals.
                Assert.Equal("60.00", C<TextBox>(f, "txtvolume").Text);
                C<TextBox>(f, "txtdose").Text = "5";
                C<TextBox>(f, "txttimes").Text = "3";
                Ui.Click(f, "bt_cal");
                // 5 ml × 3 times a day × 9 days = 135 ml, and 135 / 60 = 2.25 bottles, rounded up
                // to 3.
                Assert.Equal("ต้องใช้ 135 ml = 3 ขวด", C<Label>(f, "lbltotal").Text);

                // a drug that is not in drug_liquid keeps its name and gives no bottles
                f.cb_drug.Text = "Paracetamol 500 mg tab";
                f.loaddata();
                Assert.Equal("", C<TextBox>(f, "txtvolume").Text);
                Ui.Click(f, "bt_cal");
                // With no volume, only the millilitres are given and the bottle count is left off.
                Assert.Equal("ต้องใช้ 135 ml", C<Label>(f, "lbltotal").Text);
            }
        }

        [Fact]
        public void AddressPrintShowsTheNameAndAddressOfTheHn()
        {
            Patient("700000001", "สมชาย");
            // Address id 100102 is the province, district and subdistrict codes of the patient
            // joined together.
            Db.Hos("delete from thaiaddress where addressid = '100102'");
            Db.Hos("insert into thaiaddress (addressid, full_name) values ('100102', 'ต.ทดสอบ อ.เมือง จ.ทดสอบ')");
            using (var f = new f_address_print())
            {
                f.hn_ = "700000001";
                f.Show();
                // Three lines: the name, then house number and village, then the full area name.
                Assert.Equal("นายสมชาย ทดสอบ" + Environment.NewLine + "12/3 หมู่ 4" + Environment.NewLine + "ต.ทดสอบ อ.เมือง จ.ทดสอบ",
                    C<TextBox>(f, "txtaddress").Text);
            }
        }

        [Fact]
        public void ItemsSpecialTakesOnlyCodesOfTheDrugListAndDeletesTheSelectedRow()
        {
            // Strength is null, and the grid name expected below is just name and units, "Insulin
            // pen pen".
            Drug("7000003", "Insulin pen", null, "pen");
            // Makes sure 7999999 is not in the drug list, so adding it must be refused.
            Db.Hos("delete from s_drugitems where icode = '7999999'");
            Db.Phar("delete from items_special");
            using (var f = new f_items_special())
            {
                f.Show();
                C<TextBox>(f, "txticode").Text = "7999999";
                // Armed before the click, because the unknown code raises a message box that would
                // otherwise block.
                AnswerMessage();
                Ui.Click(f, "bt_add");
                Assert.Equal("0", Phar("select count(*) from items_special"));

                C<TextBox>(f, "txticode").Text = "7000003";
                Ui.Click(f, "bt_add");
                Assert.Equal("7000003", Phar("select group_concat(icode) from items_special"));
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal("Insulin pen pen", grid.Rows[0].Cells["g_drugname"].Value);

                // The delete acts on the current row, so a cell is selected first.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.Click(f, "bt_del");
                Assert.Equal("0", Phar("select count(*) from items_special"));
            }
        }

        [Fact]
        public void IndividualDrugListKeepsTheAddedDrugOnce()
        {
            Drug("7000004", "Methotrexate", "2.5 mg", "tab");
            Db.Phar("delete from individual_drug");
            using (var f = new f_individual_drug())
            {
                f.Show();
                C<TextBox>(f, "txticode").Text = "7000004";
                Ui.Click(f, "bt_add");
                C<TextBox>(f, "txticode").Text = "7000004";
                // The same code is added twice, and only one row may result.
                Ui.Click(f, "bt_add");
            }
            Assert.Equal("1", Phar("select count(*) from individual_drug where icode = '7000004'"));
        }

        [Fact]
        public void ItemUnionKeepsDrugsWithTheirStatusInTheGroupAndDeletingTheGroupTakesThem()
        {
            Drug("7000005", "Simvastatin", "20 mg", "tab");
            Db.Phar("delete from item_union");
            Db.Phar("delete from item_union_icode");
            using (var f = new f_itemunion())
            {
                f.Show();
                C<TextBox>(f, "txtgroup").Text = "Statin + Amlodipine";
                Ui.Click(f, "bt_addgroup");
                // The group's generated id is read back to find its items.
                string id = Phar("select id from item_union where group_rp = 'Statin + Amlodipine'");
                Assert.NotNull(id);

                C<RadioButton>(f, "rd_month").Checked = true;
                C<TextBox>(f, "txticode").Text = "7000005";
                Ui.Click(f, "bt_additem");
                // With the month option chosen, the item is stored with status 2.
                Assert.Equal("7000005:2", Phar("select concat(icode, ':', status) from item_union_icode where item_union = @p0", id));
                Assert.Equal(1, C<DataGridView>(f, "dgv_item").Rows.Count);

                // Deleting the group must remove its items as well as the group row, leaving both
                // tables empty.
                Ui.Click(f, "bt_delgroup");
            }
            Assert.Equal("0", Phar("select count(*) from item_union_icode"));
            Assert.Equal("0", Phar("select count(*) from item_union"));
        }

        [Fact]
        public void EditDrugusageChangesTheItemOnlyToAKnownUsageCode()
        {
            Db.Hos("delete from drugusage where drugusage in ('T71', 'T72')");
            Db.Hos("insert into drugusage (drugusage, name1, name2) values ('T71', 'ครั้งละ 1 เม็ด', ' วันละ 1 ครั้ง'), ('T72', 'ครั้งละ 1 เม็ด', ' วันละ 2 ครั้ง')");
            Db.Hos("delete from opitemrece where hos_guid = '{T7-GUID}'");
            // One item with usage T71. Its GUID is the key the form edits.
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, drugusage) values ('{T7-GUID}', '670101000001', '700000001', '7000002', 'T71')");
            using (var f = new f_edit_drugusage())
            {
                // Both values are set before Show, as the opening screen passes them in.
                f.txthosguid.Text = "{T7-GUID}";
                f.txtdrugusage.Text = "T71";
                f.Show();
                // XX9 is not a drugusage code, so the save is refused with a message and the item
                // keeps T71.
                f.txtdrugusage.Text = "XX9";
                AnswerMessage();
                Ui.Click(f, "bt_save");
                Assert.Equal("T71", Hos("select drugusage from opitemrece where hos_guid = '{T7-GUID}'"));

                f.txtdrugusage.Text = "T72";
                Ui.Click(f, "bt_save");
            }
            // T72 exists, so the second save changes the item.
            Assert.Equal("T72", Hos("select drugusage from opitemrece where hos_guid = '{T7-GUID}'"));
        }

        [Fact]
        public void JobOtherRecordsTheWorkWithTheUserAndServicePointAndNeedsAText()
        {
            Db.Phar("delete from hos_config");
            // hn_count 9 is the HN length: the typed 1 is saved as 000000001.
            Db.Phar("insert into hos_config (id, hn_count) values (1, 9)");
            Db.Phar("delete from t_job_other");
            using (var f = new f_job_other())
            {
                f.Show();
                // Saving with no job text raises a message and writes nothing.
                AnswerMessage();
                Ui.Click(f, "bt_save");
                Assert.Equal("0", Phar("select count(*) from t_job_other"));

                C<TextBox>(f, "txthn").Text = "1";
                C<TextBox>(f, "txtjob").Text = "ให้ความรู้เรื่องยาพ่น";
                Ui.Click(f, "bt_save");
                Assert.Equal(1, C<DataGridView>(f, "dataGridView1").Rows.Count);
            }
            // date_job = curdate() evaluates to 1 when the job is dated today.
            Assert.Equal("000000001|ให้ความรู้เรื่องยาพ่น|tester|010|1",
                Phar("select concat_ws('|', hn, job_detail, loginname, dep_code, date_job = curdate()) from t_job_other"));
        }

        [Fact]
        public void ListOpdShowsTheDaysPrescriptionsOfThisServicePointByQueue()
        {
            Patient("700000002", "สมหญิง");
            Db.Phar("delete from rx_dispensing_101");
            // Four prescriptions: two today at service point 010, one today at 020 and one in
            // 2023. Only the two 010 rows of today should be listed, ordered by queue.
            Db.Phar(@"insert into rx_dispensing_101 (q, vn, hn, dep_code, rx_date, rx_start, rx_dispens) values
(2, '670101000002', '700000002', '010', curdate(), concat(curdate(), ' 09:10:00'), null),
(1, '670101000001', '700000001', '010', curdate(), concat(curdate(), ' 08:30:00'), concat(curdate(), ' 08:45:00')),
(1, '670101000003', '700000003', '020', curdate(), now(), null),
(3, '660101000001', '700000002', '010', '2023-01-01', '2023-01-01 08:00:00', null)");
            using (var f = new f_list_opd())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("670101000001", grid.Rows[0].Cells["g_vn"].Value);
                // The dispense time is shown as hours and minutes.
                Assert.Equal("08:45", grid.Rows[0].Cells["g_dispens"].Value);
                Assert.Equal("นายสมหญิง ทดสอบ", grid.Rows[1].Cells["g_ptname"].Value);
                // A prescription not yet dispensed shows an empty time.
                Assert.Equal("", grid.Rows[1].Cells["g_dispens"].Value);
            }
        }

        [Fact]
        public void DrugOappListsTheItemsOfTheVisitThatMadeEachAppointmentOnTheDay()
        {
            Patient("700000002", "สมหญิง");
            Drug("7000004", "Methotrexate", "2.5 mg", "tab");
            Db.Hos("delete from oapp where hn = '700000002'");
            // Visit 009 made the appointment for 2024-03-01, and visit 008 made the one for
            // 2024-01-01.
            Db.Hos("insert into oapp (vn, hn, vstdate, nextdate) values ('670101000009', '700000002', '2024-01-01', '2024-03-01'), ('670101000008', '700000002', '2023-12-01', '2024-01-01')");
            Db.Hos("delete from opitemrece where vn in ('670101000009', '670101000008')");
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, qty) values ('{T7-A}', '670101000009', '700000002', '7000004', 12), ('{T7-B}', '670101000008', '700000002', '7000002', 30)");
            using (var f = new f_drugoapp())
            {
                f.Show();
                C<DateTimePicker>(f, "dt_oapp").Value = new DateTime(2024, 3, 1);
                Ui.Click(f, "bt_show");
                var grid = C<DataGridView>(f, "dataGridView1");
                // Picking 2024-03-01 lists only visit 009's Methotrexate, with qty 12. Visit 008's
                // item belongs to another day.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Methotrexate 2.5 mg tab", grid.Rows[0].Cells["g_drug"].Value);
                Assert.Equal("12", grid.Rows[0].Cells["g_qty"].Value);
            }
        }

        [Fact]
        public void AppointmentCardListsOnlyAppointmentsAfterToday()
        {
            Db.Phar("delete from hos_config");
            // hn_count 9 pads the typed 77 to 000000077.
            Db.Phar("insert into hos_config (id, hn_count) values (1, 9)");
            Patient("000000077", "มานะ");
            Db.Hos("delete from oapp where hn = '000000077'");
            Db.Hos("delete from kskdepartment where depcode in ('T71', 'T72')");
            Db.Hos("insert into kskdepartment (depcode, department) values ('T71', 'อายุรกรรม'), ('T72', 'ศัลยกรรม')");
            // One appointment 7 days ahead and one 7 days back. Only the future one, in the T71
            // department, should be shown.
            Db.Hos(@"insert into oapp (hn, nextdate, depcode) values
('000000077', date_add(curdate(), interval 7 day), 'T71'),
('000000077', date_add(curdate(), interval -7 day), 'T72')");
            using (var f = new f_but_nudcs())
            {
                f.Show();
                var hn = C<TextBox>(f, "txthn");
                hn.Text = "77";
                hn.Focus();
                // Enter in the HN box, as the user presses it
                typeof(TextBox).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(hn, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.Equal("000000077", hn.Text);
                Assert.Equal("นายมานะ ทดสอบ", C<Label>(f, "lblname").Text);
                // The date is in dd/MM/yyyy with the en-US culture, followed by the department
                // name.
                Assert.Equal(DateTime.Today.AddDays(7).ToString("dd/MM/yyyy", new System.Globalization.CultureInfo("en-US")) + " อายุรกรรม",
                    C<TextBox>(f, "txtoapp").Text);
            }
        }

        [Fact]
        public void IncomeSettingReplacesTheShownCategoriesWithTheTickedOnes()
        {
            Db.Hos("delete from income");
            // Three income categories. t_income holds only 02, so only the second row should start
            // ticked.
            Db.Hos("insert into income (income, name) values ('01', 'ยาในบัญชี'), ('02', 'ยานอกบัญชี'), ('03', 'เวชภัณฑ์')");
            Db.Phar("delete from t_income");
            Db.Phar("insert into t_income (income) values ('02')");
            using (var f = new f_income())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(new object[] { false, true, false }, new[] { grid.Rows[0].Cells[0].Value, grid.Rows[1].Cells[0].Value, grid.Rows[2].Cells[0].Value });
                // Ticking 01 and unticking 02 then saving must leave t_income holding exactly 01.
                grid.Rows[0].Cells[0].Value = true;
                grid.Rows[1].Cells[0].Value = false;
                Ui.Click(f, "bt_save");
            }
            Assert.Equal("01", Phar("select group_concat(income order by income) from t_income"));
        }

        [Fact]
        public void LabCompareOrderIsSavedAndAnOrderThatIsNoNumberStopsTheSave()
        {
            Db.Phar("delete from t_lab_group");
            // Starting order: 0, 1, 2.
            Db.Phar("insert into t_lab_group (lab_group, lab_group_short, mr_no) values (1, 'Cr', 0), (2, 'eGFR', 1), (3, 'K', 2)");
            using (var f = new f_lab_comp_setting())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                grid.Rows[0].Cells["g_mr_no"].Value = "3";
                // An x is not a number, so the save is refused and the order stays 0,1,2, even
                // though row 0 was changed to 3.
                grid.Rows[2].Cells["g_mr_no"].Value = "x";
                AnswerMessage();
                Ui.Click(f, "bt_save");
                Assert.Equal("0,1,2", Phar("select group_concat(mr_no order by lab_group) from t_lab_group"));

                // An empty order is saved as 0, giving 3,1,0.
                grid.Rows[2].Cells["g_mr_no"].Value = "";
                Ui.Click(f, "bt_save");
            }
            Assert.Equal("3,1,0", Phar("select group_concat(mr_no order by lab_group) from t_lab_group"));
        }

        [Fact]
        public void FavipiravirLabelGivesTheCourseAndItsTotal()
        {
            Patient("700000001", "สมชาย");
            using (var f = new formsetting.f_stk_favi())
            {
                f.Show();
                var hn = C<TextBox>(f, "txthn");
                hn.Text = "700000001";
                typeof(TextBox).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(hn, new object[] { new KeyEventArgs(Keys.Return) });
                // Splits the preview into lines so each line can be checked on its own.
                string[] lines = C<TextBox>(f, "txtpreview").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal("นายสมชาย ทดสอบ  HN 700000001", lines[0]);
                // By default the course totals 50 tablets. Days 2 to 5 take 4 × 2 × 4 = 32, and
                // the remaining 18 match the one-day total below.
                Assert.Equal("Favipiravir 200 mg  จำนวน 50 เม็ด", lines[1]);
                Assert.Equal("วันที่ 2-5 : รับประทานครั้งละ 4 เม็ด วันละ 2 ครั้ง เช้า-เย็น", lines[3]);

                C<NumericUpDown>(f, "nud_days").Value = 1;
                Ui.Click(f, "bt_show");
                lines = C<TextBox>(f, "txtpreview").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                // With one day the preview has three lines, with no line for days 2 to 5.
                Assert.Equal(3, lines.Length);
                Assert.Equal("Favipiravir 200 mg  จำนวน 18 เม็ด", lines[1]);
            }
        }

        [Fact]
        public void AssessmentIsSavedForTheChosenDrugWithTheVisitsAppointment()
        {
            Drug("7000004", "Methotrexate", "2.5 mg", "tab");
            Db.Hos("delete from oapp where vn = '670101000010'");
            Db.Hos("delete from kskdepartment where depcode = 'T71'");
            Db.Hos("insert into kskdepartment (depcode, department) values ('T71', 'อายุรกรรม')");
            Db.Hos("insert into oapp (vn, hn, nextdate, depcode) values ('670101000010', '700000001', '2030-05-01', 'T71')");
            Db.Hos("delete from opitemrece where vn = '670101000010'");
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode) values ('{T7-C}', '670101000010', '700000001', '7000004')");
            Db.Phar("delete from t_assessment");
            // The static look-up gives the visit's appointment as dd/MM/yyyy and the department.
            Assert.Equal("01/05/2030 อายุรกรรม", assessment.f_assessment.oapp("670101000010"));
            using (var f = new assessment.f_assessment())
            {
                // as f_main_opd.mnspcdrug_Click opens it
                f.hn = "700000001";
                f.vn = "670101000010";
                f.an = "";
                f.idhead = "";
                f.txtptname.Text = "นายสมชาย ทดสอบ";
                f.Show();
                C<TextBox>(f, "txtresult").Text = "ใช้ยาถูกต้อง";
                C<CheckBox>(f, "chk_follow").Checked = true;
                Ui.Click(f, "bt_save");
                Assert.Equal(1, C<DataGridView>(f, "dataGridView1").Rows.Count);
            }
            // The first assessment gets id 1. The empty idhead is stored as NULL, the drug is the
            // visit's only item, and the appointment is the text looked up above.
            Assert.Equal("1|null|7000004|ใช้ยาถูกต้อง|1|01/05/2030 อายุรกรรม|tester",
                Phar("select concat_ws('|', idassessment, coalesce(id_head, 'null'), icode, sum_result_assessment, follow, oapp, user_assessment) from t_assessment where vn = '670101000010'"));
        }

        [Fact]
        public void CounsellingResultClosesTheFollowUpThatReopensTheForm()
        {
            Db.Phar("delete from drugcounselling_new");
            Db.Phar("insert into drugcounselling_new (hn, date_order, note, follow) values ('700000001', '2024-01-01', 'ยาพ่น MDI', 'Y')");
            // the look-up of f_main_opd.load_drugconseling
            const string open = "select count(*) from drugcounselling_new where follow = 'Y' and hn = '700000001' and date_order <> curdate()";
            // The follow-up from 2024-01-01 is still open, so the screen would reopen the form for
            // this HN.
            Assert.Equal("1", Phar(open));
            using (var f = new conseling.f_conseling())
            {
                f.Show();
                // Both the static HN and setfromhn are set, as the opening screen does, before the
                // grid is read.
                conseling.f_conseling.hn = "700000001";
                f.setfromhn("700000001");
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal("Y", grid.Rows[0].Cells["g_follow"].Value);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                C<TextBox>(f, "txtresult").Text = "ใช้ยาพ่นได้ถูกต้อง";
                // Records the result on the selected follow-up and closes it, setting follow to N.
                Ui.Click(f, "bt_result");

                C<TextBox>(f, "txtnote").Text = "ยาฉีด Insulin";
                C<CheckBox>(f, "chk_follow").Checked = true;
                // A new note with follow-up is dated today. The look-up skips today's rows, so the
                // count drops to 0.
                Ui.Click(f, "bt_save");
            }
            Assert.Equal("0", Phar(open));
            Assert.Equal("N|ใช้ยาพ่นได้ถูกต้อง|tester", Phar("select concat_ws('|', follow, result, user_result) from drugcounselling_new where note = 'ยาพ่น MDI'"));
            Assert.Equal("Y|1", Phar("select concat_ws('|', follow, date_order = curdate()) from drugcounselling_new where note = 'ยาฉีด Insulin'"));
        }

        [Fact]
        public void WarfarinProfileIsSavedForTheVisitTodayAndNeedsAVisit()
        {
            Db.Phar("delete from warfarin_profile");
            using (var f = new f_warfarin_profile())
            {
                f.hn = "700000001";
                // With no visit, the save is refused with a message.
                f.vn = "";
                f.Show();
                AnswerMessage();
                Ui.Click(f, "bt_save");
                Assert.Equal("0", Phar("select count(*) from warfarin_profile"));
            }
            using (var f = new f_warfarin_profile())
            {
                f.hn = "700000001";
                f.vn = "670101000011";
                f.Show();
                C<TextBox>(f, "txtinr").Text = "2.4";
                C<TextBox>(f, "txttwd").Text = "21";
                // The second form has a VN, so the save succeeds and lists one row.
                Ui.Click(f, "bt_save");
                Assert.Equal(1, C<DataGridView>(f, "dataGridView1").Rows.Count);
            }
            // what the dispense (by vn) and the prescription receipt (by hn, today) look for
            Assert.Equal("1", Phar("select count(*) from warfarin_profile where vn = '670101000011'"));
            // Saved with today's date and the login name.
            Assert.Equal("2.4|21|tester", Phar("select concat_ws('|', inr, twd, user_chk) from warfarin_profile where date_chk = curdate() and hn = '700000001'"));
        }

        [Fact]
        public void WarfarinMemberIsAddedOnceThenChangedAndRemoved()
        {
            Db.Phar("delete from my_tbl_warfarin_type");
            Db.Phar("insert into my_tbl_warfarin_type (idwarfarin, name_warfarin) values (1, 'AF'), (2, 'Valve')");
            Db.Phar("delete from my_tbl_on_warfarin");
            using (var f = new f_warfarin_member())
            {
                f.hnst = "700000001";
                f.Show();
                var type = C<ComboBox>(f, "clinic_war");
                // Two saves for the same HN, first with type 1 and then with type 2. The second
                // changes the existing row, so the count stays at 1 with type 2 and Z95.2.
                type.SelectedValue = 1;
                C<TextBox>(f, "dxwarfarin").Text = "I48";
                Ui.Click(f, "bt_save");
                type.SelectedValue = 2;
                C<TextBox>(f, "dxwarfarin").Text = "Z95.2";
                Ui.Click(f, "bt_save");
                Assert.Equal("1|2|Z95.2|1", Phar("select concat_ws('|', count(*), max(idwarfarin), max(diag), max(date_on) = curdate()) from my_tbl_on_warfarin where hn = '700000001'"));
                Assert.Equal("Valve", C<DataGridView>(f, "dataGridView1").Rows[0].Cells["g_clinic"].Value);

                // The delete removes the member, leaving the table empty.
                Ui.Click(f, "bt_del");
            }
            Assert.Equal("0", Phar("select count(*) from my_tbl_on_warfarin"));
        }

        [Fact]
        public void WarfarinAssessmentReportTakesTheDatesBetween()
        {
            Db.Phar("delete from my_tbl_as_warfarin");
            // Three dates. The range 1 to 29 February 2024, a leap year, takes the first two and
            // excludes 1 March.
            Db.Phar("insert into my_tbl_as_warfarin (hn, vn, savedate, inr) values ('700000001', 'a', '2024-02-01', 2.1), ('700000002', 'b', '2024-02-29', 3.2), ('700000003', 'c', '2024-03-01', 1.5)");
            using (var f = new f_r_as_warfarin())
            {
                f.Show();
                C<DateTimePicker>(f, "dt1").Value = new DateTime(2024, 2, 1);
                C<DateTimePicker>(f, "dt2").Value = new DateTime(2024, 2, 29);
                Ui.Click(f, "bt_show");
                var dt = (DataTable)C<DataGridView>(f, "dataGridView1").DataSource;
                Assert.Equal(2, dt.Rows.Count);
                // Rows come in date order, so b on 29 February is second.
                Assert.Equal("b", dt.Rows[1]["vn"]);
            }
        }
    }
}
