/*
 * These xUnit tests drive the ward group and referral forms directly. Each test seeds rows with
 * delete-then-insert statements, shows a form, and sets its controls. It then raises Enter or
 * clicks buttons, answering dialogs through Ui and MsgBoxes. Finally it checks the saved database
 * rows, the last printed report, or the exported file. The constructor sets the static login and
 * hospital names that the forms copy into what they save and print. Dispose closes any forms left
 * open so later tests start with none.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySqlConnector;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Ward groups for the drug profiles (f_group_ward) and the drugs sent with referred patients
    /// (f_refer: pulled from the hospital database, saved to the internet database's ordersale,
    /// printed through the Crystal stand-in, exported through the Excel stand-in).
    /// </summary>
    public class WardReferTests : IDisposable
    {
        const string Group = "ALL ทดสอบ17";
        const string Hn = "000017001";
        const string An = "670017001";
        const string Hn2 = "000017002";
        const string An2 = "670017002";

        /// <summary>
        /// The login name shows up as USER and LOGINNAME in the saved ordersale rows, and the
        /// hospital name is the first column of the printed slip.
        /// </summary>
        public WardReferTests()
        {
            Db.Connect();
            f_login.loginname_st = "pharm17";
            f_main.hosname = "รพ.แม่ข่าย 17";
        }

        public void Dispose()
        {
            // The code disposes a copy of OpenForms, because disposing a form removes it from that
            // collection while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        static T C<T>(Form f, string name) where T : Control
        {
            // This searches nested containers too and takes the first control with that name; it
            // throws if there is none or if the type differs.
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Inter(string sql, params object[] values) { Db.Exec("connect_inter", sql, values); }

        static DataTable Table(string key, string sql, params object[] values)
        {
            // Each call opens its own connection from the connection string stored under key in
            // the app settings, so it reads what the forms have already committed.
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings[key]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                // The values are bound by position, so values[0] fills @p0 and values[1] fills
                // @p1.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var dt = new DataTable();
                using (var da = new MySqlDataAdapter(cmd)) da.Fill(dt);
                return dt;
            }
        }

        static List<string> Column(DataGridView g, string column)
        {
            // Convert.ToString turns a null cell into an empty string, so empty cells compare as
            // "".
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>Enter in a text box, as its KeyDown handler gets it.</summary>
        static void Enter(TextBox box)
        {
            // OnKeyDown is protected, so it is invoked through reflection; this raises the box's
            // KeyDown handlers as a real Enter key press would, with Keys.Return being the same
            // value as Keys.Enter.
            typeof(TextBox).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
        }


        /// <summary>Answers the next f_date_list with the range from..to and OK.</summary>
        static void Range(string from, string to)
        {
            // The handler is hooked before the click that opens the date dialog. The dialog's
            // modal loop then going idle sets both pickers and presses OK.
            Ui.WhenShown<f_date_list>(d =>
            {
                C<DateTimePicker>(d, "dt1").Value = DateTime.Parse(from);
                C<DateTimePicker>(d, "dt2").Value = DateTime.Parse(to);
                Ui.Click(d, "bt_ok");
            });
        }

        // ---- ward groups ----

        static void Wards()
        {
            // Deleting before inserting lets reruns start from the same rows. Group is saved with
            // an empty ward list, so none of its wards starts ticked, while the second group holds
            // only 1703.
            Db.Hos("delete from ward where ward in ('1701', '1702', '1703')");
            Db.Hos("insert into ward (ward, name) values ('1701', 'อายุรกรรมชาย 17'), ('1702', 'อายุรกรรมหญิง 17'), ('1703', 'ศัลยกรรม 17')");
            Db.Phar("delete from group_ward_profile where name_group_ward in (@p0, 'ALL ศัลย์17')", Group);
            Db.Phar("insert into group_ward_profile (name_group_ward, ward) values (@p0, ''), ('ALL ศัลย์17', '1703')", Group);
        }

        static DataGridViewRow WardRow(DataGridView g, string ward)
        {
            // Single throws if the ward is missing from the grid or appears twice.
            return g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ward"].Value) == ward);
        }

        static List<string> Ticked(DataGridView g)
        {
            // Convert.ToBoolean reads a null check cell as false, so rows never touched count as
            // unticked.
            return g.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["chk"].Value))
                .Select(r => Convert.ToString(r.Cells["ward"].Value)).ToList();
        }

        [Fact]
        public void GroupWardSavesTheTickedWardsOfTheChosenGroupAndShowsThemAgain()
        {
            Wards();
            using (var f = new f_group_ward())
            {
                f.Show();
                C<ComboBox>(f, "group_ward").SelectedItem = Group;
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Empty(Ticked(grid));
                WardRow(grid, "1701").Cells["chk"].Value = true;
                WardRow(grid, "1702").Cells["chk"].Value = true;
                // button2 saves the ticked ward codes of the chosen group as one comma-joined
                // value, which the next assertion reads back as "1701,1702".
                Ui.Click(f, "button2");
            }
            Assert.Equal("1701,1702", Table("connect_phar", "select ward from group_ward_profile where name_group_ward = @p0", Group).Rows[0][0]);

            using (var f = new f_group_ward())
            {
                f.Show();
                var combo = C<ComboBox>(f, "group_ward");
                var grid = C<DataGridView>(f, "dataGridView1");
                // Choosing the group on a new form reloads its saved list and ticks the matching
                // rows.
                combo.SelectedItem = Group;
                Assert.Equal(new[] { "1701", "1702" }, Ticked(grid));
                // another group: only its own ward stays ticked
                combo.SelectedItem = "ALL ศัลย์17";
                Assert.Equal(new[] { "1703" }, Ticked(grid));
            }
        }

        // ---- drugs sent with referred patients ----

        /// <summary>
        /// An admission in ward 1701 whose home-medication order has two injections (and a tablet),
        /// with an injection on another order; two receiving hospitals of province 46, the first
        /// keeping ceftriaxone.
        /// </summary>
        static void Referral()
        {
            // Every table is cleared for these codes before the insert, so the test can run again.
            Db.Hos("delete from hospcode where hospcode in ('17001', '17002')");
            Db.Hos("insert into hospcode (hospcode, name, chwpart, amppart, hospital_type_id) values ('17001', 'รพ.ชุมชนทดสอบ ก', '46', '01', 7), ('17002', 'รพ.ชุมชนทดสอบ ข', '46', '02', 7)");
            Inter("delete from hospcode where hospcode in ('17001', '17002')");
            Inter("insert into hospcode (hospcode, name) values ('17001', 'รพ.ชุมชนทดสอบ ก'), ('17002', 'รพ.ชุมชนทดสอบ ข')");
            Inter("delete from drug_injection_hos where hospcode in ('17001', '17002')");
            // Only hospital 17001 lists ceftriaxone, so the same drug is marked as stocked or not
            // depending on the hospital chosen on the form.
            Inter("insert into drug_injection_hos (hospcode, active_ingredient) values ('17001', 'ceftriaxone')");
            Inter("delete from ordersale where AN in (@p0, @p1)", An, An2);
            Db.Hos("delete from ward where ward = '1701'");
            Db.Hos("insert into ward (ward, name) values ('1701', 'อายุรกรรมชาย 17')");
            Db.Hos("delete from patient where hn in (@p0, @p1)", Hn, Hn2);
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, sex) values (@p0, 'นาย', 'ส่งต่อ', 'ทดสอบ', '3170000000011', '1'), (@p1, 'นาง', 'สอง', 'ทดสอบ', '3170000000022', '2')", Hn, Hn2);
            Db.Hos("delete from ipt where an in (@p0, @p1)", An, An2);
            // An has pttype 10 and An2 has pttype 89. The scheme export turns these into A2 and
            // UCS.
            Db.Hos("insert into ipt (an, hn, regdate, ward, pttype, prediag) values (@p0, @p1, '2024-05-01', '1701', '10', 'ไข้สูง'), (@p2, @p3, '2024-05-02', '1701', '89', 'ปอดอักเสบ')", An, Hn, An2, Hn2);
            Db.Hos("delete from an_stat where an in (@p0, @p1)", An, An2);
            // pttypeno P17001, age 60 and diagnosis A41 are what the per-admission export lists
            // for An.
            Db.Hos("insert into an_stat (an, hn, regdate, ward, pttype, age_y, pdx, dx0, pttypeno) values (@p0, @p1, '2024-05-01', '1701', '10', 60, 'A41', 'A41', 'P17001'), (@p2, @p3, '2024-05-02', '1701', '89', 70, 'J18', 'J18', '')", An, Hn, An2, Hn2);
            Db.Hos("delete from pttype where pttype in ('10', '89')");
            Db.Hos("insert into pttype (pttype, name) values ('10', 'ข้าราชการ'), ('89', 'บัตรทอง')");
            Db.Hos("delete from icd101 where code in ('A41', 'J18')");
            Db.Hos("insert into icd101 (code, name) values ('A41', 'Other sepsis'), ('J18', 'Pneumonia')");
            Db.Hos("delete from iptadm where an = @p0", An);
            Db.Hos("insert into iptadm (an, bedno) values (@p0, '5')", An);
            Db.Hos("delete from s_drugitems where icode in ('1701001', '1701002', '1701003')");
            // INJECTION and INJ both count as injections, while the TABLET item does not. cost
            // becomes the unit cost: 25.5 for ceftriaxone and 12 for amikacin.
            Db.Hos("insert into s_drugitems (icode, name, strength, units, dosageform, cost) values ('1701001', 'Ceftriaxone', '1 g', 'vial', 'INJECTION', 25.5), ('1701002', 'Amikacin', '500 mg', 'amp', 'INJ', 12), ('1701003', 'Paracetamol', '500 mg', 'tab', 'TABLET', 1)");
            Db.Hos("delete from drugitems where icode in ('1701001', '1701002', '1701003')");
            Db.Hos("insert into drugitems (icode, name, strength, units, tpu_code_list) values ('1701001', 'Ceftriaxone', '1 g', 'vial', 'T1701001'), ('1701002', 'Amikacin', '500 mg', 'amp', 'T1701002'), ('1701003', 'Paracetamol', '500 mg', 'tab', 'T1701003')");
            // tmt_drug links each drug's TPU code to an active ingredient, and drug_injection_hos
            // is matched on that ingredient.
            Db.Phar("delete from tmt_drug where TPUCode in ('T1701001', 'T1701002')");
            Db.Phar("insert into tmt_drug (TPUCode, ActiveIngredient) values ('T1701001', 'ceftriaxone'), ('T1701002', 'amikacin')");
            Db.Hos("delete from drugusage where drugusage = 'U17'");
            Db.Hos("insert into drugusage (drugusage, name1, name2, name3) values ('U17', 'ฉีดเข้าหลอดเลือด', 'วันละ 1 ครั้ง', 'ทุก 24 ชม.')");
            Db.Hos("delete from ipt_order_no where an = @p0", An);
            // Only R17001 is of type Hme. The IRx order R17002 holds an amikacin injection that
            // must stay out of the grid.
            Db.Hos("insert into ipt_order_no (order_no, an, ward, rxdate, order_type) values ('R17001', @p0, '1701', '2024-05-03', 'Hme'), ('R17002', @p0, '1701', '2024-05-02', 'IRx')", An);
            Db.Hos("delete from opitemrece where an = @p0", An);
            Db.Hos("insert into opitemrece (hos_guid, hn, an, order_no, icode, drugusage, sp_use, rxdate, qty) values"
                + " ('G17001', @p1, @p0, 'R17001', '1701001', 'U17', '', '2024-05-03', 2),"
                + " ('G17002', @p1, @p0, 'R17001', '1701002', 'U17', '', '2024-05-03', 3),"
                + " ('G17003', @p1, @p0, 'R17001', '1701003', 'U17', '', '2024-05-03', 20),"
                + " ('G17004', @p1, @p0, 'R17002', '1701002', 'U17', '', '2024-05-02', 1)", An, Hn);
        }

        [Fact]
        public void ReferPullsTheHomeInjectionsSavesThemToOrdersaleAndPrintsTheSlip()
        {
            Referral();
            using (var msgs = new MsgBoxes())
            using (var f = new f_refer())
            {
                f.Show();
                // The hospital is chosen before the AN lookup, because the stock mark of each row
                // depends on it.
                C<ComboBox>(f, "hospname").SelectedValue = "17001";
                var an = C<TextBox>(f, "an");
                an.Text = An;
                // Pressing Enter in the AN box loads the patient, the ward and the drug rows.
                Enter(an);
                Assert.Equal(Hn, C<TextBox>(f, "hn").Text);
                Assert.Equal("นายส่งต่อ ทดสอบ", C<TextBox>(f, "ptname").Text);
                Assert.Equal("อายุรกรรมชาย 17", C<TextBox>(f, "wardname").Text);

                // only the injections of the home-medication order, each marked by the chosen
                // hospital's stock of its active ingredient
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(new[] { "1701001", "1701002" }, Column(grid, "icode").OrderBy(x => x));
                var cef = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["icode"].Value) == "1701001");
                Assert.Equal("มียา", cef.Cells["stdrug"].Value);
                Assert.Equal("ฉีดเข้าหลอดเลือด วันละ 1 ครั้ง ทุก 24 ชม.", cef.Cells["drugusage"].Value);
                var ami = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["icode"].Value) == "1701002");
                Assert.Equal("ไม่มีรายการยา", ami.Cells["stdrug"].Value);

                // The printer text chosen here is what the report records as PrintedOn.
                C<ComboBox>(f, "prt").Text = "PDF";
                Ui.Click(f, "button2");
                // No message box appeared, so the save and the print raised no error dialog.
                Assert.Empty(msgs.Texts);
            }

            var saved = Table("connect_inter", "select HN, HOSPITAL, USER, date_format(DATE, '%Y-%m-%d') as d, DRUGITEMS, DRUGUSAGE, QTY, UNITCOST, LOGINNAME, line1, hospcode, drugname, ptname from ordersale where AN = @p0 order by DRUGITEMS", An);
            Assert.Equal(2, saved.Rows.Count);
            var r0 = saved.Rows[0];
            // Ceftriaxone row: QTY 2 from the order, UNITCOST 25.5 from s_drugitems.cost,
            // DRUGUSAGE left null, and line1 holding only the first usage part. drugname joins the
            // name, strength and units.
            Assert.Equal(new object[] { Hn, "รพ.ชุมชนทดสอบ ก", "pharm17", "2024-05-03", "1701001", DBNull.Value, 2, 25.5, "pharm17", "ฉีดเข้าหลอดเลือด", "17001", "Ceftriaxone 1 g vial", "นายส่งต่อ ทดสอบ" }, r0.ItemArray);
            Assert.Equal(3, saved.Rows[1]["QTY"]);

            // LastPrinted is the report most recently sent to print.
            var slip = ReportDocument.LastPrinted;
            Assert.EndsWith(@"\cr_ipd\cr_drug_refer.rpt", slip.FileName);
            Assert.Equal("PDF", slip.PrintedOn);
            var lines = slip.DataSource.Rows.Cast<DataRow>().OrderBy(r => r["drugname"]).ToList();
            // Sorted by drugname, Amikacin comes first: qty 3 times cost 12 gives the total 36,
            // and the values are held as strings.
            Assert.Equal(new object[] { "รพ.แม่ข่าย 17", "รพ.ชุมชนทดสอบ ก", "อายุรกรรมชาย 17", An, Hn, "นายส่งต่อ ทดสอบ", "Amikacin 500 mg amp", "ฉีดเข้าหลอดเลือด วันละ 1 ครั้ง ทุก 24 ชม.", "3", "12", "36" }, lines[0].ItemArray);
            // Ceftriaxone: 2 times 25.5 gives 51.
            Assert.Equal("51", lines[1]["total"]);
        }

        [Fact]
        public void ReferReloadsASavedAdmissionAndSavingAgainReplacesItsRows()
        {
            Referral();
            // Rows already saved for An, sent to 17002 with their own usage lines, make the form
            // reload them instead of the order.
            Inter("insert into ordersale (HN, HOSPITAL, DATE, AN, DRUGITEMS, QTY, UNITCOST, line1, line2, line3, hospcode, drugname) values"
                + " (@p0, 'รพ.ชุมชนทดสอบ ข', '2024-05-03', @p1, '1701001', 2, 25.5, 'ฉีด', 'วันละครั้ง', '', '17002', 'Ceftriaxone 1 g vial'),"
                + " (@p0, 'รพ.ชุมชนทดสอบ ข', '2024-05-03', @p1, '1701002', 3, 12, 'ฉีด', 'วันละครั้ง', '', '17002', 'Amikacin 500 mg amp')", Hn, An);
            using (var msgs = new MsgBoxes())
            using (var f = new f_refer())
            {
                f.Show();
                // 17001 is chosen on purpose, to show that the reloaded rows keep the saved
                // hospital 17002.
                C<ComboBox>(f, "hospname").SelectedValue = "17001";
                var hn = C<TextBox>(f, "hn");
                hn.Text = Hn;
                // Entering the HN finds the admission and fills the AN.
                Enter(hn);
                Assert.Equal(An, C<TextBox>(f, "an").Text);
                Assert.Equal("อายุรกรรมชาย 17", C<TextBox>(f, "wardname").Text);
                Assert.Equal(new[] { "มีการบันทึก AN นี้แล้ว" }, msgs.Texts);

                // the saved rows, not the order: hospital 17002 as saved, names from drugitems
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(new[] { "17002", "17002" }, Column(grid, "hospcode"));
                Assert.Equal(new[] { "Ceftriaxone 1 g vial", "Amikacin 500 mg amp" }, Column(grid, "drugname"));
                // The totals are worked out from the saved rows: 2 × 25.5 = 51 and 3 × 12 = 36.
                Assert.Equal(new[] { "51", "36" }, Column(grid, "total"));

                // Changes the amikacin quantity from 3 to 4 before saving again.
                grid.Rows[1].Cells["qty"].Value = "4";
                Ui.Click(f, "button2");
            }
            var saved = Table("connect_inter", "select DRUGITEMS, QTY, hospcode from ordersale where AN = @p0 order by DRUGITEMS", An);
            // Still two rows, so saving again replaced the earlier rows for this AN instead of
            // adding to them, and hospcode stays 17002.
            Assert.Equal(2, saved.Rows.Count);
            Assert.Equal(new object[] { "1701002", 4, "17002" }, saved.Rows[1].ItemArray);
        }

        static List<string[]> Csv(string file)
        {
            // The export file is read as plain text lines with each line split at commas.
            return File.ReadAllLines(file).Select(l => l.Split(',')).ToList();
        }

        /// <summary>Rows of both admissions saved on 2024-05-03 (An to 17001, An2 to 17002), others later.</summary>
        static void Saved()
        {
            Referral();
            // Clearing all of May keeps rows from other runs out of the export counts.
            Inter("delete from ordersale where DATE between '2024-05-01' and '2024-05-31'");
            // The first three rows are dated 2024-05-03. The last one, An2's amikacin, is dated
            // 2024-06-03 and falls outside the range the tests pick.
            Inter("insert into ordersale (HN, HOSPITAL, DATE, AN, DRUGITEMS, QTY, UNITCOST, hospcode, drugname) values"
                + " (@p0, 'รพ.ชุมชนทดสอบ ก', '2024-05-03', @p1, '1701001', 2, 25.5, '17001', 'Ceftriaxone 1 g vial'),"
                + " (@p0, 'รพ.ชุมชนทดสอบ ก', '2024-05-03', @p1, '1701002', 3, 12, '17001', 'Amikacin 500 mg amp'),"
                + " (@p2, 'รพ.ชุมชนทดสอบ ข', '2024-05-03', @p3, '1701001', 4, 25.5, '17002', 'Ceftriaxone 1 g vial'),"
                + " (@p2, 'รพ.ชุมชนทดสอบ ข', '2024-06-03', @p3, '1701002', 1, 12, '17002', 'Amikacin 500 mg amp')", Hn, An, Hn2, An2);
        }

        [Fact]
        public void ReferExcelPerAdmissionPutsTheDrugValueUnderDrugsSentToTheCommunityHospital()
        {
            Saved();
            string file = "C:/Refer_Data/refer_detail.xlsx";
            // File.Delete does nothing when the file is absent, so a missing export shows up later
            // as a read failure rather than an old file passing.
            File.Delete(file);
            using (var msgs = new MsgBoxes())
            using (var f = new f_refer())
            {
                f.Show();
                // Sets the date range answered in the dialog that button10 opens.
                Range("2024-05-01 00:00", "2024-05-31 23:59");
                Ui.Click(f, "button10");
                Assert.Equal(new[] { "เรียบร้อย" }, msgs.Texts);
            }
            var rows = Csv(file);
            Assert.Equal(25, rows[0].Length);
            // A header line plus one line per admission with rows in range: An, and An2 by its
            // 2024-05-03 row only.
            Assert.Equal(3, rows.Count);
            var head = rows[0].ToList();
            // The fourth column holds the AN.
            var first = rows.Single(r => r[3] == An);
            // The sex code '1' appears as its label, and the age and first diagnosis come from
            // an_stat.
            Assert.Equal(new[] { "17001", "2024-05-03", Hn, An, "นายส่งต่อ ทดสอบ", "3170000000011", "P17001", "ชาย", "60", "ไข้สูง", "A41" }, first.Take(11));
            // 87.00 = 2 × 25.5 + 3 × 12, the value of both of An's rows, shown with two decimals.
            Assert.Equal("87.00", first[head.IndexOf("ค่ายาส่งต่อไปรพช")]);
            // The column named name holds the pttype name of the admission.
            Assert.Equal("ข้าราชการ", first[head.IndexOf("name")]);
            // There is no CT charge for this admission, so that cell is empty.
            Assert.Equal("", first[head.IndexOf("ค่า CT")]);
        }

        [Fact]
        public void ReferExcelBySchemeCountsCivilServantCodesAsA2AndOthersAsUcs()
        {
            Saved();
            string file = "C:/Refer_Data/refer_pttype.xlsx";
            File.Delete(file);
            using (var msgs = new MsgBoxes())
            using (var f = new f_refer())
            {
                f.Show();
                Range("2024-05-01 00:00", "2024-05-31 23:59");
                Ui.Click(f, "button11");
                Assert.Equal(new[] { "เรียบร้อย" }, msgs.Texts);
            }
            // The export writes pttype into ordersale. Code 10 becomes A2 and 89 becomes UCS, and
            // the June row of An2 is set as well even though the report range leaves it out.
            Assert.Equal(new[] { "A2", "A2", "UCS", "UCS" }, Table("connect_inter", "select pttype from ordersale where AN in (@p0, @p1) order by AN, id", An, An2).Rows.Cast<DataRow>().Select(r => r[0]));
            var rows = Csv(file);
            Assert.Equal(new[] { "hospcode", "HOSPITAL", "UC(ราย)", "UC(มูลค่า)", "เบิกได้(ราย)", "เบิกได้(มูลค่า)" }, rows[0]);
            // the 2024-06-03 row falls outside the range
            Assert.Equal(new[] { "17001", "รพ.ชุมชนทดสอบ ก", "0", "0.00", "1", "87.00" }, rows.Single(r => r[0] == "17001"));
            // 17002 has one UC admission worth 4 × 25.5 = 102.00; its June row is not counted.
            Assert.Equal(new[] { "17002", "รพ.ชุมชนทดสอบ ข", "1", "102.00", "0", "0.00" }, rows.Single(r => r[0] == "17002"));
        }
    }
}
