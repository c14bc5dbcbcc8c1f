/*
 * Each test seeds its own keys in the pharmacy and hospital databases, fills a report form's
 * inputs, clicks its search button and reads the cells of the resulting grid. Every seed deletes
 * its keys before inserting them, so a rerun starts from the same rows. The constructor connects
 * before each test, because xUnit builds a new instance for every fact. Dispose then clears any
 * form or dialog the test left open. The helper C finds controls by name across nested containers,
 * so the tests do not depend on the layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// OPD statistics (f_rp_opd1), patients by diagnosis (f_patient_dx) and drug price changes
    /// (f_drugcatalog): each form's main query through its own button.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per fact, so Db.Connect runs before every test, not once for
        /// the class.
        /// </summary>
        public ReportTests()
        {
            Db.Connect();
        }

        public void Dispose()
        {
            // ToList copies the open forms first, because disposing a form takes it out of
            // Application.OpenForms and that would break an enumeration in progress. Dialogs
            // opened by a test are disposed here too.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        static T C<T>(Form f, string name) where T : Control
        {
            // Find with true searches every nested container. If no control has the name, [0]
            // throws; a control of another type fails the cast; if several controls share the
            // name, the first found is used.
            return (T)f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void WaitTimeSummaryCountsOnlyTheQueueLineChosen()
        {
            Db.Phar("delete from depart_phar where dep_code = '913'");
            Db.Phar("insert into depart_phar (dep_code, depart_phar) values ('913', 'OPD ทดสอบ')");
            Db.Hos("delete from kskdepartment where depcode = '913'");
            Db.Hos("insert into kskdepartment (depcode, department) values ('913', 'ห้องยาทดสอบ')");
            Db.Phar("delete from ot where ot = 'T3'");
            Db.Phar("insert into ot (ot, name_ot) values ('T3', 'เวรทดสอบ')");
            Db.Hos("delete from doctor where code = 'T13'");
            Db.Hos("insert into doctor (code, name) values ('T13', 'ภก. ทดสอบ')");
            Db.Phar("delete from rx_dispensing_101 where rx_date = '2019-02-05'");
            Db.Phar(@"insert into rx_dispensing_101 (vn, hn, q, line, dep_code, ot, rx_date, rx_start, rx_call, user_rx_dispens, pay, itemcount, not_watime) values
('T13V1', 'T13H1', 1, 1, '913', 'T3', '2019-02-05', '2019-02-05 08:00:00', '2019-02-05 08:10:00', 'T13', 'Y', 2, '0'),
('T13V2', 'T13H2', 2, 1, '913', 'T3', '2019-02-05', '2019-02-05 08:05:00', '2019-02-05 08:25:00', 'T13', 'Y', 4, '0'),
('T13V3', 'T13H3', 3, 2, '913', 'T3', '2019-02-05', '2019-02-05 08:05:00', '2019-02-05 08:55:00', 'T13', 'Y', 9, '0')");
            // Only T13H1 has an appointment on that day, which gives the count of 1 asserted in
            // cell 2.
            Db.Hos("delete from oapp where nextdate = '2019-02-05'");
            Db.Hos("insert into oapp (hn, nextdate) values ('T13H1', '2019-02-05')");

            using (var f = new f_rp_opd1())
            {
                f.Show();
                C<ComboBox>(f, "rpname").Text = "ข้อมูลสรุปเวลารอคอยการจ่ายยา";
                C<DateTimePicker>(f, "dt1").Value = new DateTime(2019, 2, 5);
                C<DateTimePicker>(f, "dt2").Value = new DateTime(2019, 2, 5);
                Ui.WhenShown<QpharMS.f_q_group>(d => { C<ComboBox>(d, "cb_line").Text = "1"; Ui.Click(d, "bt_ok"); });
                Ui.Click(f, "bt_search");

                var g = C<DataGridView>(f, "dgv_rp");
                Assert.Equal(1, g.Rows.Count);
                var r = g.Rows[0];
                Assert.Equal("2019-02-05", r.Cells[1].Value);
                Assert.Equal("1", r.Cells[2].Value);      // appointments that day
                Assert.Equal("2", r.Cells[3].Value);      // prescriptions of line 1
                Assert.Equal("3.00", r.Cells[4].Value);   // items per prescription
                Assert.Equal("10.00", r.Cells[10].Value); // shortest wait
                Assert.Equal("20.00", r.Cells[11].Value); // longest wait
                Assert.Equal("15.00", r.Cells[12].Value); // average wait

                // The precheck workload gives each line's share as a percentage, as the whole day's.
                Db.Phar("update rx_dispensing_101 set user_rx_precheck = 'T13' where vn = 'T13V1'");
                C<ComboBox>(f, "rpname").Text = "ภาระงาน Precheck";
                Ui.Click(f, "bt_search");
                Assert.Equal("33.33|50.00", g.Rows[0].Cells[3].Value + "|" + g.Rows[0].Cells[6].Value);
            }
        }

        [Fact]
        public void PatientsFoundByTheIcd10Typed()
        {
            // Also removes every J459 diagnosis, whatever its HN, so the only J459 rows left are
            // the ones seeded here.
            Db.Hos("delete from ovstdiag where hn in ('T13H1', 'T13H2') or icd10 = 'J459'");
            Db.Hos("delete from patient where hn in ('T13H1', 'T13H2')");
            Db.Hos("delete from icd101 where code in ('J459', 'I10')");
            Db.Hos(@"insert into patient (hn, pname, fname, lname) values ('T13H1', 'นาย', 'หืด', 'ทดสอบ'), ('T13H2', 'นาง', 'ความดัน', 'ทดสอบ')");
            Db.Hos(@"insert into icd101 (code, name) values ('J459', 'Asthma, unspecified'), ('I10', 'Essential (primary) hypertension')");
            // Of the three visits only T13V1 qualifies: T13V2 is I10, and T13V3 is J459 but dated
            // December 2018, outside the February range picked below.
            Db.Hos(@"insert into ovstdiag (vn, hn, vstdate, icd10, diagtype) values
('T13V1', 'T13H1', '2019-02-05', 'J459', '1'), ('T13V2', 'T13H2', '2019-02-05', 'I10', '1'), ('T13V3', 'T13H1', '2018-12-01', 'J459', '1')");

            using (var f = new f_patient_dx())
            {
                f.Show();
                C<ComboBox>(f, "cb_depart").Text = "OPD";
                C<ComboBox>(f, "comboBox2").Text = "กำหนด ICD10 เอง";
                // The criterion is typed the way a user would type it in this box, with the
                // comparison and the quoted code.
                C<RichTextBox>(f, "richTextBox1").Text = "= 'J459' ";
                C<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2019, 2, 1);
                C<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2019, 2, 28);
                Ui.Click(f, "button1");

                var dt = (System.Data.DataTable)C<DataGridView>(f, "dataGridView1").DataSource;
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("T13V1", dt.Rows[0]["vn"]);
                // The patient name is pname and fname joined directly, then a space, then lname.
                Assert.Equal("นายหืด ทดสอบ", dt.Rows[0]["namept"]);
                Assert.Equal("Asthma, unspecified", dt.Rows[0]["name"]);
            }
        }

        [Fact]
        public void DrugWhosePriceDiffersFromTheCatalogueIsListed()
        {
            Db.Hos("delete from drugitems where icode in ('T13A', 'T13B')");
            // Strength and units are stored with leading spaces, and the expected name
            // "Paracetamol 500 mg TAB" relies on them, so the name is joined to them with no
            // separator.
            Db.Hos(@"insert into drugitems (icode, name, strength, units, istatus, unitprice) values
('T13A', 'Paracetamol', ' 500 mg', ' TAB', 'Y', 1.5), ('T13B', 'Amoxicillin', ' 500 mg', ' CAP', 'Y', 2)");
            Db.Phar("delete from drugcatalog where HOSPDRUGCODE in ('T13A', 'T13B')");
            // T13A's catalogue price of 1.25 differs from its hospital price of 1.5, while T13B is
            // 2 in both, so only T13A should be listed.
            Db.Phar("insert into drugcatalog (HOSPDRUGCODE, UNITPRICE) values ('T13A', 1.25), ('T13B', 2)");

            using (var f = new f_drugcatalog())
            {
                f.Show();
                Ui.Click(f, "button1");

                var rows = C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells[0].Value).StartsWith("T13")).ToList();
                Assert.Single(rows);
                Assert.Equal("T13A", rows[0].Cells[0].Value);
                Assert.Equal("Paracetamol 500 mg TAB", rows[0].Cells[1].Value);
                // The hospital price comes first and the catalogue price second, both as text.
                Assert.Equal("1.5", rows[0].Cells[2].Value);
                Assert.Equal("1.25", rows[0].Cells[3].Value);
            }
        }
    }
}
