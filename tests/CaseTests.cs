/*
 * Drives the alert-management form and the IPD Rx note form against seeded rows, checking both
 * what the grids show and what is stored in the pharmacy tables. The constructor resets the rows
 * each test relies on and records the id of the seeded alert in alert. It also sets the static
 * settings of f_manage_lab_drug and f_login, because static fields keep their values from earlier
 * tests. Tests open a form, drive its controls and dialogs by name through C, then check grid
 * cells or read rows back with Phar. Dispose closes every form still open afterwards.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// ADE / Trigger / Drug-Lab case management (f_manage_lab_drug with trigger.f_manage and
    /// f_rp_drug_event) and IPD Rx notes (f_note_rx with f_add_note_rx). These come into the
    /// build with f_main_opd (hn_st), oi.ipd (openformipd) and f_main_ipd (hn_ipd_st,
    /// trigger_id, open_rxnote, dtopduser).
    /// </summary>
    public class CaseTests : IDisposable
    {
        /// <summary>
        /// Id of the alert row inserted by the constructor, taken as max(id) right after the
        /// insert; tests compare it with the shown id, the lab_drug_manager id and the report
        /// grid's g_id cell.
        /// </summary>
        int alert;

        public CaseTests()
        {
            Db.Connect();
            // Later saves are expected to record this login name in user_send, user_follow,
            // manage_user, manager_user and user_ans_note.
            f_login.loginname_st = "t19_user";
            f_login.depcode_st = "010";
            // Each seed row is deleted before it is inserted, so a rerun, or a run after a test
            // failed halfway, starts from the same rows.
            Db.Hos("delete from opduser where loginname = 't19_user'");
            Db.Hos("insert into opduser (loginname, name) values ('t19_user', 'เภสัชกร สิบเก้า')");
            Db.Hos("delete from an_stat where an in ('T19AN1', 'T19AN2')");
            // T19AN1 has a null dchdate and is the admission the alert points at; T19AN2 has a
            // dchdate and belongs to T19HN2, the other patient used by the Rx note test.
            Db.Hos("insert into an_stat (an, hn, dchdate) values ('T19AN1', 'T19HN', null), ('T19AN2', 'T19HN2', '2026-01-01')");
            Db.Hos("delete from patient where hn = 'T19HN'");
            Db.Hos("insert into patient (hn, pname, fname, lname) values ('T19HN', 'นาย', 'ทดสอบ', 'สิบเก้า')");
            Db.Hos("delete from ward where ward = 'T19'");
            Db.Hos("insert into ward (ward, name) values ('T19', 'หอทดสอบ')");
            // These tables are emptied outright rather than filtered by patient, so tests can read
            // Rows[0] and compare row counts directly.
            Db.Phar("delete from lab_drug_result");
            Db.Phar("delete from lab_drug_manager");
            Db.Phar("delete from lab_drug_appropriate");
            // Code '1' is the one the rating test expects to see back by its name in the manage
            // grid.
            Db.Phar("insert into lab_drug_appropriate (appropriate, appropriate_name) values ('1', 'เหมาะสม'), ('2', 'ไม่เหมาะสม')");
            Db.Phar(@"insert into lab_drug_result (hn, an, lab, drug, lab_now, ward, user_alert, date_alert, date_time_alert, drug_event, true_case, trigger_st)
                values ('T19HN', 'T19AN1', 'K', 'spironolactone', '6.1', 'T19', 't19_user', curdate(), now(), 'Drug-Trigger', 'Y', 'Y')");
            // max(id) picks up the row just inserted because the table was cleared first; Convert
            // turns the object cell into an int.
            alert = Convert.ToInt32(Phar("select max(id) from lab_drug_result").Rows[0][0]);
            Db.Phar("delete from my_tbl_note");
            // These statics would otherwise carry values over from an earlier test, so they are
            // reset here and every test opens f_manage_lab_drug in the same mode.
            f_manage_lab_drug.typepop = "i";
            f_manage_lab_drug.drugevent = "Drug-Trigger";
            f_manage_lab_drug.an_event = "";
            f_manage_lab_drug.show_manager = "N";
            f_manage_lab_drug.showpop = false;
        }

        public void Dispose()
        {
            // The list is copied first because closing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
        }

        static T C<T>(Form f, string name) where T : Control
        {
            // Find with true also searches nested containers; a missing name makes [0] throw
            // IndexOutOfRangeException, and a control of another type makes the cast throw
            // InvalidCastException, so a renamed control fails the test at once.
            return (T)f.Controls.Find(name, true)[0];
        }

        static DataTable Phar(string sql)
        {
            var dt = new DataTable();
            // Opens a fresh connection per query from the connect_phar setting; Fill opens and
            // closes it itself, so the using blocks only release the objects.
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["connect_phar"]))
            using (var ad = new MySqlDataAdapter(sql, conn))
            {
                ad.Fill(dt);
            }
            return dt;
        }


        [Fact]
        public void AnAlertIsRatedFollowedUpAndClosedThroughManageLabDrug()
        {
            using (var f = new f_manage_lab_drug())
            using (new MsgBoxes())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                // Only the seeded alert is listed; the name cell joins pname and fname with no
                // space and puts lname after one space.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("T19HN", grid.Rows[0].Cells["g_hn"].Value);
                Assert.Equal("นายทดสอบ สิบเก้า", grid.Rows[0].Cells["g_ptname"].Value);
                Assert.Equal("หอทดสอบ", grid.Rows[0].Cells["g_wardname"].Value);
                var manage = C<DataGridView>(f, "dgv_manage");
                Assert.Equal(1, manage.Rows.Count);

                // trigger.f_manage is opened by the button18 click below; index 1 in both rating
                // combo boxes is expected to be stored as '1' in appropriate and appropriate_y.
                Ui.WhenShown<trigger.f_manage>(d =>
                {
                    Assert.Equal(alert.ToString(), d.lblid.Text);
                    C<ComboBox>(d, "cb_app").SelectedIndex = 1;
                    C<ComboBox>(d, "cb_app_sub").SelectedIndex = 1;
                    C<TextBox>(d, "txt_manage_first").Text = "ลดขนาดยา";
                    Ui.Click(d, "bt_save_first");
                });
                Ui.Click(f, "button18");
                DataRow r = Phar("select * from lab_drug_result").Rows[0];
                Assert.Equal("1", r["appropriate"]);
                Assert.Equal("1", r["appropriate_y"]);
                Assert.Equal("ลดขนาดยา", r["manage"]);
                Assert.Equal("t19_user", r["user_send"]);
                // After saving, the manage grid is expected to show the name of code '1' from
                // lab_drug_appropriate.
                Assert.Equal("เหมาะสม", manage.Rows[0].Cells["g_appropriate"].Value);

                // The follow-up dialog opened by button19 is expected to write a lab_drug_manager
                // row keyed by the alert id with its an. It should also copy the chosen adr code,
                // '2' from index 2, onto the alert row together with user_follow.
                Ui.WhenShown<trigger.f_manage>(d =>
                {
                    C<TextBox>(d, "txt_manage").Text = "ติดตาม K ซ้ำ";
                    C<ComboBox>(d, "cb_adr").SelectedIndex = 2;
                    Ui.Click(d, "bt_save_manage");
                });
                Ui.Click(f, "button19");
                DataRow m = Phar("select * from lab_drug_manager").Rows[0];
                Assert.Equal(alert, Convert.ToInt32(m["id"]));
                Assert.Equal("T19AN1", m["an"]);
                Assert.Equal("ติดตาม K ซ้ำ", m["txt_manage"]);
                Assert.Equal("2", m["adr"]);
                r = Phar("select * from lab_drug_result").Rows[0];
                Assert.Equal("2", r["adr"]);
                Assert.Equal("t19_user", r["user_follow"]);

                // button24 closes the case: manage_user is filled and the alert drops out of the
                // main grid, leaving zero rows.
                Ui.Click(f, "button24");
                r = Phar("select * from lab_drug_result").Rows[0];
                Assert.Equal("t19_user", r["manage_user"]);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void ARatingCarriesTheServerTimeOfTheClickNotOfTheLogin()
        {
            // passweb is set to md5 of 't19', so checklogin with the plain 't19' is expected to
            // succeed, which Assert.True checks.
            Db.Hos("update opduser set passweb = md5('t19') where loginname = 't19_user'");
            // Cleared first, so the NotNull check proves that checklogin filled the server time
            // itself.
            oi.C_time.datetimesever = null;
            using (var login = new f_login())
            {
                Assert.True(login.checklogin("t19_user", "t19"));
            }
            Assert.NotNull(oi.C_time.datetimesever);
            // A shift later: the time read at login is long past.
            oi.C_time.datetimesever = "2000-01-01 08:00:00";
            using (var f = new f_manage_lab_drug())
            using (new MsgBoxes())
            {
                f.Show();
                // Tab 1 with button26 is the rating path used here; if the save took its time from
                // the stale datetimesever, date_time_send would not fall on the current date and
                // the count below would be 0.
                C<TabControl>(f, "tabControl4").SelectedIndex = 1;
                Ui.Click(f, "button26");
            }
            // count(*) comes back as a number, so it is compared through ToString.
            Assert.Equal("1", Phar("select count(*) from lab_drug_result where date(date_time_send) = curdate() and appropriate = '1'").Rows[0][0].ToString());
        }

        [Fact]
        public void ClickingAnOlderAlertShowsTheDosingTextOfItsOwnDrugAndLab()
        {
            // This second alert gets a higher id; its metformin text is expected when the form
            // opens, and row 1 is expected to hold the older spironolactone alert, so the grid
            // lists the newer alert first.
            Db.Phar(@"insert into lab_drug_result (hn, an, lab, drug, lab_now, ward, user_alert, date_alert, date_time_alert, drug_event, true_case, trigger_st)
                values ('T19HN', 'T19AN1', 'Cr', 'metformin', '2.4', 'T19', 't19_user', curdate(), now(), 'Drug-Trigger', 'Y', 'Y')");
            // img_pharms gets real PNG bytes from a blank 2 by 2 bitmap, bound once as @p0 for
            // both lab_drug rows; the rows differ by lab and generic_name.
            var png = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(2, 2).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Db.Phar("delete from lab_drug where generic_name in ('spironolactone', 'metformin')");
            Db.Phar("insert into lab_drug (lab, generic_name, txt_manage, img_pharms) values ('K', 'spironolactone', 'ลดขนาด spironolactone', @p0), ('Cr', 'metformin', 'หยุด metformin', @p0)", png.ToArray());
            using (var f = new f_manage_lab_drug())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal("หยุด metformin", C<RichTextBox>(f, "richTextBox1").Text);
                // Setting CurrentCell does not raise CellClick, so the private handler is invoked
                // by reflection with column 0 and row 1, the older alert.
                grid.CurrentCell = grid.Rows[1].Cells["g_drug"];
                typeof(f_manage_lab_drug).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(0, 1) });
                Assert.Equal("ลดขนาด spironolactone", C<RichTextBox>(f, "richTextBox1").Text);
            }
        }

        [Fact]
        public void ReloadingTheAlertsGivesTheHospitalConnectionBack()
        {
            // Counts server sessions of the user the test connects as; substring_index keeps the
            // part of current_user() before '@', which matches the user column of processlist.
            string open = "select count(*) from information_schema.processlist where user = substring_index(current_user(), '@', 1)";
            using (var f = new f_manage_lab_drug())
            {
                f.Show();
                var refresh = typeof(f_manage_lab_drug).GetMethod("refreshToolStripMenuItem_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // One refresh runs before the baseline, so a connection kept open by the first
                // reload is not counted; after ten more reloads a rise beyond 2 fails the test, so
                // each reload has to give its connection back.
                refresh.Invoke(f, new object[] { null, EventArgs.Empty });
                int before = int.Parse(Db.Scalar("connect_hosxp", open));
                for (int i = 0; i < 10; i++) refresh.Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.InRange(int.Parse(Db.Scalar("connect_hosxp", open)) - before, 0, 2);
            }
        }

        [Fact]
        public void TheReportListsTheAlertsOfTheDaysUnderTheirOwnColumns()
        {
            using (var f = new f_manage_lab_drug())
            {
                f.Show();
                // f_rp_drug_event is opened by button15; its button1 is expected to reload the
                // main grid with the seeded alert, including its id, drug and its event in
                // Column3.
                Ui.WhenShown<f_rp_drug_event>(d => Ui.Click(d, "button1"));
                Ui.Click(f, "button15");
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("T19HN", grid.Rows[0].Cells["g_hn"].Value);
                Assert.Equal(alert.ToString(), grid.Rows[0].Cells["g_id"].Value);
                Assert.Equal("spironolactone", grid.Rows[0].Cells["g_drug"].Value);
                Assert.Equal("Drug-Trigger", grid.Rows[0].Cells["Column3"].Value);
            }
        }

        [Fact]
        public void DeletingAnAlertNeedsThePasswordAndAWrongOneDeletesNothing()
        {
            using (var f = new f_manage_lab_drug())
            using (new MsgBoxes())
            {
                f.Show();
                // The password dialog opened by button23 gets '1234', which is expected to be
                // refused, and the single alert row must remain.
                Ui.WhenShown<f_criteria.f_text>(d =>
                {
                    C<TextBox>(d, "textBox1").Text = "1234";
                    Ui.Click(d, "bt_ok");
                });
                Ui.Click(f, "button23");
                Assert.Equal(1, Phar("select * from lab_drug_result").Rows.Count);
            }
        }

        [Fact]
        public void AnRxNoteIsAddedAnsweredAndClosed()
        {
            // the IPD screen is on another patient
            f_main_ipd.hn_ipd_st = "T19HN2";
            // hn_ipd_st points at T19HN2 while hnnote is T19HN, so the saved hn proves it comes
            // from hnnote; trigger_id is expected to be copied into triggerid.
            f_main_ipd.trigger_id = "55";
            f_main_ipd.dtopduser = oi.opdipd.dtopduser();
            using (var f = new f_note_rx())
            {
                f.hnnote = "T19HN";
                f.Show();
                // Opening the form is expected to set the static open_rxnote to 'N'.
                Assert.Equal("N", f_main_ipd.open_rxnote);
                // The chosen manager is stored as manager_user, and the new note starts with
                // status 'Y' and shows its text in grid column 2.
                C<ComboBox>(f, "user_manager").SelectedValue = "t19_user";
                Ui.WhenShown<f_add_note_rx>(d =>
                {
                    C<TextBox>(d, "textBox1").Text = "ขอ order ยาใหม่";
                    Ui.Click(d, "button1");
                });
                Ui.Click(f, "button1");
                DataRow n = Phar("select * from my_tbl_note").Rows[0];
                Assert.Equal("T19HN", n["hn"]);
                Assert.Equal("55", n["triggerid"]);
                Assert.Equal("t19_user", n["manager_user"]);
                Assert.Equal("Y", n["status"]);
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("ขอ order ยาใหม่", grid.Rows[0].Cells[2].Value);

                // Answering acts on the current row; the answer and the login name are expected in
                // ans_note and user_ans_note, and the answer also in grid column 3.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.WhenShown<f_add_note_rx>(d =>
                {
                    C<TextBox>(d, "textBox1").Text = "แพทย์สั่งแล้ว";
                    Ui.Click(d, "button1");
                });
                Ui.Click(f, "button2");
                n = Phar("select * from my_tbl_note").Rows[0];
                Assert.Equal("แพทย์สั่งแล้ว", n["ans_note"]);
                Assert.Equal("t19_user", n["user_ans_note"]);
                Assert.Equal("แพทย์สั่งแล้ว", grid.Rows[0].Cells[3].Value);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                // A second open note is inserted, so after button4 closes the current note the
                // grid must list that open note alone; Single throws unless exactly one row
                // remains, and ordering by idnote reads the first, now closed, note.
                Db.Phar("insert into my_tbl_note (hn, note, note_start, status) values ('T19HN', 'ยังเปิดอยู่', curdate(), 'Y')");
                Ui.Click(f, "button4");
                Assert.Equal("N", Phar("select status from my_tbl_note order by idnote").Rows[0][0]);
                Assert.Equal("ยังเปิดอยู่", grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
            }
        }
    }
}
