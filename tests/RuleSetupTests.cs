/*
 * Drives the alert-rule and drug-group combination forms through their named controls against a
 * test database, then checks both the rows those forms write and what they show when opened again.
 * The constructor connects and empties the alert and combination tables before each test. It then
 * seeds one alert group (id 7), two lab items, two drug items, three drug groups and one
 * check-list name. Dispose closes every form still open but leaves the database as it is, so each
 * test depends on the constructor's deletes rather than on any clean-up. C finds controls by name,
 * and the Phar helper reads the pharmacy tables back over its own connection, apart from Db.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Rule set-up: alert rules with their drugs and labs (f_allert_setting) and drug-group
    /// combination check lists (f_druggroupcombine with its names dialog).
    /// </summary>
    public class RuleSetupTests : IDisposable
    {
        /// <summary>
        /// Deletes come before inserts so that the fixed ids and codes never collide with rows left
        /// by an earlier run. In the Hos database only the test's own lab and drug codes are
        /// removed, and any other rows there stay.
        /// </summary>
        public RuleSetupTests()
        {
            Db.Connect();
            // A static field, so the value holds for every form opened in the process from here
            // on.
            f_login.loginname_st = "t19_user";
            Db.Phar("delete from t_allert_group");
            Db.Phar("delete from t_allert_items");
            Db.Phar("delete from t_allert_drug");
            Db.Phar("delete from t_allert_lab");
            Db.Phar("insert into t_allert_group (id_allert, name_allert, use_status) values (7, 'RDU Lab', 'Y')");
            Db.Hos("delete from lab_items where lab_items_code in (9191, 9192)");
            Db.Hos("insert into lab_items (lab_items_code, lab_items_name) values (9191, 'Potassium'), (9192, 'Creatinine')");
            Db.Hos("delete from drugitems where icode in ('1T19001', '1T19002')");
            Db.Hos(@"insert into drugitems (icode, name, strength, units, istatus) values
                ('1T19001', 'Spironolactone', '25', 'mg', 'Y'), ('1T19002', 'Enalapril', '5', 'mg', 'Y')");
            Db.Phar("delete from drug_group_combind");
            Db.Phar("delete from drug_group_combine_name");
            Db.Phar("delete from drugitem_group");
            // Group 3 is flagged std 'Y', and the combination test expects cbgropdrug to list only
            // groups 1 and 2, so this row checks that such groups are left out.
            Db.Phar(@"insert into drugitem_group (drug_group_id, drug_group, std) values
                (1, 'ACEI', 'N'), (2, 'ARB', 'N'), (3, 'NSAIDs std', 'Y')");
            Db.Phar("insert into drug_group_combine_name (drug_group_combine_id, drug_group_combine_name) values (1, 'ACEI + ARB')");
        }

        public void Dispose()
        {
            // The list is copied first because closing a form removes it from OpenForms, and
            // enumerating a changing collection would throw.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
        }

        /// <summary>
        /// Searches nested containers too. No control of that name makes [0] throw, a wrong T makes
        /// the cast throw, and with duplicate names the first match wins.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Each call opens its own connection from the connect_phar setting, and Fill opens and
        /// closes it. Column types come from the server, so callers compare through Convert.ToInt32
        /// or ToString.
        /// </summary>
        static DataTable Phar(string sql)
        {
            var dt = new DataTable();
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["connect_phar"]))
            using (var ad = new MySqlDataAdapter(sql, conn))
            {
                ad.Fill(dt);
            }
            return dt;
        }


        [Fact]
        public void AlertSettingDefinesALabRuleWithItsLabAndDrugAndShowsItAgain()
        {
            string item;
            using (var f = new f_allert_setting())
            {
                f.Show();
                // bt_add_dgv_2 toggles between modes: the first click turns it to "Save" for a new
                // item, and the second writes the item and turns it back to "Add".
                Ui.Click(f, "bt_add_dgv_2");
                Assert.Equal("Save", C<Button>(f, "bt_add_dgv_2").Text);
                C<TextBox>(f, "txt_items_allert").Text = "K สูงกับ Spironolactone";
                C<ComboBox>(f, "c_items_st").Text = "Y";
                C<TextBox>(f, "txt_msg").Text = "ระวัง K สูง";
                C<TextBox>(f, "txt_equation").Text = ">";
                C<TextBox>(f, "txt_lab_value").Text = "5.5";
                Ui.Click(f, "bt_add_dgv_2");
                Assert.Equal("Add", C<Button>(f, "bt_add_dgv_2").Text);
                // 9191 is the Potassium row seeded by the constructor. Labs and drugs added after
                // the save are linked to the item just written, which is why the asserts below
                // compare their id_allert_items with that item's id.
                C<ComboBox>(f, "c_lab").SelectedValue = 9191;
                Ui.Click(f, "bt_add_dgv_lab");
                C<ComboBox>(f, "c_drug").SelectedValue = "1T19001";
                Ui.Click(f, "bt_add_dgv_drug");
            }
            DataTable items = Phar("select * from t_allert_items");
            Assert.Equal(1, items.Rows.Count);
            DataRow r = items.Rows[0];
            item = r["id_items_allert"].ToString();
            Assert.Equal(7, Convert.ToInt32(r["id_allert"]));
            Assert.Equal("K สูงกับ Spironolactone", r["items_allert"]);
            Assert.Equal(">", r["lab_equation"]);
            Assert.Equal("5.5", r["lab_value"]);
            Assert.Equal("ระวัง K สูง", r["message_allert"]);
            Assert.Equal("Y", r["status_items"]);
            DataTable lab = Phar("select lab_items_code, id_allert_items, lab_equation, lab_value from t_allert_lab");
            Assert.Equal(1, lab.Rows.Count);
            Assert.Equal(9191, Convert.ToInt32(lab.Rows[0][0]));
            // Compared as strings so that the item id and the link column match even if the
            // provider returns them as different numeric types.
            Assert.Equal(item, lab.Rows[0][1].ToString());
            // the comparison and value in the boxes when the lab was added are kept with it
            Assert.Equal(">", lab.Rows[0][2]);
            Assert.Equal("5.5", lab.Rows[0][3]);
            DataTable drug = Phar("select icode, id_allert_items from t_allert_drug");
            Assert.Equal(1, drug.Rows.Count);
            Assert.Equal("1T19001", drug.Rows[0][0]);
            Assert.Equal(item, drug.Rows[0][1].ToString());

            using (var f = new f_allert_setting())
            {
                f.Show();
                var dgv_2 = C<DataGridView>(f, "dgv_2");
                Assert.Equal(1, dgv_2.Rows.Count);
                // On opening, the first item's values are loaded into the edit boxes, along with
                // its lab and drug lists.
                Assert.Equal("5.5", C<TextBox>(f, "txt_lab_value").Text);
                var dgv_lab = C<DataGridView>(f, "dgv_lab");
                Assert.Equal(1, dgv_lab.Rows.Count);
                Assert.Equal("Potassium", dgv_lab.Rows[0].Cells[1].Value);
                var dgv_drug = C<DataGridView>(f, "dgv_drug");
                Assert.Equal(1, dgv_drug.Rows.Count);
                Assert.Equal("Spironolactone", dgv_drug.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void AlertItemWithoutALabValueIsRefusedAndSavesNothing()
        {
            using (var f = new f_allert_setting())
            using (var boxes = new MsgBoxes())
            {
                f.Show();
                Ui.Click(f, "bt_add_dgv_2");
                C<TextBox>(f, "txt_items_allert").Text = "ไม่มีค่า lab";
                C<ComboBox>(f, "c_items_st").Text = "Y";
                C<TextBox>(f, "txt_msg").Text = "ข้อความ";
                // With no comparison or lab value typed, the save is refused. The button stays in
                // "Save" mode and no row is written.
                Ui.Click(f, "bt_add_dgv_2");
                Assert.Equal("Save", C<Button>(f, "bt_add_dgv_2").Text);
            }
            Assert.Equal(0, Phar("select * from t_allert_items").Rows.Count);
        }

        [Fact]
        public void SelectingAnotherItemReplacesTheDrugAndLabListsAndSkipsCodesNotInDrugitems()
        {
            Db.Phar(@"insert into t_allert_items (id_items_allert, id_allert, items_allert, lab_equation, lab_value, message_allert, status_items) values
                (71, 7, 'K', '>', '5.5', 'K สูง', 'Y'), (72, 7, 'Cr', '>', '2', 'Cr สูง', 'Y')");
            // '9NOSUCH' has no drugitems row, so item 72 must list only Enalapril; Single would
            // throw if the unknown code showed up as a row.
            Db.Phar("insert into t_allert_drug (icode, id_allert_items) values ('1T19001', 71), ('1T19002', 72), ('9NOSUCH', 72)");
            Db.Phar("insert into t_allert_lab (lab_items_code, id_allert_items) values (9191, 71), (9192, 72)");
            using (var f = new f_allert_setting())
            {
                f.Show();
                var dgv_2 = C<DataGridView>(f, "dgv_2");
                var dgv_drug = C<DataGridView>(f, "dgv_drug");
                var dgv_lab = C<DataGridView>(f, "dgv_lab");
                // Setting CurrentCell on dgv_2 is what reloads the drug and lab grids for the
                // chosen item.
                dgv_2.CurrentCell = dgv_2.Rows[0].Cells[0];
                Assert.Equal("Spironolactone", dgv_drug.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                Assert.Equal("Potassium", dgv_lab.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                dgv_2.CurrentCell = dgv_2.Rows[1].Cells[0];
                Assert.Equal("Cr", C<TextBox>(f, "txt_items_allert").Text);
                Assert.Equal("Enalapril", dgv_drug.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                Assert.Equal("Creatinine", dgv_lab.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            }
        }

        [Fact]
        public void RemovingADrugOrLabFromOneItemKeepsItsLinksToTheOtherItems()
        {
            Db.Phar(@"insert into t_allert_items (id_items_allert, id_allert, items_allert, lab_equation, lab_value, message_allert, status_items) values
                (71, 7, 'K', '>', '5.5', 'K สูง', 'Y'), (72, 7, 'Cr', '>', '2', 'Cr สูง', 'Y')");
            Db.Phar("insert into t_allert_drug (icode, id_allert_items) values ('1T19001', 71), ('1T19001', 72)");
            Db.Phar("insert into t_allert_lab (lab_items_code, id_allert_items) values (9191, 71), (9191, 72)");
            using (var f = new f_allert_setting())
            {
                f.Show();
                var dgv_2 = C<DataGridView>(f, "dgv_2");
                // Moving to row 1 and back makes row 0 current through a real change, so the lists
                // the delete buttons act on are those of item 71.
                dgv_2.CurrentCell = dgv_2.Rows[1].Cells[0];
                dgv_2.CurrentCell = dgv_2.Rows[0].Cells[0];
                Ui.Click(f, "bt_del_dgv_drug");
                Ui.Click(f, "bt_del_dgv_lab");
            }
            // Both items link the same icode and lab code, and only item 72's link may remain, so
            // the deletes must match on the item id as well as the code.
            Assert.Equal("72", Phar("select id_allert_items from t_allert_drug").Rows.Cast<DataRow>().Single()[0].ToString());
            Assert.Equal("72", Phar("select id_allert_items from t_allert_lab").Rows.Cast<DataRow>().Single()[0].ToString());
        }

        [Fact]
        public void DrugGroupCombineAddsAGroupToTheChosenCheckListAndListsItByName()
        {
            using (var f = new f_druggroupcombine())
            using (var boxes = new MsgBoxes())
            {
                f.Show();
                var cbname = C<ComboBox>(f, "cbnamecombine");
                var cbgroup = C<ComboBox>(f, "cbgropdrug");
                // Only the non-standard groups appear in the group list, in id order.
                Assert.Equal(new[] { "ACEI", "ARB" }, ((DataTable)cbgroup.DataSource).Rows.Cast<DataRow>().Select(x => x["drug_group"].ToString()));
                cbname.SelectedValue = 1;
                cbgroup.SelectedValue = 2;
                C<TextBox>(f, "textBox1").Text = "90";
                // The new row holds the chosen check list (1), the chosen group (2, ARB) and the
                // typed day count (90).
                Ui.Click(f, "button1");
                DataTable dt = Phar("select * from drug_group_combind");
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(90, Convert.ToInt32(dt.Rows[0]["day_check"]));
                Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["drug_group_id"]));
                Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["drug_group_combine_id"]));
                var grid = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(1, grid.Rows.Count);
                // The grid holds the id as text, so it is compared with the database id turned
                // into a string.
                Assert.Equal(dt.Rows[0]["id"].ToString(), grid.Rows[0].Cells[0].Value);
                Assert.Equal("ARB", grid.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void DrugGroupCombineAddsNothingUntilACheckListIsChosenAndRemovesTheCurrentRow()
        {
            Db.Phar("insert into drug_group_combind (id, drug_group_id, drug_group_combine_id) values (11, 1, 1), (12, 2, 1)");
            using (var f = new f_druggroupcombine())
            using (var boxes = new MsgBoxes())
            {
                f.Show();
                // No check list is chosen yet, so this click must add nothing and the table keeps
                // its two seeded rows.
                C<ComboBox>(f, "cbgropdrug").SelectedValue = 1;
                Ui.Click(f, "button1");
                Assert.Equal(2, Phar("select * from drug_group_combind").Rows.Count);
                var cbname = C<ComboBox>(f, "cbnamecombine");
                cbname.SelectedValue = 1;
                Ui.Click(f, "button1");
                var grid = C<DataGridView>(f, "dataGridView1");
                // The two seeded rows plus the one just added. The new row gets id 13, next after
                // the explicit 11 and 12, which the id list below depends on.
                Assert.Equal(3, grid.Rows.Count);
                // Picks the row whose first cell reads "12" and makes it current, and button2 then
                // deletes exactly that row.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[0].Value == "12").Cells[0];
                Ui.Click(f, "button2");
                Assert.Equal(new[] { "11", "13" }, Phar("select id from drug_group_combind order by id").Rows.Cast<DataRow>().Select(x => x[0].ToString()));
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        [Fact]
        public void CheckListNamesAreAddedAndRenamedInTheNamesDialogAndOfferedAfterItCloses()
        {
            using (var f = new f_druggroupcombine())
            {
                f.Show();
                // Registered before the click that opens the names dialog, so the handler is in
                // place when the dialog appears.
                Ui.WhenShown<f_druggroupnamecombine>(d =>
                {
                    C<TextBox>(d, "textBox1").Text = "NSAIDs ซ้ำซ้อน";
                    Ui.Click(d, "button1");
                    var grid = C<DataGridView>(d, "dataGridView1");
                    // Row 0 is the seeded "ACEI + ARB" name, so the rename replaces it; the
                    // expected list afterwards has no "ACEI + ARB".
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    C<TextBox>(d, "textBox1").Text = "ACEI ร่วมกับ ARB";
                    Ui.Click(d, "button2");
                    d.Close();
                });
                Ui.Click(f, "button3");
                var names = ((DataTable)C<ComboBox>(f, "cbnamecombine").DataSource).Rows.Cast<DataRow>()
                    .Select(x => x["drug_group_combine_name"].ToString());
                // After the dialog closes, the combo is bound again with both names in this order
                // and nothing selected.
                Assert.Equal(new[] { "ACEI ร่วมกับ ARB", "NSAIDs ซ้ำซ้อน" }, names);
                Assert.Equal(-1, C<ComboBox>(f, "cbnamecombine").SelectedIndex);
            }
        }
    }
}
