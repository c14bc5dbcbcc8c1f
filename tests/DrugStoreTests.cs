/*
 * Seeds fixture rows, opens the drug store monitor and screening forms, sets their controls by
 * name, and checks grids and counter text boxes. Referral rows go through Inter under the
 * connect_inter key. Patients, visits, labs and code tables go through Db.Hos. Before opening a
 * form, each test deletes and reinserts its own rows, keyed by test HNs, VNs, store codes and lab
 * numbers, so a run does not depend on another run's leftovers. xUnit builds a new instance for
 * every fact, so the constructor and Dispose bracket every test, and Dispose removes any form a
 * test left open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Refills at a community drug store: the follow-up of referred patients (f_drugstroe_monitor,
    /// reading the internet database's stand-in) and the screening of HT patients for referral
    /// (f_rp_screen_drugstroe).
    /// </summary>
    public class DrugStoreTests : IDisposable
    {
        /// <summary>
        /// Runs before each test, since xUnit makes a new instance of the class for every fact.
        /// </summary>
        public DrugStoreTests()
        {
            Db.Connect();
        }

        /// <summary>
        /// Copies Application.OpenForms into a list first, because disposing a form takes it out of
        /// that collection and would break an enumeration over the live one.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>
        /// Searches the whole control tree, since searchAllChildren is true, and takes the first
        /// match. A missing name throws IndexOutOfRangeException and a control of another type
        /// throws InvalidCastException, so the test fails at the look-up itself.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Inter(string sql, params object[] values) { Db.Exec("connect_inter", sql, values); }

        /// <summary>
        /// Reads the named column of every row in grid order. Convert.ToString turns a null or
        /// DBNull cell into an empty string, which is why an empty diagnosis compares equal to ""
        /// further down.
        /// </summary>
        static List<string> Column(DataGridView g, string column)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        // ---- follow-up of referred patients ----

        static void Order(string hn, string vn, string store, string storeName, string format, int seq, string datesend, string datedispens)
        {
            // Writes one round of a referral. seq is the round number within the VN, daterecieve
            // is computed as one day after datesend, and a null datedispens leaves the round
            // undispensed. The other columns are fixed, so rows of one VN differ only in round,
            // dates and dispensing.
            Inter("insert into drugstroe_order (hn, vn, ptname, pttel, drugstroeid, drugstroename, format_send, day_interval, amount, seq, dateprepare, datesend, daterecieve, usersend, userrecieve, mr_text, adr_text, note_text, age, drugallergy, oapp, cid, datedispens)"
                + " values (@p0, @p1, 'นายทดสอบ สิบสี่', '0810000014', @p2, @p3, @p4, 30, 2, @p5, '2001-05-01', @p6, date_add(@p6, interval 1 day), 'เภสัชกร ทดสอบ', '', '', '', '', '60', '', '2', '3100000000140', @p7)",
                hn, vn, store, storeName, format, seq, datesend, datedispens);
        }

        /// <summary>
        /// Builds the referral data that both monitor tests read: stores S14A and S14B, three order
        /// rows, and drug lines for one round.
        /// </summary>
        static void Referrals()
        {
            Inter("delete from drugstroe where pharmcode in ('S14A', 'S14B')");
            Inter("insert into drugstroe (pharmcode, drugstroename, tel) values ('S14A', 'ร้านยาทดสอบ ก', '020000001'), ('S14B', 'ร้านยาทดสอบ ข', '020000002')");
            // Deletes every drugstroe_order row, not only the test VNs, so the monitor's counts
            // are exactly those of the three rows below.
            Inter("delete from drugstroe_order");
            Inter("delete from drugstroe_detail where vn in ('010501140001', '010501140002')");
            // a refill in two rounds at store A (the first dispensed), a single fill at store B
            Order("H14M1", "010501140001", "S14A", "ร้านยาทดสอบ ก", "Refill", 1, "2001-05-31", "2001-06-01 10:00:00");
            // Round 2 of the same VN, sent 2001-06-30 and not dispensed. Store A therefore has two
            // rounds of one refill prescription, with one round dispensed.
            Order("H14M1", "010501140001", "S14A", "ร้านยาทดสอบ ก", "Refill", 2, "2001-06-30", null);
            // The fill format with a null datedispens leaves store B's single fill undispensed.
            Order("H14M2", "010501140002", "S14B", "ร้านยาทดสอบ ข", "fill", 1, "2001-05-02", null);
            // Only round 2 of H14M1 gets a drug line, and that is the round the first test opens
            // in the detail form.
            Inter("insert into drugstroe_detail (vn, seq, drug_send, drug_use, qty_send, drug_old, drug_use_old, qty_old, tmt, icode)"
                + " values ('010501140001', 2, 'Amlodipine 5 mg', 'วันละ 1 เม็ด', '30', 'Amlodipine 5 mg', 'วันละ 1 เม็ด', '30', '', '1000877')");
        }

        [Fact]
        public void MonitorListsTheReferredPatientSumsTheStoresAndShowsARoundsDrugs()
        {
            Referrals();
            using (var f = new f_drugstroe_monitor())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                // The grid has one row per order row, so H14M1 appears once for each round.
                // Sorting makes the check independent of the grid's own order.
                Assert.Equal(new[] { "H14M1", "H14M1", "H14M2" }, Column(grid, "dg_hn").OrderBy(x => x));
                // Traced from the three rows: 3 order rows, 2 distinct HNs, 2 rows with the Refill
                // format and 1 with fill.
                Assert.Equal("3", C<TextBox>(f, "pres_id").Text);
                Assert.Equal("2", C<TextBox>(f, "pres_hn").Text);
                Assert.Equal("2", C<TextBox>(f, "pres_refill").Text);
                Assert.Equal("1", C<TextBox>(f, "press_fill").Text);

                // per store: prescriptions, refill prescriptions, fill rounds, rounds, refill
                // prescriptions dispensed, refill rounds dispensed, fill dispensed, total dispensed
                var sum = C<DataGridView>(f, "dataGridView2");
                // Column 0 holds the store code. Single fails if S14A is in no row or in more than
                // one.
                var a = sum.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "S14A");
                // Enumerable.Range(2, 8) yields columns 2 to 9. For S14A: one VN, one refill, no
                // fill, 2 rounds, that refill dispensed in 1 round, no fill dispensed, and 1
                // dispensed in total.
                Assert.Equal(new[] { "1", "1", "0", "2", "1", "1", "0", "1" }, Enumerable.Range(2, 8).Select(i => Convert.ToString(a.Cells[i].Value)));
                // The last row is the total row, labelled in column 0.
                var total = sum.Rows[sum.Rows.Count - 1];
                Assert.Equal("รวม", total.Cells[0].Value);
                // Store B adds one VN, one fill round and one more round, with nothing dispensed.
                // So prescriptions, fill rounds and rounds each rise by one, and the other figures
                // stay at store A's.
                Assert.Equal(new[] { "2", "1", "1", "3", "1", "1", "0", "1" }, Enumerable.Range(2, 8).Select(i => Convert.ToString(total.Cells[i].Value)));

                // the second round of H14M1: its drugs in the detail form
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["seq"].Value) == "2").Cells["dg_hn"];
                // drugs stays null unless the detail form's lambda runs, so a detail form that
                // never opens fails the last assertion instead of passing it.
                List<string> drugs = null;
                // The lambda copies the dgv_detail column into drugs and then closes the detail
                // form, so the monitor is the only form left open.
                Ui.WhenShown<f_drugstroe_detail>(d => { drugs = Column(C<DataGridView>(d, "dgv_detail"), "ยาที่ส่ง"); d.Close(); });
                Ui.Click(f, "button1");
                // The single Amlodipine line is the drugstroe_detail row seeded for round 2, the
                // round picked by the current cell.
                Assert.Equal(new[] { "Amlodipine 5 mg" }, drugs);
            }
        }

        [Fact]
        public void MonitorDateRangeKeepsTheChosenStoreOrAllStores()
        {
            Referrals();
            using (var f = new f_drugstroe_monitor())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                // range sets both pickers of f_date_list and clicks its bt_ok, then clicks button3
                // on the monitor. Each call repeats the whole step, so it applies under whatever
                // store the combo box holds.
                Action<string, string> range = (from, to) =>
                {
                    Ui.WhenShown<f_date_list>(d =>
                    {
                        C<DateTimePicker>(d, "dt1").Value = DateTime.Parse(from);
                        C<DateTimePicker>(d, "dt2").Value = DateTime.Parse(to);
                        Ui.Click(d, "bt_ok");
                    });
                    Ui.Click(f, "button3");
                };

                // Only the round-2 row of H14M1 has a send date (2001-06-30) after June 15. Each
                // HN therefore appears once.
                range("2001-05-01 00:00", "2001-06-15 23:59");
                Assert.Equal(new[] { "H14M1", "H14M2" }, Column(grid, "dg_hn").OrderBy(x => x));

                // With S14B chosen, the same range leaves H14M2 alone, so no sort is needed.
                C<ComboBox>(f, "drugstroe").SelectedValue = "S14B";
                range("2001-05-01 00:00", "2001-06-15 23:59");
                Assert.Equal(new[] { "H14M2" }, Column(grid, "dg_hn"));
            }
        }

        // ---- screening ----

        static void Patient(string hn, string amppart)
        {
            // Recreates the patient with chwpart 46 and tmbpart 01. amppart is the varied part:
            // the tests count 01 as in the district and 08 or 13 as outside it.
            Db.Hos("delete from patient where hn = @p0", hn);
            Db.Hos("insert into patient (hn, pname, fname, lname, chwpart, amppart, tmbpart) values (@p0, 'นาย', 'ทดสอบ', @p0, '46', @p1, '01')", hn, amppart);
            // Clears the HN's rows in the six visit, drug, diagnosis, screen and lab-head tables,
            // so each patient starts with no earlier visits. The table names are literals, and
            // only the HN is a parameter.
            foreach (var t in new[] { "ovst", "vn_stat", "opitemrece", "ovstdiag", "opdscreen", "lab_head" }) Db.Hos("delete from " + t + " where hn = @p0", hn);
        }

        static void Visit(string hn, string vn, string date, string pttype, string spclty, string icd10, string icode, int bps)
        {
            // Writes the visit to both ovst and vn_stat with the same date, clinic (spclty) and
            // pttype, under department 014, which Codes names.
            Db.Hos("insert into ovst (vn, hn, vstdate, spclty, main_dep, pttype) values (@p0, @p1, @p2, @p3, '014', @p4)", vn, hn, date, spclty, pttype);
            Db.Hos("insert into vn_stat (vn, hn, vstdate, spclty, pttype) values (@p0, @p1, @p2, @p3, @p4)", vn, hn, date, spclty, pttype);
            // Writes one drug line of 30 units per visit. The VN doubles as hos_guid.
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, vstdate, rxdate, qty) values (@p0, @p0, @p1, @p2, @p3, @p3, 30)", vn, hn, icode, date);
            // A null icd10 writes no diagnosis for the visit. The screening test uses this for
            // patients whose diagnosis must come from another visit or from none.
            if (icd10 != null) Db.Hos("insert into ovstdiag (vn, hn, vstdate, icd10) values (@p0, @p1, @p2, @p3)", vn, hn, date, icd10);
            // bps is the only varied reading, and bpd is always 80. The tests use 130 and 120
            // where the criteria are met and 150 where they are not.
            Db.Hos("insert into opdscreen (vn, hn, vstdate, bps, bpd) values (@p0, @p1, @p2, @p3, 80)", vn, hn, date, bps);
        }

        static void Egfr(string hn, string vn, int number, string result)
        {
            // lab_order is cleared by number here, while the HN's lab_head rows are cleared by
            // Patient. Egfr therefore runs after Patient for the same HN.
            Db.Hos("delete from lab_order where lab_order_number = @p0", number);
            Db.Hos("insert into lab_head (lab_order_number, vn, hn, order_date) values (@p0, @p1, @p2, '2001-03-01')", number, vn, hn);
            // Lab item 870 carries the result as text, so a value such as "72.5" reaches the form
            // as written.
            Db.Hos("insert into lab_order (lab_order_number, lab_items_code, lab_order_result) values (@p0, 870, @p1)", number, result);
        }

        static void Codes()
        {
            // U4 maps to UCS and S4 to SSS through hipdata_code. This is how the screening test
            // separates the UCS visits from the one that is not.
            Db.Hos("delete from pttype where pttype in ('U4', 'S4')");
            Db.Hos("insert into pttype (pttype, name, hipdata_code) values ('U4', 'บัตรทอง', 'UCS'), ('S4', 'ประกันสังคม', 'SSS')");
            Db.Hos("delete from drugitems where icode = '1000877'");
            Db.Hos("insert into drugitems (icode, name, strength, units) values ('1000877', 'Amlodipine', '5 mg', 'tab')");
            // Clinic 15 is the PCU that chk_pcu selects in the screening test, and 01 is the
            // clinic of the other visits.
            Db.Hos("delete from spclty where spclty in ('01', '15')");
            Db.Hos("insert into spclty (spclty, name) values ('01', 'อายุรกรรม'), ('15', 'PCU')");
            Db.Hos("delete from kskdepartment where depcode = '014'");
            Db.Hos("insert into kskdepartment (depcode, department) values ('014', 'ห้องตรวจอายุรกรรม')");
        }

        static f_rp_screen_drugstroe Search(string choice, string date, bool pcu)
        {
            // Both pickers get the same day, so the search covers only the seeded visit date.
            // Setting comboBox1's Text picks the report. The form is returned still open, and each
            // caller disposes it with using.
            var f = new f_rp_screen_drugstroe();
            f.Show();
            C<DateTimePicker>(f, "dt1").Value = DateTime.Parse(date);
            C<DateTimePicker>(f, "dt2").Value = DateTime.Parse(date);
            C<CheckBox>(f, "chk_pcu").Checked = pcu;
            C<ComboBox>(f, "comboBox1").Text = choice;
            Ui.Click(f, "bt_search");
            return f;
        }

        [Fact]
        public void HypertensionListCountsWhoMeetsTheCriteriaInAndOutOfTheDistrict()
        {
            Codes();
            // in the district: UCS, bps 130, eGFR 72 (meets); out of the district (08, 13): bps 150
            // (does not meet) and bps 120, eGFR 75 (meets); a diabetic in the district is not listed
            Patient("H14S1", "01"); Visit("H14S1", "010314140001", "2001-03-14", "U4", "01", "I10", "1000877", 130); Egfr("H14S1", "010314140001", 140001, "72");
            Patient("H14S2", "08"); Visit("H14S2", "010314140002", "2001-03-14", "U4", "01", "I10", "1000877", 150);
            Patient("H14S3", "13"); Visit("H14S3", "010314140003", "2001-03-14", "U4", "01", "I10", "1000877", 120); Egfr("H14S3", "010314140003", 140003, "75");
            Patient("H14S4", "01"); Visit("H14S4", "010314140004", "2001-03-14", "U4", "01", "E11", "1000877", 120);

            using (var f = Search("ความดัน", "2001-03-14", false))
            {
                // H14S4, diagnosed E11, is left out. The other three hypertension patients are
                // listed whether or not they meet the criteria.
                Assert.Equal(new[] { "H14S1", "H14S2", "H14S3" }, Column(C<DataGridView>(f, "dataGridView1"), "hn").OrderBy(x => x));
                // In the district, only H14S1, who meets, gives 1, 1, 0. Outside, H14S2 (bps 150,
                // no eGFR) fails and H14S3 (bps 120, eGFR 75) meets, giving 2, 1, 1.
                Assert.Equal(new[] { "1", "1", "0", "2", "1", "1" },
                    new[] { "allin", "okin", "notin", "allout", "okout", "notout" }.Select(n => C<TextBox>(f, n).Text));
            }
        }

        [Fact]
        public void AsthmaListReadsADecimalEgfrAndCountsALowOneOutOfTheDistrictAsNotMet()
        {
            Codes();
            // Adds Salbutamol as item 1000805, the drug of both asthma visits.
            Db.Hos("delete from drugitems where icode = '1000805'");
            Db.Hos("insert into drugitems (icode, name, strength, units) values ('1000805', 'Salbutamol', '100 mcg', 'inh')");
            // in the district eGFR 72.5 (meets); out of the district (08) eGFR 55 (does not meet)
            Patient("H14A1", "01"); Visit("H14A1", "010316140001", "2001-03-16", "U4", "01", "J459", "1000805", 130); Egfr("H14A1", "010316140001", 140011, "72.5");
            Patient("H14A2", "08"); Visit("H14A2", "010316140002", "2001-03-16", "U4", "01", "J459", "1000805", 130); Egfr("H14A2", "010316140002", 140012, "55");

            using (var f = Search("หอบหืด", "2001-03-16", false))
            {
                // H14A1 meets with the text "72.5", so a decimal eGFR is read. H14A2 outside the
                // district, with 55, counts under notout, giving 1, 0, 1.
                Assert.Equal(new[] { "1", "1", "0", "1", "0", "1" },
                    new[] { "allin", "okin", "notin", "allout", "okout", "notout" }.Select(n => C<TextBox>(f, n).Text));
            }
        }

        [Fact]
        public void ScreeningForTheStoreListsUcsVisitsOfTheClinicWithHypertensionFirst()
        {
            Codes();
            // H14T2 has I10 on an earlier visit; H14T3 is not UCS; H14T4 was seen at the PCU (15)
            Patient("H14T1", "01"); Visit("H14T1", "010315140001", "2001-03-15", "U4", "01", null, "1000877", 130);
            Patient("H14T2", "01"); Visit("H14T2", "010315140002", "2001-03-15", "U4", "01", null, "1000877", 130);
            // An I10 row on an earlier date, under a VN with no ovst row, is H14T2's only
            // hypertension diagnosis.
            Db.Hos("insert into ovstdiag (vn, hn, vstdate, icd10) values ('010101140002', 'H14T2', '2001-01-01', 'I10')");
            Patient("H14T3", "01"); Visit("H14T3", "010315140003", "2001-03-15", "S4", "01", "I10", "1000877", 130);
            Patient("H14T4", "01"); Visit("H14T4", "010315140004", "2001-03-15", "U4", "15", "I10", "1000877", 130);

            using (var f = Search("คัดกรองไปร้านขายยา(ความดัน)", "2001-03-15", false))
            {
                var grid = C<DataGridView>(f, "dataGridView1");
                // H14T3 (S4, not UCS) and H14T4 (clinic 15) are dropped. H14T2, with I10 on
                // record, comes before H14T1, who has none.
                Assert.Equal(new[] { "H14T2", "H14T1" }, Column(grid, "hn"));
                // dx shows the earlier I10 for H14T2 and is empty for H14T1, whose visit had no
                // diagnosis.
                Assert.Equal(new[] { "I10", "" }, Column(grid, "dx"));
            }
            // With chk_pcu checked, only the PCU visit is listed, and clinic 01's H14T1 and H14T2
            // drop out.
            using (var f = Search("คัดกรองไปร้านขายยา(ความดัน)", "2001-03-15", true))
            {
                Assert.Equal(new[] { "H14T4" }, Column(C<DataGridView>(f, "dataGridView1"), "hn"));
            }
        }
    }
}
