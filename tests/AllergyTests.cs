/*
 * Drives the drug allergy forms against the hospital and pharmacy databases and checks both what
 * the forms show and the rows they leave behind. Each test first clears and re-inserts its own
 * fixture rows, keyed on the shared HN, CID and VN or on allergen names ending in 18, then opens a
 * form and answers it. Forms opened by a call are handled in a callback registered with
 * Ui.WhenShown before that call. Message boxes are answered through MsgBoxes. The results are read
 * back with Phar, Tpu and AgentRow.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The drug allergy forms: the check of community-hospital allergy records (f_drugallergy,
    /// opened by oi.opdipd.drugallergy), the allergy history from other hospitals (f_allergy_other)
    /// and the mapping of allergen names to TMT codes (f_agent_allergy with f_search_tmt).
    /// </summary>
    public class AllergyTests
    {
        /// <summary>
        /// Every test uses the same patient and visit, so each fixture helper deletes the old rows
        /// for these keys before inserting new ones.
        /// </summary>
        const string Hn = "000018001";
        const string Cid = "1180000000001";
        const string Vn = "670301180001";

        /// <summary>
        /// xUnit builds a new instance for each test, so these statics are set again before every
        /// test; the saved txtuser of the drugallergy tests is expected to equal this login name.
        /// </summary>
        public AllergyTests()
        {
            Db.Connect();
            f_main.hospcode = "10709";
            f_main.hosname = "รพ.แม่ข่าย";
            f_login.loginname_st = "pharm18";
        }

        /// <summary>
        /// Searches nested controls too; it throws if no control has the name, and a cast error if
        /// the first one found is not of type T.
        /// </summary>
        static T C<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static DataTable Phar(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["connect_phar"]))
            using (var cmd = new MySqlCommand(sql, conn))
            using (var ada = new MySqlDataAdapter(cmd))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var dt = new DataTable();
                ada.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Answers every message box with OK and keeps their texts; disposes the boxes at the end,
        /// as Mono's finalizer of a box fails once its owner form is gone.
        /// </summary>
        sealed class MsgBoxes : IDisposable
        {
            /// <summary>
            /// Texts in the order the boxes appeared.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            readonly List<Form> boxes = new List<Form>();
            readonly EventHandler h;

            public MsgBoxes()
            {
                // Boxes are found by Mono's internal type name, and their text is read from its
                // private msgbox_text field. Setting DialogResult to OK ends the modal box. Only
                // one box is handled per idle pass, because of the return.
                h = (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                        {
                            Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.DialogResult = DialogResult.OK;
                            boxes.Add(f);
                            return;
                        }
                    }
                };
                // Must be created before the call that raises the boxes, since it only hooks Idle;
                // Dispose unhooks it.
                Application.Idle += h;
            }

            public void Dispose()
            {
                Application.Idle -= h;
                foreach (Form f in boxes) f.Dispose();
            }
        }

        /// <summary>
        /// A patient with one allergy recorded here (opd_allergy and the free text of patient) and
        /// one recorded by the community hospital 11001 (db_phar t_drugallergy), and no check yet.
        /// </summary>
        static void Patient()
        {
            // Row 0 of the allergy grid is expected from opd_allergy, row 1 from the free text in
            // patient.drugallergy, and row 2 from t_drugallergy. The relation 1801 and both
            // hospcode names are what the grid shows by name.
            Db.Hos("delete from patient where hn = @p0", Hn);
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, drugallergy) values (@p0, 'นาย', 'แพ้ยา', 'ทดสอบ', @p1, 'แพ้ยากลุ่มเพนิซิลลิน')", Hn, Cid);
            Db.Hos("delete from opd_allergy where hn = @p0", Hn);
            Db.Hos("insert into opd_allergy (hn, agent, report_date, symptom, note, reporter, allergy_result_id) values (@p0, 'AMOXICILLIN18', '2024-03-01', 'ผื่นลมพิษ', 'ยืนยันแล้ว', 'ภก.หนึ่ง', 1801)", Hn);
            Db.Hos("delete from allergy_relation where allergy_relation_id = 1801");
            Db.Hos("insert into allergy_relation (allergy_relation_id, relation_name) values (1801, 'ใช่แน่นอน')");
            Db.Hos("delete from hospcode where hospcode in ('11001', '10709')");
            Db.Hos("insert into hospcode (hospcode, name) values ('11001', 'รพช.ทดสอบ'), ('10709', 'รพ.แม่ข่าย')");
            Db.Phar("delete from t_drugallergy where cid = @p0", Cid);
            Db.Phar("insert into t_drugallergy (cid, hospcode, report_date, agent, symptom, relation) values (@p0, '11001', '2024-02-01', 'CEFALEXIN18', 'หายใจลำบาก', 'น่าจะใช่')", Cid);
            // No check row for the visit, so the form starts in its new-entry state.
            Db.Phar("delete from t_chk_all where vn = @p0", Vn);
        }

        [Fact]
        public void AllergyCheckShowsOwnAndCommunityRecordsAndSavesTheVerificationOfTheVisit()
        {
            Patient();
            var rows = new List<string[]>();
            Color outside = Color.Empty;
            // Registered before drugallergy is called, so the callback runs on the form that call
            // opens.
            Ui.WhenShown<f_drugallergy>(f =>
            {
                foreach (DataGridViewRow r in f.dgv_allergy.Rows)
                    rows.Add(r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
                // Row 2 is the community hospital's record, expected to be highlighted yellow.
                outside = f.dgv_allergy.Rows[2].DefaultCellStyle.BackColor;
                // As the asserts show, group a saves to allergy_chk, b to rubya, c to meebut and d
                // to allergy_true, with the digit as the value: a1, b1, c2, d1 give 1, 1, 2, 1.
                C<RadioButton>(f, "rba1").Checked = true;
                C<RadioButton>(f, "rbb1").Checked = true;
                C<RadioButton>(f, "rbc2").Checked = true;
                C<RadioButton>(f, "rbd1").Checked = true;
                C<TextBox>(f, "txtallergy").Text = "ผื่นทั้งตัว";
                Ui.Click(f, "button1");
            });

            oi.opdipd.drugallergy(Hn, Cid, "10709", Vn);

            Assert.Equal(3, rows.Count);
            // The report_date 2024-03-01 is shown as 01/03/2024, and relation 1801 and hospcode
            // 10709 are shown by their names.
            Assert.Equal(new[] { "01/03/2024", "AMOXICILLIN18", "ผื่นลมพิษ", "ยืนยันแล้ว", "ภก.หนึ่ง", "ใช่แน่นอน", "รพ.แม่ข่าย" }, rows[0]);
            Assert.Equal("แพ้ยากลุ่มเพนิซิลลิน", rows[1][1]);
            Assert.Equal("CEFALEXIN18", rows[2][1]);
            Assert.Equal("รพช.ทดสอบ", rows[2][6]);
            Assert.Equal(Color.Yellow, outside);
            DataTable chk = Phar("select hn, allergy_chk, rubya, meebut, allergy_true, txtuser, txtnote, date_chk = curdate() as today from t_chk_all where vn = @p0", Vn);
            Assert.Equal(1, chk.Rows.Count);
            // A value the driver returns as int is widened to long, so the today flag from
            // date_chk = curdate() compares equal to 1L.
            Assert.Equal(new object[] { Hn, "1", "1", "2", "1", "pharm18", "ผื่นทั้งตัว", 1L }, chk.Rows[0].ItemArray.Select(v => v is int i ? (object)(long)i : v).ToArray());
        }

        [Fact]
        public void MissingMatchAnswerSavesNothingAndASecondCheckOfTheVisitEditsItsRow()
        {
            Patient();
            var msgs = new MsgBoxes();
            Ui.WhenShown<f_drugallergy>(f =>
            {
                // Clicked with no answer picked: one message is expected and no row is saved; the
                // callback then closes the form itself.
                Ui.Click(f, "button1");
                f.Close();
            });
            using (msgs) oi.opdipd.drugallergy(Hn, Cid, "10709", Vn);
            Assert.Equal(new[] { "กรุณาตรวจสอบการลงแพ้ยาจาก รพช. " }, msgs.Texts);
            Assert.Equal(0, Phar("select * from t_chk_all where vn = @p0", Vn).Rows.Count);

            // A check already saved for this visit: the next form must load it (rba2 and rbd2 for
            // allergy_chk and allergy_true '2', the note and the edit caption) and update it in
            // place.
            Db.Phar("insert into t_chk_all (hn, vn, date_chk, allergy_chk, rubya, allergy_true, meebut, txtuser, txtnote) values (@p0, @p1, curdate(), '2', '1', '2', '1', 'pharm01', 'ไม่ตรง')", Hn, Vn);
            bool rba2 = false, rbd2 = false;
            string note = null, caption = null;
            Ui.WhenShown<f_drugallergy>(f =>
            {
                rba2 = C<RadioButton>(f, "rba2").Checked;
                rbd2 = C<RadioButton>(f, "rbd2").Checked;
                note = C<TextBox>(f, "txtallergy").Text;
                caption = C<Button>(f, "button1").Text;
                C<RadioButton>(f, "rba1").Checked = true;
                C<RadioButton>(f, "rbd1").Checked = true;
                Ui.Click(f, "button1");
            });
            oi.opdipd.drugallergy(Hn, Cid, "10709", Vn);

            Assert.True(rba2 && rbd2);
            Assert.Equal("ไม่ตรง", note);
            Assert.Equal("แก้ไข", caption);
            DataTable chk = Phar("select allergy_chk, allergy_true, txtuser from t_chk_all where vn = @p0", Vn);
            // Still one row, now with the new answers and the current login, so the save updated
            // the row and did not add one.
            Assert.Equal(1, chk.Rows.Count);
            Assert.Equal(new object[] { "1", "1", "pharm18" }, chk.Rows[0].ItemArray);
        }

        [Fact]
        public void OtherHospitalHistoryListsEachRecordOnceAndSavesThenEditsTheVisitsVerification()
        {
            Patient();
            Db.Phar("delete from drugallergy_kls where cid = @p0", Cid);
            // CEFALEXIN18 is inserted twice with identical values; the GROUP BY on all four
            // columns below folds them into one row, so the grid expects two lines.
            Db.Phar("insert into drugallergy_kls (hospcode, cid, daterecord, dname) values ('11001', @p0, '2024-02-01', 'CEFALEXIN18'), ('11001', @p0, '2024-02-01', 'CEFALEXIN18'), ('10709', @p0, '2024-01-15', 'IBUPROFEN18')", Cid);
            // the history as f_main_opd.allergy_other_hos reads it
            DataTable dt = ConnectionStr.executsql_intra("select hospcode,cid,daterecord,dname   FROM    drugallergy_kls  where cid = @cid   GROUP BY hospcode, cid, daterecord, dname",
                new Dictionary<string, object> { { "@cid", Cid } });

            var f = new f_allergy_other(dt, Vn, Hn, "pharm18");
            f.Show();
            // The empty new row is skipped and the lines are sorted, so the assert does not depend
            // on grid order; each line reads allergen|date|hospital name, and the date is
            // formatted like the form.
            var rows = C<DataGridView>(f, "dgv_allergy_other").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).OrderBy(x => x).ToList();
            Assert.Equal(new[] {
                "CEFALEXIN18|" + new DateTime(2024, 2, 1).ToString("dd/MM/yyyy") + "|รพช.ทดสอบ",
                "IBUPROFEN18|" + new DateTime(2024, 1, 15).ToString("dd/MM/yyyy") + "|รพ.แม่ข่าย" }, rows);
            C<RadioButton>(f, "rba1").Checked = true;
            C<RadioButton>(f, "rbd2").Checked = true;
            C<TextBox>(f, "txtallergy").Text = "ตรงกับประวัติ";
            Ui.Click(f, "button1");
            // This form only sets groups a and d: rba1 gives allergy_chk 1, rbd2 gives
            // allergy_true 2, and rubya and meebut are expected as empty text.
            Assert.Equal(new object[] { Hn, "1", "", "2", "", "pharm18", "ตรงกับประวัติ" },
                Phar("select hn, allergy_chk, rubya, allergy_true, meebut, txtuser, txtnote from t_chk_all where vn = @p0", Vn).Rows[0].ItemArray);

            // A second login opens the same visit: the saved answers and the edit caption come
            // back, and the change to rba2 must rewrite the single row with pharm02 as txtuser.
            f = new f_allergy_other(dt, Vn, Hn, "pharm02");
            f.Show();
            Assert.Equal("แก้ไข", C<Button>(f, "button1").Text);
            Assert.True(C<RadioButton>(f, "rba1").Checked && C<RadioButton>(f, "rbd2").Checked);
            C<RadioButton>(f, "rba2").Checked = true;
            Ui.Click(f, "button1");
            DataTable chk = Phar("select allergy_chk, allergy_true, txtuser from t_chk_all where vn = @p0", Vn);
            Assert.Equal(1, chk.Rows.Count);
            Assert.Equal(new object[] { "2", "2", "pharm02" }, chk.Rows[0].ItemArray);
        }

        /// <summary>
        /// Gives the allergen an opd_allergy row; a pt_allergy code row is added only when tpu is
        /// not null.
        /// </summary>
        static void Agent(string agent, string tpu)
        {
            Db.Hos("delete from opd_allergy where hn = @p0 and agent = @p1", Hn, agent);
            Db.Hos("insert into opd_allergy (hn, agent) values (@p0, @p1)", Hn, agent);
            Db.Phar("delete from pt_allergy where agent = @p0", agent);
            if (tpu != null) Db.Phar("insert into pt_allergy (agent, tpu) values (@p0, @p1)", agent, tpu);
        }

        /// <summary>
        /// One TMT entry, whose ActiveIngredient is what the agent grid shows in column 4.
        /// </summary>
        static void Tmt(string tpu, string ingredient)
        {
            Db.Phar("delete from tmt_drug where TPUCode = @p0", tpu);
            Db.Phar("insert into tmt_drug (TPUCode, ActiveIngredient, Strength) values (@p0, @p1, '1 g')", tpu, ingredient);
        }

        static DataGridViewRow AgentRow(Form f, string agent)
        {
            // Single fails if the allergen is listed zero times or more than once; column 1 holds
            // the allergen and column 2 its code.
            return C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[1].Value) == agent);
        }

        /// <summary>
        /// The menu item acts on the current cell, so the row is made current first.
        /// </summary>
        static void Menu(Form f, string agent, string item)
        {
            var grid = C<DataGridView>(f, "dataGridView1");
            grid.CurrentCell = AgentRow(f, agent).Cells[1];
            grid.ContextMenuStrip.Items[item].PerformClick();
        }

        static string Tpu(string agent)
        {
            DataTable dt = Phar("select tpu from pt_allergy where agent = @p0", agent);
            // Null when no pt_allergy row exists; this tells it apart from a row whose tpu is
            // empty.
            return dt.Rows.Count == 0 ? null : Convert.ToString(dt.Rows[0][0]);
        }

        [Fact]
        public void AllergenPickedFromTheTmtSearchIsSavedWithItsCode()
        {
            Agent("CEFTRIAXONE18", null);
            Tmt("TPU18001", "ceftriaxone18");
            Tmt("TPU18002", "ceftriaxone18 sodium");
            using (var f = new f_agent_allergy())
            {
                f.Show();
                // Agent added no code row, so showing the form is expected to have created one
                // with an empty tpu.
                Assert.Equal("", Tpu("CEFTRIAXONE18"));
                var found = new List<string>();
                Form search = null;
                Ui.WhenShown<f_search_tmt>(s =>
                {
                    search = s;
                    C<TextBox>(s, "textBox1").Text = "ceftriaxone18";
                    Ui.Click(s, "bt_search");
                    var grid = C<DataGridView>(s, "dataGridView1");
                    foreach (DataGridViewRow r in grid.Rows) found.Add(Convert.ToString(r.Cells["TPUCode"].Value));
                    // The search for ceftriaxone18 also matches "ceftriaxone18 sodium", which is
                    // why both codes are found; TPU18001 is the one picked.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["TPUCode"].Value) == "TPU18001").Cells[0];
                    Ui.Click(s, "bt_ok");
                });
                Menu(f, "CEFTRIAXONE18", "mntmt");
                // The search form is kept through the callback only to be disposed here, once the
                // menu call has returned.
                search.Dispose();

                Assert.Equal(new[] { "TPU18001", "TPU18002" }, found.OrderBy(x => x));
                Assert.Equal("TPU18001", Tpu("CEFTRIAXONE18"));
                // The grid row is expected to be refreshed with the picked code and its ingredient
                // without reopening the form.
                Assert.Equal("TPU18001", AgentRow(f, "CEFTRIAXONE18").Cells[2].Value);
                Assert.Equal("ceftriaxone18", AgentRow(f, "CEFTRIAXONE18").Cells[4].Value);
            }
        }

        [Fact]
        public void TmtSearchFindingNothingSaysSoAndClosingWithoutAPickKeepsTheCode()
        {
            Agent("CLINDAMYCIN18", "TPU18005");
            Tmt("TPU18005", "clindamycin18");
            using (var f = new f_agent_allergy())
            {
                f.Show();
                Assert.Equal("clindamycin18", AgentRow(f, "CLINDAMYCIN18").Cells[4].Value);
                var msgs = new MsgBoxes();
                Form search = null;
                Ui.WhenShown<f_search_tmt>(s =>
                {
                    search = s;
                    C<TextBox>(s, "textBox1").Text = "no-such-drug-18";
                    Ui.Click(s, "bt_search");
                    // Cancel after an empty search must leave the earlier TPU18005 both in the
                    // table and in the grid.
                    Ui.Click(s, "bt_cancel");
                });
                using (msgs) Menu(f, "CLINDAMYCIN18", "mntmt");
                search.Dispose();

                Assert.Equal(new[] { "ไม่พบข้อมูล" }, msgs.Texts);
                Assert.Equal("TPU18005", Tpu("CLINDAMYCIN18"));
                Assert.Equal("TPU18005", AgentRow(f, "CLINDAMYCIN18").Cells[2].Value);
            }
        }

        [Fact]
        public void AutoMatchTakesTheTpuListOrElseTheDrugCodeAndKeepsCodesAlreadySet()
        {
            Agent("AMIKACIN18", null);
            Agent("GENTAMICIN18", null);
            Agent("VANCOMYCIN18", "TPU18009");
            // AMIKACIN18 has two items, and TPU18002 is expected rather than TPU18004 from the
            // category 2 item. GENTAMICIN18 has an empty tpu_code_list, so its SKS code is
            // expected. VANCOMYCIN18 already has TPU18009, which must survive its item's TPU18003.
            Db.Hos("delete from drugitems where icode in ('1800001', '1800002', '1800003', '1800004')");
            Db.Hos("insert into drugitems (icode, name, generic_name, did, tpu_code_list, sks_drug_code, sks_product_category_id) values " +
                "('1800001', 'Amikacin 500', 'AMIKACIN18', 'D18001', 'TPU18002', 'SKS18001', 1), " +
                "('1800002', 'Gentamicin 80', 'GENTAMICIN18', 'D18002', '', 'SKS18002', 1), " +
                "('1800003', 'Vancomycin 500', 'VANCOMYCIN18', 'D18003', 'TPU18003', 'SKS18003', 1), " +
                "('1800004', 'Amikacin tube', 'AMIKACIN18', 'D18004', 'TPU18004', '', 2)");
            using (var f = new f_agent_allergy())
            {
                f.Show();
                Ui.Click(f, "button1");

                Assert.Equal("TPU18002", Tpu("AMIKACIN18"));
                Assert.Equal("SKS18002", Tpu("GENTAMICIN18"));
                Assert.Equal("TPU18009", Tpu("VANCOMYCIN18"));
                Assert.Equal("SKS18002", AgentRow(f, "GENTAMICIN18").Cells[2].Value);
            }
        }
    }
}
