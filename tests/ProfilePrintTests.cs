/*
 * Seeds a ward group with admissions and medication plans and drives f_profile_print through its
 * controls, checking which admissions it lists and what its profile report and repair stickers
 * hold. Admissions rebuilds every row the tests read, and Print chains the group pick, the listing
 * button and a print button, catching the f_rp_std window to take its ReportDocument. The
 * constructor's f_login.nameuser_st is expected back as the report's userprint, and Dispose
 * disposes any form still open after each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// IPD drug profiles and stickers per ward group (f_profile_print), for the groups that
    /// f_group_ward keeps in group_ward_profile.
    /// </summary>
    public class ProfilePrintTests : IDisposable
    {
        /// <summary>
        /// The seeded group name and the text typed into cb_ward, which ties the pick to the seeded
        /// row.
        /// </summary>
        const string Group = "ALL ทดสอบ17";

        public ProfilePrintTests()
        {
            Db.Connect();
            f_login.nameuser_st = "เภสัชกร สิบเจ็ด";
        }

        public void Dispose()
        {
            // ToList copies the forms first: disposing one removes it from Application.OpenForms,
            // which would break the enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        static T C<T>(Form f, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; an unknown name throws at
            // the indexer, failing the test at the lookup.
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Group ALL ทดสอบ17 of wards 1701 and 1702; admitted there: 670017011 (two plan drugs, the
        /// second changed on 2024-05-09) and 670017012 (one drug); 670017013 in ward 1703 and the
        /// discharged 670017014 in ward 1701 are out of it.
        /// </summary>
        static void Admissions()
        {
            Db.Hos("delete from ward where ward in ('1701', '1702', '1703')");
            Db.Hos("insert into ward (ward, name) values ('1701', 'อายุรกรรมชาย 17'), ('1702', 'อายุรกรรมหญิง 17'), ('1703', 'ศัลยกรรม 17')");
            Db.Phar("delete from group_ward_profile where name_group_ward = @p0", Group);
            // The wards are stored as one comma-separated value; 1703 is left out, so its
            // admission must not be listed.
            Db.Phar("insert into group_ward_profile (name_group_ward, ward) values (@p0, '1701,1702')", Group);
            Db.Hos("delete from patient where hn in ('000017011', '000017012', '000017013', '000017014')");
            Db.Hos("insert into patient (hn, pname, fname, lname, drugallergy) values ('000017011', 'นาย', 'หนึ่ง', 'โปรไฟล์', 'Penicillin'), ('000017012', 'นาง', 'สอง', 'โปรไฟล์', ''),"
                + " ('000017013', 'นาย', 'สาม', 'โปรไฟล์', ''), ('000017014', 'นาย', 'สี่', 'โปรไฟล์', '')");
            // Other admissions in these wards are removed too, so only the four seeded ones can be
            // listed.
            Db.Hos("delete from ipt where an in ('670017011', '670017012', '670017013', '670017014') or ward in ('1701', '1702', '1703')");
            // Only 670017014 has a dchdate, which keeps it off the list though its ward is in the
            // group.
            Db.Hos("insert into ipt (an, hn, regdate, ward, dchdate) values ('670017011', '000017011', '2024-05-01', '1701', null), ('670017012', '000017012', '2024-05-01', '1702', null),"
                + " ('670017013', '000017013', '2024-05-01', '1703', null), ('670017014', '000017014', '2024-05-01', '1701', '2024-05-05')");
            Db.Hos("delete from iptadm where an in ('670017011', '670017012')");
            Db.Hos("insert into iptadm (an, bedno) values ('670017011', '3'), ('670017012', '7')");
            Db.Hos("delete from s_drugitems where icode in ('1701011', '1701012')");
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values ('1701011', 'Amlodipine', '5 mg', 'tab'), ('1701012', 'Omeprazole', '20 mg', 'cap')");
            Db.Hos("delete from drugitems where icode in ('1701011', '1701012')");
            Db.Hos("insert into drugitems (icode, name, strength, units, stdtaken, unitprice, therapeutic, drugaccount) values"
                + " ('1701011', 'Amlodipine', '5 mg', 'tab', '', 1.5, 'ลดความดัน', 'ED'), ('1701012', 'Omeprazole', '20 mg', 'cap', '', 2, 'ลดกรด', 'ED')");
            Db.Hos("delete from drugusage where drugusage = 'U1701'");
            Db.Hos("insert into drugusage (drugusage, shortlist, name1, name2, name3) values ('U1701', '1x1 pc', 'รับประทานครั้งละ 1 เม็ด', 'วันละ 1 ครั้ง', 'หลังอาหารเช้า')");
            Db.Hos("delete from medplan_ipd where an in ('670017011', '670017012', '670017013', '670017014')");
            // Plans 1701102, 1701104 and 1701105 share the later last_update; only the first
            // belongs to a listed admission.
            Db.Hos("insert into medplan_ipd (med_plan_number, an, icode, drugusage, sp_use, qty, orderdate, orderstatus, frequency, last_update) values"
                + " (1701101, '670017011', '1701011', 'U1701', '', 1, '2024-05-01', 'C', '1', '2024-05-01 09:00:00'),"
                + " (1701102, '670017011', '1701012', 'U1701', '', 2, '2024-05-01', 'C', '1', '2024-05-09 10:00:00'),"
                + " (1701103, '670017012', '1701011', 'U1701', '', 1, '2024-05-01', 'C', '1', '2024-05-01 09:00:00'),"
                + " (1701104, '670017013', '1701011', 'U1701', '', 1, '2024-05-01', 'C', '1', '2024-05-09 10:00:00'),"
                + " (1701105, '670017014', '1701011', 'U1701', '', 1, '2024-05-01', 'C', '1', '2024-05-09 10:00:00')");
        }

        /// <summary>Picks the group, lists its admissions and answers the report window with its report.</summary>
        static ReportDocument Print(f_profile_print f, string button)
        {
            C<ComboBox>(f, "cb_ward").Text = Group;
            Ui.Click(f, "button1");
            ReportDocument report = null;
            // Set up before the print click so the report window it opens is read and closed; if
            // none comes up, report stays null.
            Ui.WhenShown<f_rp_std>(r => { report = (ReportDocument)r.crystalReportViewer1.ReportSource; r.Close(); });
            Ui.Click(f, button);
            return report;
        }

        [Fact]
        public void ProfilePrintListsTheGroupsAdmissionsAndPrintsTheirDrugProfiles()
        {
            Admissions();
            using (var f = new f_profile_print())
            {
                f.Show();
                // cb_ward is expected to be filled from group_ward_profile once the form is shown.
                Assert.Contains(Group, C<ComboBox>(f, "cb_ward").Items.Cast<object>().Select(Convert.ToString));
                C<DateTimePicker>(f, "d1").Value = new DateTime(2024, 5, 10);
                var report = Print(f, "bt_profile");

                var grid = C<DataGridView>(f, "dataGridView1");
                // The two undischarged admissions of wards 1701 and 1702, in this order.
                Assert.Equal(new[] { "670017011", "670017012" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["an"].Value)));
                Assert.EndsWith(@"\cr_ipd\drugprofile.rpt", report.FileName);
                Assert.Equal("เภสัชกร สิบเจ็ด", report.ParameterValues["userprint"]);
                var rows = report.DataSource.Rows.Cast<DataRow>().Select(r => r["an"] + " " + r["drugname"] + " " + r["qty"] + " " + r["wardname"]).ToList();
                // One row per plan drug: two for 670017011, one for 670017012, with ward names
                // from the ward table.
                Assert.Equal(new[] { "670017011 Amlodipine 5 mg tab 1 อายุรกรรมชาย 17", "670017011 Omeprazole 20 mg cap 2 อายุรกรรมชาย 17", "670017012 Amlodipine 5 mg tab 1 อายุรกรรมหญิง 17" }, rows);
                var first = report.DataSource.Rows[0];
                Assert.Equal("รับประทานครั้งละ 1 เม็ด", first["line1"]);
                Assert.Equal("Penicillin", first["drugallergy"]);
                // The value must be the string 1.5 for Equal to pass; it agrees with unitprice 1.5
                // times qty 1 of the first row.
                Assert.Equal("1.5", first["sumtotal"]);
            }
        }

        [Fact]
        public void RepairStickersTakeOnlyThePlanDrugsChangedInTheChosenRange()
        {
            Admissions();
            using (var f = new f_profile_print())
            {
                f.Show();
                // The range dialog is answered with one whole day, 00:00 to 23:59, when button3
                // brings it up.
                Ui.WhenShown<f_date_list>(d =>
                {
                    C<DateTimePicker>(d, "dt1").Value = new DateTime(2024, 5, 9, 0, 0, 0);
                    C<DateTimePicker>(d, "dt2").Value = new DateTime(2024, 5, 9, 23, 59, 0);
                    Ui.Click(d, "bt_ok");
                });
                C<ComboBox>(f, "cb_ward").Text = Group;
                Ui.Click(f, "button1");
                // The report is closed unread; the stickers are read from the static dtprintstkipd
                // table instead.
                Ui.WhenShown<f_rp_std>(r => r.Close());
                Ui.Click(f, "button3");
                var stickers = f_profile_print.dtprintstkipd.Rows.Cast<DataRow>().Select(r => r["an"] + " " + r["drugname"] + " " + r["qty"]).ToList();
                // Of the listed admissions' plans only Omeprazole of 670017011 was updated in that
                // day; the others keep the admission day's last_update.
                Assert.Equal(new[] { "670017011 Omeprazole 20 mg cap 2" }, stickers);
                // hn_barcode is only checked to be filled.
                Assert.NotNull(f_profile_print.dtprintstkipd.Rows[0]["hn_barcode"]);
            }
        }
    }
}
