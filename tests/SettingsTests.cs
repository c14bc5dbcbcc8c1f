/*
 * Exercises the settings and administration forms: the hospital-code file, the feature switches,
 * per-user admin flags, hos_config settings, the SQL log switch, table export and the update
 * routines. A click that raises a message box blocks inside the box's modal loop, so AnswerMessage
 * has to be armed before that click. Its timer then presses the wanted button and records the
 * text, so tests can assert exactly which messages appeared and in what order. Open shows a form
 * and handles pending messages once, while PumpUntil keeps the loop running for work that ends
 * later. The tests use fixed paths under C:, a local update folder and an HTTP listener on port
 * 8097.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The settings and administration forms of the main menu: hospital code, feature switches,
    /// per-user admin flags and the system settings (hos_config, SQL list, table export, update
    /// from the update source).
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Only connects; each test clears the tables it depends on.
        /// </summary>
        public SettingsTests()
        {
            Db.Connect();
        }

        /// <summary>
        /// Searches nested containers, takes the first match, and throws when the name is missing
        /// or the type differs.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers the next message box with the button whose text is given (OK, Yes, No) and
        /// keeps its text in the list. A timer looks for it, since Mono raises no Idle in a modal
        /// loop that runs inside DoEvents; it gives up after 60 s.
        /// </summary>
        static void AnswerMessage(string button, System.Collections.Generic.List<string> seen)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the message
            // box's modal loop runs.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            var sw = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                // After 60 s the timer is disposed and stops ticking, so an unanswered call does
                // not poll forever.
                if (sw.Elapsed.TotalSeconds > 60) timer.Dispose();
                foreach (Form f in Application.OpenForms)
                {
                    // A box is recognised by its form type name and visibility. Hidden forms and
                    // all other forms are skipped.
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    // The timer is disposed on the first box it finds, so each call answers
                    // exactly one box and a second box needs a second call.
                    timer.Dispose();
                    if (seen != null) seen.Add(MessageText(f));
                    foreach (Button b in f.Controls.OfType<Button>())
                    {
                        // The ampersand is removed because button text may carry a mnemonic
                        // marker, for example "&Yes" read as "Yes".
                        if (b.Text.Replace("&", "") == button) { b.PerformClick(); return; }
                    }
                    return;
                }
            };
            timer.Start();
        }

        static string MessageText(Form f)
        {
            // The text is taken from the box's non-public msgbox_text field through reflection;
            // when that field does not exist, the form's title is used instead.
            var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field == null ? f.Text : field.GetValue(f) as string;
        }

        static Form Open(Form f)
        {
            // The DoEvents after Show handles messages posted while the form was shown, before the
            // test reads its controls.
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Runs the message loop until the condition holds (or 60 s have gone).
        /// </summary>
        static void PumpUntil(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            // When the condition still fails after 60 s the loop just returns, and the test's own
            // asserts then report the failure.
            while (!done() && sw.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
                // A short sleep between passes keeps the loop from spinning at full speed.
                Thread.Sleep(10);
            }
        }

        // f_set_hospcode

        [Fact]
        public void HospitalCodeTypedIsWrittenToConfigAndReadByTheMainMenu()
        {
            // The file is removed first so that the value read back can only come from this save.
            File.Delete(@"c:\ConfigPharMS\Config.txt");
            using (var f = Open(new f_set_hospcode()))
            {
                Find<TextBox>(f, "textBox1").Text = "10709";
                Ui.Click(f, "button1");
            }
            Assert.Equal("10709", f_main.readhospcode());
        }

        // f_function_set

        [Fact]
        public void SwitchTickedAndSavedIsOnForUseFunctionAndTickedOnReopening()
        {
            const string warfarin = "ใช้งานระบบบันทึก Warfarin";
            // Emptying name_function makes this save the only source of ticked switches; the grid
            // still lists all 13 functions.
            Db.Phar("delete from name_function");
            using (var f = Open(new f_function_set()))
            {
                var grid = Find<DataGridView>(f, "dataGridView1");
                Assert.Equal(13, grid.Rows.Count);
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == warfarin).Cells[1].Value = true;
                Ui.Click(f, "button1");
            }
            Assert.True(f_function_set.use_function(warfarin));
            Assert.False(f_function_set.use_function("เปิดใช้งานระบบ MR"));
            // A function name that is not listed at all also reads as off.
            Assert.False(f_function_set.use_function("ไม่มีฟังก์ชันนี้"));
            using (var f = Open(new f_function_set()))
            {
                var ticked = Find<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToBoolean(r.Cells[1].Value)).Select(r => (string)r.Cells[0].Value);
                Assert.Equal(new[] { warfarin }, ticked);
            }
        }

        // f_login_group

        [Fact]
        public void AdminFlagsSavedForAUserAreReadBackWhenTheUserIsPicked()
        {
            Db.Hos("delete from opduser where loginname in ('g4a', 'g4b')");
            Db.Hos("insert into opduser (loginname, name) values ('g4a', 'กานดา ทดสอบ'), ('g4b', 'ขวัญใจ ทดสอบ')");
            Db.Phar("delete from login_group where loginname in ('g4a', 'g4b')");
            var seen = new System.Collections.Generic.List<string>();
            using (var f = Open(new f_login_group()))
            {
                var cb = Find<ComboBox>(f, "cb_loginname");
                // The user combo starts with no one selected.
                Assert.Equal(-1, cb.SelectedIndex);
                cb.SelectedValue = "g4a";
                Find<CheckBox>(f, "chk_adminopd").Checked = true;
                Find<CheckBox>(f, "chkadminmederror").Checked = true;
                AnswerMessage("OK", seen);
                Ui.Click(f, "button1");
                // Picking another user reloads the flags from that user's row. g4b has none, so
                // every box reads unticked.
                cb.SelectedValue = "g4b";
                Assert.False(Find<CheckBox>(f, "chk_adminopd").Checked);
                cb.SelectedValue = "g4a";
                Assert.True(Find<CheckBox>(f, "chk_adminopd").Checked);
                Assert.False(Find<CheckBox>(f, "chkadminipd").Checked);
                Assert.True(Find<CheckBox>(f, "chkadminmederror").Checked);
                Assert.False(Find<CheckBox>(f, "chk_admintrigger").Checked);
            }
            // The save produced exactly one message, and no other box appeared.
            Assert.Equal(new[] { "บันทึกเรียบร้อย" }, seen);
            DataTable dt = ConnectionStr.executsql_intra("select adminopd, adminipd, adminmederror, admintrigger from login_group where loginname = 'g4a'");
            Assert.Equal(1, dt.Rows.Count);
            // Unticked flags are stored as "N" rather than left null.
            Assert.Equal(new object[] { "Y", "N", "Y", "N" }, dt.Rows[0].ItemArray);
        }

        // f_hos_config

        static void HosConfigRow()
        {
            Db.Phar("delete from hos_config");
            // One row with known values: lock_order '1' shows ticked, finance_disp 1 selects combo
            // index 1, and day_cal 30 is never edited, so it checks that untouched fields survive
            // a save.
            Db.Phar("insert into hos_config (id, hn_count, version_hos, lock_order, dispens, finance_disp, finance_recive, dicheck_month, day_cal, day_cal2, mr) values (1, 7, '3', '1', '0', 1, 0, 4, 30, 10, 'N')");
        }

        [Fact]
        public void HospitalSettingsSavedAreLoadedOnReopening()
        {
            HosConfigRow();
            using (var f = Open(new f_hos_config()))
            {
                Assert.Equal("7", Find<TextBox>(f, "txt_hn").Text);
                Assert.True(Find<CheckBox>(f, "chk_lock_order").Checked);
                Assert.Equal(1, Find<ComboBox>(f, "finance_disp").SelectedIndex);
                Find<TextBox>(f, "txt_hn").Text = "9";
                Find<CheckBox>(f, "chk_lock_order").Checked = false;
                Find<CheckBox>(f, "chk_send_home").Checked = true;
                Find<ComboBox>(f, "finance_recieve").SelectedIndex = 2;
                Ui.Click(f, "button1");
            }
            // the save ends with Application.Exit, which closes the form and posts a quit: take it up
            Application.DoEvents();
            using (var f = Open(new f_hos_config()))
            {
                Assert.Equal("9", Find<TextBox>(f, "txt_hn").Text);
                Assert.False(Find<CheckBox>(f, "chk_lock_order").Checked);
                Assert.True(Find<CheckBox>(f, "chk_send_home").Checked);
                Assert.Equal(2, Find<ComboBox>(f, "finance_recieve").SelectedIndex);
                // day_cal was not changed, so the save kept its stored value.
                Assert.Equal("30", Find<TextBox>(f, "day_cal").Text);
            }
        }

        [Fact]
        public void SavingWithoutAUserOrAnHnLengthIsRefusedAndWritesNothing()
        {
            HosConfigRow();
            Db.Phar("delete from login_group");
            var seen = new System.Collections.Generic.List<string>();
            // No user is picked, so saving the flags must be refused with the first expected
            // message.
            using (var f = Open(new f_login_group()))
            {
                Find<CheckBox>(f, "chk_adminopd").Checked = true;
                AnswerMessage("OK", seen);
                Ui.Click(f, "button1");
            }
            using (var f = Open(new f_hos_config()))
            {
                Find<TextBox>(f, "txt_hn").Text = "";
                Find<TextBox>(f, "day_cal").Text = "99";
                AnswerMessage("OK", seen);
                Ui.Click(f, "button1");
                // A refused save does not run the Application.Exit that a good save ends with, so
                // the form is still visible.
                Assert.True(f.Visible);
            }
            Assert.Equal(new[] { "กรุณาเลือกชื่อ", "กรุณาระบุจำนวนหลัก HN" }, seen);
            Assert.Equal("0", ConnectionStr.phar_scalar("select count(*) from login_group"));
            // The 99 typed into day_cal was not written, because the save stopped at the empty HN
            // length.
            Assert.Equal("30", ConnectionStr.phar_scalar("select day_cal from hos_config"));
        }

        [Fact]
        public void SqlListSwitchLogsTheStatementsRunWhileItIsOn()
        {
            HosConfigRow();
            try
            {
                using (var f = Open(new f_hos_config()))
                {
                    Assert.False(Find<CheckBox>(f, "sqllist").Checked);
                    Find<CheckBox>(f, "sqllist").Checked = true;
                }
                using (var f = Open(new f_hos_config()))
                {
                    Assert.True(Find<CheckBox>(f, "sqllist").Checked);
                    Find<CheckBox>(f, "sqllist").Checked = false;
                }
                // The switch is now off, so this third load must add nothing to the log.
                Open(new f_hos_config()).Dispose();
            }
            finally
            {
                // sqllist is static, so it is reset even when an assert fails, and later tests do
                // not log their statements.
                ConnectionStr.sqllist = false;
            }
            // Only the second form's load ran while the switch was on, so its select is the single
            // logged statement, numbered "0".
            Assert.Equal(new[] { "select * from hos_config" }, f_login.dtsql.Rows.Cast<DataRow>().Select(r => (string)r["sql"]));
            Assert.Equal("0", f_login.dtsql.Rows[0]["id"]);
        }

        /// <summary>
        /// The folders of C:\ConfigPharMS\UpdateData as Directory.CreateDirectory makes them on
        /// Windows (under Mono it takes a backslash path as one name), emptied.
        /// </summary>
        static string UpdateDataFolder()
        {
            string root = Path.Combine("C:", "ConfigPharMS", "UpdateData");
            // The tree is deleted recursively so that files from an earlier run cannot satisfy
            // this run's asserts.
            if (Directory.Exists(root)) Directory.Delete(root, true);
            foreach (string d in new[] { "tablestructure", "tableindex", "createtable", "inserttable", "descriptable" })
            {
                Directory.CreateDirectory(Path.Combine(root, d));
            }
            return root;
        }

        [Fact]
        public void ExportWritesEachTablesColumnsIndexesCreateAndListedInserts()
        {
            string root = UpdateDataFolder();
            Db.Phar("delete from tbl_re_insert");
            Db.Phar("delete from tbl_re_insert_no_row");
            // Only ot is listed for re-insert, so ot is the only table that gets an inserttable
            // file; the absence of one for hos_config below checks this.
            Db.Phar("insert into tbl_re_insert (tablename) values ('ot')");
            Db.Phar("delete from ot");
            // The Thai text is passed as a parameter to keep it out of the SQL string.
            Db.Phar("insert into ot (ot, name_ot) values ('1', @p0)", "เวรเช้า");
            var seen = new System.Collections.Generic.List<string>();
            using (var f = Open(new f_hos_config()))
            {
                var status = Find<Label>(f, "labelStatus");
                AnswerMessage("OK", seen);
                Ui.Click(f, "button3");
                // The click can return before the export ends, so the loop runs until the closing
                // message has been answered.
                PumpUntil(() => seen.Count > 0);
                Assert.Equal("ดำเนินการเสร็จสิ้น", status.Text);
            }
            Assert.Equal(new[] { "ดำเนินการเสร็จสิ้น" }, seen);
            Assert.True(File.Exists(Path.Combine(root, "version_db.txt")));
            // Column lines are tab-separated: name, type, nullable, key, default and extra, with
            // an empty field where a value is absent.
            Assert.Contains("hn_count\tint(11)\tYES\t\tNULL\t", File.ReadAllLines(Path.Combine(root, "tablestructure", "hos_config.txt")));
            Assert.Equal(new[] { "PRIMARY\tid\t0" }, File.ReadAllLines(Path.Combine(root, "tableindex", "hos_config.txt")));
            Assert.StartsWith("CREATE TABLE `ot`", File.ReadAllText(Path.Combine(root, "createtable", "ot.txt")));
            Assert.Equal("insert into ot(ot,name_ot) values ('1','เวรเช้า') ;\n", File.ReadAllText(Path.Combine(root, "inserttable", "ot.txt")));
            Assert.Equal("ot\n", File.ReadAllText(Path.Combine(root, "list_re_insert_table.txt")));
            Assert.Contains("login_group\n", File.ReadAllText(Path.Combine(root, "list_all_table.txt")));
            Assert.False(File.Exists(Path.Combine(root, "inserttable", "hos_config.txt")));
        }

        [Fact]
        public void UpdateFromTheUpdateSourceCreatesMissingTablesAddsColumnsAndRunsTheLabDrugScript()
        {
            // Both tables are dropped so that the update has to create upd4_new and change
            // upd4_old.
            Db.Phar("drop table if exists upd4_old, upd4_new");
            Db.Phar("create table upd4_old (id int not null, kind varchar(20) not null default 'x', primary key (id))");
            // the update source is a local folder here (setting update_url): its files as the server has them
            string source = System.Configuration.ConfigurationManager.AppSettings["update_url"].Replace('\\', '/');
            if (Directory.Exists(source)) Directory.Delete(source, true);
            Directory.CreateDirectory(source + "Updatesystem/exporttable");
            Directory.CreateDirectory(source + "Updatesystem/columntable");
            Directory.CreateDirectory(source + "Updatesystem/createtable");
            File.WriteAllText(source + "lab_drug.sql", "insert into upd4_old (id) values (5)");
            File.WriteAllText(source + "Updatesystem/exporttable/listtable.txt", "upd4_old\nupd4_new\n");
            // Pipe-separated column lines with the same six fields: kind widens from 20 to 50, and
            // note is a column the table lacks.
            File.WriteAllText(source + "Updatesystem/columntable/upd4_old.txt", "id|int(11)|NO|PRI||\nkind|varchar(50)|NO||x|\nnote|varchar(50)|YES|||\n");
            File.WriteAllText(source + "Updatesystem/createtable/upd4_new.txt", "CREATE TABLE `upd4_new` (`id` int NOT NULL, PRIMARY KEY (`id`))");
            var seen = new System.Collections.Generic.List<string>();
            // its button (button4) is hidden in the form's designer, so the update is run as its handler does
            AnswerMessage("Yes", seen);
            f_hos_config.startupdate();
            Assert.Equal(new[] { "ต้องการอัพเดทข้อมูล DrugLAB/DrugTrigger หรือไม่" }, seen);
            DataTable cols = ConnectionStr.executsql_intra("show columns from upd4_old");
            Assert.Equal(new[] { "id", "kind", "note" }, cols.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // a column whose type alone differs keeps its NOT NULL and its default
            Assert.Equal("varchar(50)|NO|x", string.Join("|", cols.Rows[1][1], cols.Rows[1][2], cols.Rows[1][4]));
            Assert.Equal("5", ConnectionStr.phar_scalar("select id from upd4_old"));
            // The created table is looked up by name in the db_phar schema.
            Assert.Equal("1", ConnectionStr.phar_scalar("select count(*) from information_schema.tables where table_schema = 'db_phar' and table_name = 'upd4_new'"));
        }

        [Fact]
        public void RowsExportedForReInsertComeBackWithTheirNullsAndLinesFromAFileSentInParts()
        {
            Db.Phar("drop table if exists upd4_rows");
            Db.Phar("create table upd4_rows (id int not null, note text, primary key (id))");
            // The note carries a CRLF, single quotes and a backslash, and row 2 is null, so the
            // export and replay must keep all of them.
            Db.Phar("insert into upd4_rows (id, note) values (1, @p0), (2, null)", "บรรทัดแรก\r\nบรรทัด 'สอง' C:\\ConfigPharMS");
            // The folder export_insert writes into is created beforehand.
            Directory.CreateDirectory(Path.Combine("C:", "PharMSReport", "Updatesystem", "tablereinsert"));
            using (var f = new f_hos_config())
            {
                // export_insert is non-public, so it is invoked through reflection on a form that
                // is never shown.
                typeof(f_hos_config).GetMethod("export_insert", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { "upd4_rows" });
            }
            // the file as the update server sends it: the first line, then the rest a moment later
            string[] parts = File.ReadAllText(Path.Combine("C:", "PharMSReport", "Updatesystem", "tablereinsert", "upd4_rows.txt")).Split(new[] { '\n' }, 2);
            var listener = new System.Net.HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8097/");
            listener.Start();
            var serve = System.Threading.Tasks.Task.Run(() =>
            {
                var ctx = listener.GetContext();
                // Chunked output with a 500 ms pause between the parts means the reader gets the
                // file in pieces and has to join lines across them.
                ctx.Response.SendChunked = true;
                foreach (string part in new[] { parts[0] + "\n", parts[1] })
                {
                    byte[] b = System.Text.Encoding.UTF8.GetBytes(part);
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.OutputStream.Flush();
                    Thread.Sleep(500);
                }
                ctx.Response.Close();
            });
            // Emptying the table makes sure the rows checked below can only come from replaying
            // the file.
            Db.Phar("delete from upd4_rows");
            using (new MsgBoxes())
            {
                f_hos_config.readtxtfile_and_execute("http://127.0.0.1:8097/tablereinsert/upd4_rows.txt");
            }
            // Waits for the serving task to finish its response before the listener is stopped.
            serve.Wait();
            listener.Stop();
            DataTable rows = ConnectionStr.executsql_intra("select note from upd4_rows order by id");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("บรรทัดแรก\r\nบรรทัด 'สอง' C:\\ConfigPharMS", rows.Rows[0][0]);
            // The null in row 2 comes back as a database null, not as text.
            Assert.Equal(DBNull.Value, rows.Rows[1][0]);
        }
    }
}
