/*
 * Tests the medication-error forms against lookup rows seeded before each test: f_mederror saving
 * a new record, refusing an incomplete one, editing a stored one and sending today's records to
 * the risk database, and f_search_me summing errors per type over a date range. The constructor
 * sets the program's static user, department and shift, rewrites each lookup table the forms read
 * and empties mederror. Records reach the table either through the form, via FillDispensingError,
 * or directly, via InsertError. MessageAnswers answers message boxes on Application.Idle, and
 * Dispose closes any form a test left open.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Medication errors: recording and editing through f_mederror, sending to the risk
    /// database, and the counts per error type in f_search_me.
    /// </summary>
    public class MedErrorTests : IDisposable
    {
        public MedErrorTests()
        {
            Db.Connect();
            // The hospital code starts empty; only the send test sets one.
            f_main.hospcode = "";
            f_login.loginname_st = "me_user";
            f_login.depcode_st = "T10";
            f_login.ot_st = "";
            Db.Hos("delete from opduser where loginname = 'me_user'");
            Db.Hos("insert into opduser (loginname, name) values ('me_user', 'Me Tester')");
            Db.Hos("delete from doctor where code = 'T04'");
            Db.Hos("insert into doctor (code, name) values ('T04', 'Anan Test')");
            // All of mederror is cleared, so any count a test checks equals the rows that test
            // created.
            Db.Phar("delete from mederror");
            Db.Phar("delete from depart where depart in ('T10', 'T20')");
            // Department T10 has ward_id WT10 and T20 has WT20; the send test expects these as the
            // risk record's ward_id and office_id.
            Db.Phar("insert into depart (depart, departname, depart_group, ward_id, cid) values ('T10', 'ห้องยาทดสอบ', 'pharmacy', 'WT10', '1111111111111'), ('T20', 'หอผู้ป่วยทดสอบ', null, 'WT20', '2222222222222')");
            Db.Phar("delete from ot where ot = 'T1'");
            Db.Phar("insert into ot (ot, name_ot) values ('T1', 'เวรทดสอบ')");
            Db.Phar("delete from errortype where iderrortype in ('1', '4')");
            // Type 4 is the one FillDispensingError picks; type 1 appears only in the search test.
            Db.Phar("insert into errortype (iderrortype, errortype, thaierrortype) values ('1', 'Prescribing error', 'สั่งใช้ยา'), ('4', 'Dispensing error', 'จ่ายยา')");
            Db.Phar("delete from cuase_error where idcuase_error = 'T41'");
            // Cause T41 belongs to type 4 and error T411 to T41, carrying incident code CPM411,
            // which the saved and sent records are expected to show.
            Db.Phar("insert into cuase_error (idcuase_error, cuase_error, iderrortype) values ('T41', 'จ่ายยาผิด', '4')");
            Db.Phar("delete from error where iderror = 'T411'");
            Db.Phar("insert into error (iderror, error, idcuase_error, incident_code) values ('T411', 'ผิดชนิด', 'T41', 'CPM411')");
            Db.Phar("delete from severity where idseverity in ('C', 'E')");
            Db.Phar("insert into severity (idseverity, severity) values ('C', 'ไม่เกิดอันตราย'), ('E', 'อันตรายชั่วคราว')");
            Db.Phar("delete from me_process where idprocess = '1'");
            Db.Phar("insert into me_process (idprocess, process_name) values ('1', 'ตรวจสอบก่อนจ่ายยา')");
            // Admin rights for me_user are removed here, so only the send test, which inserts them
            // again, has them.
            Db.Phar("delete from login_group where loginname = 'me_user'");
            Db.Phar("delete from pct where ward = 'me'");
        }

        /// <summary>
        /// OpenForms is copied to a list first, because closing a form removes it from the
        /// collection being enumerated.
        /// </summary>
        public void Dispose()
        {
            f_main.hospcode = "";
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
        }

        [Fact]
        public void SavingAnErrorThroughTheFormStoresItAndListsIt()
        {
            using (var f = new f_mederror())
            {
                f.Show();
                FillDispensingError(f);
                // OK answers the first box and No answers the second one, so the save finishes
                // without starting another entry.
                using (var boxes = new MessageAnswers(DialogResult.OK, DialogResult.No))
                {
                    Ui.Click(f, "bt_save");
                    Assert.Equal(new[] { "บันทึกข้อมูลเรียบร้อย", "ต้องการลงในหัวข้ออื่นอีกหรือไม่" }, boxes.Texts);
                }
                DataTable dt = Phar("select * from mederror");
                Assert.Equal(1, dt.Rows.Count);
                DataRow r = dt.Rows[0];
                Assert.Equal("4", r["iderrortype"]);
                Assert.Equal("T411", r["iderror"]);
                Assert.Equal("C", r["severity"]);
                // qty 2 comes from the numeric field set in FillDispensingError.
                Assert.Equal(2, Convert.ToInt32(r["qty"]));
                // The had choice at index 1 is stored as "0".
                Assert.Equal("0", r["had"]);
                Assert.Equal("0", r["casetype1"]);
                Assert.Equal(1, Convert.ToInt32(r["me"]));
                // me and incident_code come from the error chosen in FillDispensingError, T411.
                Assert.Equal("CPM411", r["incident_code"]);
                Assert.Equal("me_user", r["user"]);
                // The name typed into txtkey is stored as doctor code T04.
                Assert.Equal("T04", r["userkey"]);
                DataGridView dg = Find<DataGridView>(f, "dg");
                Assert.Equal(1, dg.Rows.Count);
                // The grid lists the new record, with its id held as a string.
                Assert.Equal(r["id"].ToString(), dg.Rows[0].Cells["id"].Value);
            }
        }

        [Fact]
        public void AnErrorOfAnMeTypeWithoutHadIsRefusedWithTheMessage()
        {
            using (var f = new f_mederror())
            {
                f.Show();
                FillDispensingError(f);
                // Clearing had leaves one required field empty for this error type.
                Find<ComboBox>(f, "had").SelectedIndex = -1;
                using (var boxes = new MessageAnswers(DialogResult.OK))
                {
                    Ui.Click(f, "bt_save");
                    Assert.Equal(new[] { "กรุณากรอกข้อมูลให้ครบ" }, boxes.Texts);
                }
                // The empty field is colored Tomato and nothing is stored.
                Assert.Equal(Color.Tomato, Find<ComboBox>(f, "had").BackColor);
                Assert.Equal(0, Phar("select * from mederror").Rows.Count);
            }
        }

        [Fact]
        public void EditingAnErrorKeepsItsSeverityCodeAndTheStaffCodes()
        {
            // The stored record has severity E and quantity 1.
            InsertError(9001, DateTime.Today, "4", "E", 1, "0", "");
            using (var f = new f_mederror())
            {
                f.Show();
                DataGridView dg = Find<DataGridView>(f, "dg");
                // Selecting the row and calling load_edit fills the form from that record.
                dg.CurrentCell = dg.Rows[0].Cells["id"];
                f.load_edit();
                // The stored doctor code T04 is shown as the doctor's name.
                Assert.Equal("Anan Test", Find<TextBox>(f, "txtkey").Text);
                Find<NumericUpDown>(f, "qty").Value = 3;
                using (var boxes = new MessageAnswers(DialogResult.OK))
                {
                    Ui.Click(f, "bt_save");
                    Assert.Equal(new[] { "แก้ไขข้อมูลเรียบร้อย" }, boxes.Texts);
                }
            }
            DataRow r = Phar("select * from mederror where id = 9001").Rows[0];
            // Only qty changes, from 1 to 3; severity E and userkey T04 stay as stored, edit
            // becomes "1" and useredit records the current user.
            Assert.Equal(3, Convert.ToInt32(r["qty"]));
            Assert.Equal("E", r["severity"]);
            Assert.Equal("T04", r["userkey"]);
            Assert.Equal("1", r["edit"]);
            Assert.Equal("me_user", r["useredit"]);
        }

        [Fact]
        public void SendingTodaysErrorsWritesTheRiskRecordsAndMarksTheError()
        {
            f_main.hospcode = "10709";
            // adminmederror 'Y' gives me_user admin rights in login_group for this test.
            Db.Phar("insert into login_group (loginname, adminmederror) values ('me_user', 'Y')");
            Db.Phar("delete from user_match where user_hos = 'me_user'");
            // me_user is matched to person me.p with a CID, and personal in the connect_db_klsh
            // database holds that CID with the same username; the risk record is expected to carry
            // this CID as person_id.
            Db.Phar("insert into user_match (user_hos, user_person, cid) values ('me_user', 'me.p', '3333333333333')");
            Db.Exec("connect_db_klsh", "delete from personal where person_id = '3333333333333'");
            Db.Exec("connect_db_klsh", "insert into personal (person_id, person_username) values ('3333333333333', 'me.p')");
            // The four risk tables are emptied so the row count of 1 checked below holds.
            foreach (string t in new[] { "risk", "risk_confirm", "risk_edit", "risk_job" })
            {
                Db.Exec("connect_risk", "delete from " + t);
            }
            // Today's record with incident CPM411 and severity E is the one to be sent.
            InsertError(9002, DateTime.Today, "4", "E", 1, "0", "CPM411");
            using (var f = new f_mederror())
            {
                f.Show();
                // Clicks bt_ok on f_date_list once that form is shown.
                Ui.WhenShown<f_date_list>(d => Ui.Click(d, "bt_ok"));
                using (var boxes = new MessageAnswers(DialogResult.OK))
                {
                    Ui.Click(f, "bt_send_risk");
                    // The send reports one record.
                    Assert.Equal(new[] { "1 Record " }, boxes.Texts);
                }
            }
            // The send writes the new risk id back to the error record, and that id is then used
            // to find the risk rows.
            string riskid = Phar("select risk_id from mederror where id = 9002").Rows[0][0].ToString();
            Assert.NotEqual("", riskid);
            DataRow risk = Risk("select * from risk where risk_id = '" + riskid + "'").Rows[0];
            Assert.Equal("WT10", risk["ward_id"]);
            Assert.Equal("WT20", risk["office_id"]);
            Assert.Equal("CPM411", risk["incident_code"]);
            // Severity E of the stored record arrives as level_code 00005.
            Assert.Equal("00005", risk["level_code"]);
            Assert.Equal("3333333333333", risk["person_id"]);
            // Each companion table gets exactly one row for the risk id.
            foreach (string t in new[] { "risk_confirm", "risk_edit", "risk_job" })
            {
                Assert.Equal(1, Risk("select * from " + t + " where risk_id = '" + riskid + "'").Rows.Count);
            }
        }

        [Fact]
        public void SearchCountsTheErrorsOfEachTypeSavedInTheDateRange()
        {
            // Four errors are written: type 1 with qty 1 (C) and qty 2 (E, had "1"), and type 4
            // with qty 1 and then qty 5 on the day after the search range ends.
            InsertError(9011, new DateTime(2025, 3, 5), "1", "C", 1, "0", "");
            InsertError(9012, new DateTime(2025, 3, 20), "1", "E", 2, "1", "");
            InsertError(9013, new DateTime(2025, 3, 31), "4", "C", 1, "0", "");
            InsertError(9014, new DateTime(2025, 4, 1), "4", "C", 5, "0", "");
            using (var f = new f_search_me())
            {
                f.Show();
                Find<DateTimePicker>(f, "d_save1").Value = new DateTime(2025, 3, 1);
                Find<DateTimePicker>(f, "d_save2").Value = new DateTime(2025, 3, 31);
                Find<ComboBox>(f, "cbrp").SelectedItem = "สรุปความถี่ตามประเภทความคลาดเคลื่อน";
                Ui.Click(f, "button1");
            }
            // The report opens as its own form and outlives f, so it is found through OpenForms.
            var rp = Application.OpenForms.OfType<formrpme.f_std_me_rp>().Single();
            DataTable dt = rp.dtrp;
            // Only types 1 and 4 appear, and 9014 falls outside the range.
            Assert.Equal(2, dt.Rows.Count);
            DataRow t1 = dt.Select("iderrortype = '1'")[0];
            DataRow t4 = dt.Select("iderrortype = '4'")[0];
            // The columns sum qty rather than count rows: type 1 gives AE 1 + 2 = 3, HAD 2 from
            // the one had record, C 1 and E 2.
            Assert.Equal(3, Convert.ToInt32(t1["AE"]));
            Assert.Equal(2, Convert.ToInt32(t1["HAD"]));
            Assert.Equal(1, Convert.ToInt32(t1["C"]));
            Assert.Equal(2, Convert.ToInt32(t1["E"]));
            // Type 4 sums to 1, because 9014's qty of 5 falls after d_save2.
            Assert.Equal(1, Convert.ToInt32(t4["AE"]));
            // The report is closed here; Dispose would otherwise close it.
            rp.Close();
        }

        /// <summary>Fills the record tab with an OPD dispensing error (an ME type).</summary>
        private static void FillDispensingError(f_mederror f)
        {
            // Every value here is one the constructor seeds; txtkey holds the name of doctor T04.
            Find<ComboBox>(f, "depart_save").SelectedValue = "T10";
            Find<ComboBox>(f, "depart_error").SelectedValue = "T20";
            Find<ComboBox>(f, "ot_save").SelectedValue = "T1";
            Find<ComboBox>(f, "ot_error").SelectedValue = "T1";
            Find<ComboBox>(f, "case_type").SelectedIndex = 0;
            Find<ComboBox>(f, "errortype").SelectedValue = "4";
            Find<ComboBox>(f, "cause_error").SelectedValue = "T41";
            Find<ComboBox>(f, "error").SelectedValue = "T411";
            Find<ComboBox>(f, "me_process").SelectedValue = "1";
            Find<ComboBox>(f, "severity").SelectedValue = "C";
            Find<ComboBox>(f, "had").SelectedIndex = 1;
            Find<TextBox>(f, "drugcode_f").Text = "Paracetamol 500 mg tab";
            Find<TextBox>(f, "txtkey").Text = "Anan Test";
            Find<NumericUpDown>(f, "qty").Value = 2;
        }

        /// <summary>
        /// Only type 4 gets cause T41 and error T411; other types get empty ones. The date fills
        /// both date_save and date_error, while departments T10/T20, shift T1, me 1 and userkey T04
        /// are fixed.
        /// </summary>
        private static void InsertError(int id, DateTime day, string type, string severity, int qty, string had, string incident)
        {
            string cause = type == "4" ? "T41" : "";
            string error = type == "4" ? "T411" : "";
            Db.Phar("insert into mederror (id, date_save, time_save, date_error, time_error, depart_save, depart_error, ot_save, ot_error"
                + ", iderrortype, idcuase_error, iderror, idsyncontra, text_ab, drugcode_f, drugcode_t, druguse_f, druguse_t, qty, hn_f, hn_t"
                + ", event, undo_event, severity, user, lock_me, me, had, casetype1, me_process, incident_code, userkey, userprepare, userdispens, doctor)"
                + " values (@p0, @p1, '09:00:00', @p1, '08:30:00', 'T10', 'T20', 'T1', 'T1', @p2, @p3, @p4, '0', '', 'Paracetamol 500 mg tab', '', '', '', @p5, '', ''"
                + ", 'wrong drug', '', @p6, 'me_user', '0', 1, @p7, '0', '1', @p8, 'T04', '', '', '')",
                id, day, type, cause, error, qty, severity, had, incident);
        }

        /// <summary>
        /// Finds nested controls too; a missing name throws on [0].
        /// </summary>
        private static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        private static DataTable Phar(string sql) { return Query("connect_phar", sql); }

        private static DataTable Risk(string sql) { return Query("connect_risk", sql); }

        /// <summary>
        /// The adapter opens and closes the connection itself during Fill.
        /// </summary>
        private static DataTable Query(string key, string sql)
        {
            var dt = new DataTable();
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings[key]))
            using (var ad = new MySqlDataAdapter(sql, conn))
            {
                ad.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Answers the message boxes the code shows, in order, and keeps their texts. A box
        /// beyond the answers given is closed with OK so a test cannot hang on it.
        /// </summary>
        private sealed class MessageAnswers : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly Queue<DialogResult> answers;
            /// <summary>
            /// A box stays in OpenForms across several idle events until it closes; the set makes
            /// each box recorded and answered only once.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();

            public MessageAnswers(params DialogResult[] a)
            {
                answers = new Queue<DialogResult>(a);
                Application.Idle += OnIdle;
            }

            private void OnIdle(object sender, EventArgs e)
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Boxes are matched by the type name MessageBoxForm, not by a type reference.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible && seen.Add(f))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // The text comes from the private msgbox_text field when the form has it,
                        // and otherwise from the window caption.
                        Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        // Setting DialogResult on a modal form closes it, so the code that showed
                        // the box carries on with that answer.
                        f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                        // One box is handled per idle pass; the next one is picked up on a later
                        // pass.
                        return;
                    }
                }
            }

            public void Dispose()
            {
                // Until Dispose runs, the handler keeps answering boxes.
                Application.Idle -= OnIdle;
            }
        }
    }
}
