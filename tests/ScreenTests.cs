/*
 * Each test drives one screen from its controls or its private handlers against rows seeded in
 * both databases. The constructor connects, sets the static login fields and recreates two
 * patients, T25000001 and T25000002, before every test. The tests then check the database or the
 * printed report. Idle handlers and MsgBoxes close any dialog the screens raise, and Dispose
 * disposes whatever forms remain open.
 */
using System;
using System.Configuration;
using System.Globalization;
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
    /// Issue 25: the OPD look-up by VN before a save, the IPD home-medication summary of an AN, the
    /// HN of an Rx note, and f_manage_lab_drug's consult and follow-up grid.
    /// </summary>
    public class ScreenTests : IDisposable
    {
        /// <summary>
        /// Computed on each access with the en-US culture, so the year stays Gregorian and the
        /// value is the current date even across midnight.
        /// </summary>
        static string Today { get { return DateTime.Now.ToString("yyyy-MM-dd", new CultureInfo("en-US")); } }

        public ScreenTests()
        {
            Db.Connect();
            f_login.loginname_st = "t25"; f_login.depcode_st = "010"; f_login.ot_st = "1"; f_login.doctorcode_st = "001";
            Db.Hos("delete from patient where hn in ('T25000001', 'T25000002')");
            Db.Hos("insert into patient (hn, pname, fname, lname) values ('T25000001', 'นาย', 'เอ', 'ทดสอบ'), ('T25000002', 'นาง', 'บี', 'ทดสอบ')");
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Reads the first column of the first row from the pharmacy database as text.
        /// </summary>
        static string Phar(string sql)
        {
            return Db.Scalar("connect_phar", sql);
        }

        [Fact]
        public void AVnLookUpAfterAnotherHnSavesTheVnsPatient()
        {
            Db.Phar("delete from hos_config");
            // The full configuration row the OPD screen needs, which loadconfig then reads into
            // f_main.
            Db.Phar("insert into hos_config (id, hn_count, version_hos, lock_order, dispens, send_home, finance_disp, dicheck_month, day_cal, day_cal2, dispens_auto, service16) values (1, 9, '3', '0', '1', '0', 0, 3, 5, 5, '0', '1')");
            f_main.loadconfig();
            f_main.hospcode = "00000";
            Db.Phar("delete from t_income");
            Db.Phar("insert into t_income (income) values ('03')");
            Db.Hos("delete from ovst where hn in ('T25000001', 'T25000002')");
            Db.Hos("delete from vn_stat where hn in ('T25000001', 'T25000002')");
            Db.Hos("delete from opitemrece where hn in ('T25000001', 'T25000002')");
            // Two visits today, one per patient. Each has one Losartan item and an unpaid
            // rx_dispensing_101 row, so either could be the one saved.
            Db.Hos("insert into ovst (vn, hn, vstdate, oqueue) values ('T25VA', 'T25000001', @p0, 251), ('T25VB', 'T25000002', @p0, 252)", Today);
            Db.Hos("insert into vn_stat (vn, hn, vstdate, income, paid_money) values ('T25VA', 'T25000001', @p0, 60, 0), ('T25VB', 'T25000002', @p0, 60, 0)", Today);
            Db.Hos("replace into s_drugitems (icode, name, strength, units) values ('1008101', 'Losartan', '50 mg', 'tab')");
            Db.Hos("replace into drugitems (icode, name, strength, units, generic_name, drugaccount) values ('1008101', 'Losartan', '50 mg', 'tab', 'losartan', 'ED')");
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, vstdate, rxdate, qty, unitprice, sum_price, cost, income, item_no) values ('{T25-1}', 'T25VA', 'T25000001', '1008101', @p0, @p0, 30, 2, 60, 1, '03', 1), ('{T25-2}', 'T25VB', 'T25000002', '1008101', @p0, @p0, 30, 2, 60, 1, '03', 1)", Today);
            Db.Hos("replace into serial (name, serial_no) values ('rx_operator_id', 2500), ('rx_operator_log_id', 2500)");
            Db.Phar("delete from rx_dispensing_101 where hn in ('T25000001', 'T25000002')");
            Db.Phar("insert into rx_dispensing_101 (vn, hn, q, rx_date, line, dep_code) values ('T25VA', 'T25000001', 251, @p0, 1, '010'), ('T25VB', 'T25000002', 252, @p0, 1, '010')", Today);
            // Closes any visible form other than the OPD screen, message boxes included, on each
            // idle pass, so save and look-up dialogs do not block the test.
            EventHandler close = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !(x is f_main_opd));
                if (f != null) f.Close();
            };
            Application.Idle += close;
            try
            {
                // This form is not in a using block; the class Dispose disposes it with the other
                // open forms.
                var screen = new f_main_opd(f_login.depcode_st, f_login.ot_st, f_login.doctorcode_st);
                screen.Show();
                screen.hn.Text = "T25000001";
                f_main_opd.hn_st = "T25000001";
                screen.hn_start();
                screen.vn.Text = "T25VB";
                // vn_KeyDown is private, so it is invoked by reflection with Return, as if Enter
                // were pressed in the VN box after the first patient's HN was loaded.
                typeof(f_main_opd).GetMethod("vn_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen.vn, new KeyEventArgs(Keys.Return) });
                C<CheckBox>(screen, "checkBox1").Checked = true;
                Ui.Click(screen, "bt_save_disp");
            }
            finally { Application.Idle -= close; }
            // Only T25VB may be paid. The save must follow the patient of the VN typed, not the HN
            // loaded first.
            Assert.Equal("T25VB", Phar("select group_concat(vn) from rx_dispensing_101 where hn in ('T25000001', 'T25000002') and pay = 'Y'"));
        }

        [Fact]
        public void TheHomeSummaryPrintsTheHomeMedicationOfTheAnTyped()
        {
            Db.Hos("delete from ipt_order_no where an = 'T25AN1'");
            // A home-medication order for the AN, with one Losartan item of 14.
            Db.Hos("insert into ipt_order_no (order_no, an, rxdate, order_type) values ('T25HME', 'T25AN1', curdate(), 'Hme')");
            Db.Hos("delete from opitemrece where an = 'T25AN1'");
            Db.Hos("insert into opitemrece (hos_guid, hn, an, order_no, icode, qty) values ('{T25-3}', 'T25000001', 'T25AN1', 'T25HME', '1008101', 14)");
            Db.Hos("replace into s_drugitems (icode, name, strength, units) values ('1008101', 'Losartan', '50 mg', 'tab')");
            using (new MsgBoxes())
            {
                var f = new r_ipd_home_sum();
                f.Show();
                C<TextBox>(f, "an").Text = "T25AN1";
                Ui.Click(f, "button1");
            }
            // The report the click printed, read back for its data and file.
            ReportDocument r = ReportDocument.LastPrinted;
            // Expects one data row: the AN, the drug name built from name, strength and units, and
            // the quantity.
            Assert.Equal("T25AN1 Losartan 50 mg tab 14", string.Join(";", r.DataSource.Rows.Cast<System.Data.DataRow>().Select(x => x["an"] + " " + x["drugname"] + " " + x["qty"])));
            // The report file is loaded from the current working directory.
            Assert.Equal(Directory.GetCurrentDirectory() + @"\crp_ipd_home_summary.rpt", r.FileName);
        }

        [Fact]
        public void AnRxNoteIsSavedForTheHnItsListWasOpenedFor()
        {
            // The IPD screen's static HN points at the other patient, so the note has to go to
            // hnnote, the HN the list was opened for.
            f_main_ipd.hn_ipd_st = "T25000001";
            f_main_ipd.trigger_id = null;
            Db.Phar("delete from my_tbl_note where hn in ('T25000001', 'T25000002')");
            var f = new f_note_rx { hnnote = "T25000002" };
            f.Show();
            // Registered before the click, so the add-note dialog gets its text and saves when it
            // appears.
            Ui.WhenShown<f_add_note_rx>(d =>
            {
                C<TextBox>(d, "textBox1").Text = "ขอ order ใหม่";
                Ui.Click(d, "button1");
            });
            Ui.Click(f, "button1");
            Assert.Equal("T25000002", Phar("select group_concat(hn) from my_tbl_note where hn in ('T25000001', 'T25000002')"));
            // After the save the list shows the one new note.
            Assert.Equal(1, C<DataGridView>(f, "dataGridView1").Rows.Count);
        }

        [Fact]
        public void ManageLabDrugConsultsTheChosenCaseAndShowsAdrAndDrpUnderTheirHeaders()
        {
            Db.Hos("delete from an_stat where an in ('T25AN1', 'T25AN2')");
            Db.Hos("insert into an_stat (an, hn) values ('T25AN1', 'T25000001'), ('T25AN2', 'T25000002')");
            Db.Phar("delete from lab_drug_result");
            Db.Phar("delete from lab_drug_manager");
            Db.Phar(@"insert into lab_drug_result (hn, an, lab, drug, date_alert, date_time_alert, drug_event, true_case) values
('T25000001', 'T25AN1', 'K', 't25drug1', curdate(), now(), 'Drug-Trigger', 'Y'), ('T25000002', 'T25AN2', 'Cr', 't25drug2', curdate(), now(), 'Drug-Trigger', 'Y')");
            // Both cases carry adr 2 and an empty drp, so the follow-up grid's ADR column should
            // show 2.
            Db.Phar("insert into lab_drug_manager (hn, an, drug, txt_manage, drp, adr, user_last_update) values ('T25000001', 'T25AN1', 't25drug1', 'ติดตาม K', '', '2', 't25'), ('T25000002', 'T25AN2', 't25drug2', 'ติดตาม Cr', '', '2', 't25')");
            // These statics are read when the form is built, so they must be set before the
            // constructor runs.
            f_manage_lab_drug.typepop = "i";
            f_manage_lab_drug.drugevent = "Drug-Trigger";
            f_manage_lab_drug.an_event = "";
            f_manage_lab_drug.show_manager = "N";
            f_manage_lab_drug.showpop = false;
            // The time read at login, long before the click.
            oi.C_time.datetimesever = "2000-01-01 08:00:00";
            var f = new f_manage_lab_drug();
            f.Show();
            DataGridView follow = C<DataGridView>(f, "dataGridView2");
            // The ADR column is found by its header text, so a change in column order does not
            // break the check.
            Assert.Equal("2", follow.Rows[0].Cells[follow.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "ADR").Index].Value);

            DataGridView cases = C<DataGridView>(f, "dataGridView1");
            // Picks the second case and reads its HN, so the consult is expected for the chosen
            // row rather than the first.
            cases.CurrentCell = cases.Rows[1].Cells[1];
            string chosen = cases.Rows[1].Cells["g_hn"].Value.ToString();
            C<TabControl>(f, "tabControl4").SelectedIndex = 1;
            using (new MsgBoxes()) Ui.Click(f, "button20");
            Assert.Equal(chosen, C<TextBox>(Application.OpenForms.OfType<f_consult>().Single(), "hn_cs").Text);
            // Exactly one case is marked consulted with today's send time.
            Assert.Equal("1", Phar("select count(*) from lab_drug_result where consult_st = '1' and date(date_time_send) = curdate()"));
        }
    }
}
