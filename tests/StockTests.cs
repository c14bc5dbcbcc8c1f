/*
 * Runs the pharmacy forms against the test databases to check favipiravir receipts and issues, the
 * controlled-drug stock cut and its printout, and the ward IV-fluid requisition from creation to
 * dispensing. Each test clears the rows it owns by the T21 department or W21 ward code, seeds what
 * it needs, opens a form, presses buttons by control name and then checks the form and the tables.
 * A click that opens a dialog is preceded by a Ui.WhenShown callback that fills in and closes that
 * dialog. MsgBoxes is used for its Texts, which the tests read, and its Answer, which they set
 * before a confirm. The f_login statics are shared state that the constructor sets and As switches
 * mid-test, and ServerClock moves the server's NOW() so the ward forms' time-of-day rules can be
 * exercised.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySqlConnector;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Favipiravir stock (f_stock_drug), controlled-drug stock (f_stock_summary) and the ward
    /// IV-fluid requisition (IVstockWard.f_monitor / f_main).
    /// </summary>
    public class StockTests : IDisposable
    {
        /// <summary>
        /// Department code that keys the favipiravir and controlled-drug rows these tests delete
        /// and insert.
        /// </summary>
        const string Dep = "T21";
        /// <summary>
        /// Ward code that keys the ward, its IV stock limits and its requisitions.
        /// </summary>
        const string Ward = "W21";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test: it connects
        /// and logs in as a pharmacist of department T21, which the forms read from the f_login
        /// statics.
        /// </summary>
        public StockTests()
        {
            Db.Connect();
            f_login.loginname_st = "pharm21";
            f_login.nameuser_st = "เภสัชกร ทดสอบ";
            f_login.groupname_st = "เภสัชกร";
            f_login.depcode_st = Dep;
            f_login.namedepcode_st = "ห้องยาทดสอบ";
            f_login.ot_st = "1";
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms while that collection is being walked; this clears forms a
            // test left open before the next test.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        static T C<T>(Form f, string name) where T : Control
        {
            // Searches nested controls too; a wrong name gives an empty array and the [0] throws,
            // so the test fails at the lookup.
            return (T)f.Controls.Find(name, true)[0];
        }

        static string Scalar(string sql, params object[] values)
        {
            return Db.Scalar("connect_phar", sql, values);
        }


        /// <summary>Sets the database server's clock (NOW()) to the given hour for new connections.</summary>
        sealed class ServerClock : IDisposable
        {
            public ServerClock(int hour)
            {
                // The server's UTC hour is used because the offset is applied to the server's
                // clock, not the test machine's.
                int utc = int.Parse(Scalar("select hour(utc_timestamp())"));
                // Whole-hour offset brought into 0..23 even when hour - utc is negative: for hour
                // 14 at 20 UTC, (14 - 20) % 24 is -6, adding 24 gives 18.
                int off = ((hour - utc) % 24 + 24) % 24;
                // Folds the offset into -10..13 so it stays a valid zone offset: 18 becomes -6,
                // written as -06:00, and NOW() then reads 14 with its minutes unchanged.
                if (off > 13) off -= 24;
                Db.Phar("set global time_zone = @p0", (off < 0 ? "-" : "+") + Math.Abs(off).ToString("00") + ":00");
                // A global time_zone only reaches sessions opened afterwards, so pooled
                // connections are dropped to make the forms' next connections use the new zone.
                MySqlConnection.ClearAllPools();
            }

            public void Dispose()
            {
                // Back to the server's own zone, again clearing the pools so no session keeps the
                // shifted clock.
                Db.Phar("set global time_zone = 'SYSTEM'");
                MySqlConnection.ClearAllPools();
            }
        }

        // ---- favipiravir stock ----

        static void Enter(string button, Form stock, string qty)
        {
            // The callback is set before the click that opens f_add_stock; it types the quantity
            // and saves, which records the movement for whichever button was pressed.
            Ui.WhenShown<f_add_stock>(d => { C<TextBox>(d, "txtqty").Text = qty; Ui.Click(d, "bt_save"); });
            Ui.Click(stock, button);
        }

        [Fact]
        public void FavipiravirReceive100Dispense30LeavesBalance70()
        {
            Db.Phar("delete from stockfavipiravir where depcode = @p0", Dep);
            using (var f = new f_stock_drug())
            {
                f.Show();
                // button1 enters a receipt and button4 an issue.
                Enter("button1", f, "100");
                Enter("button4", f, "30");
                // 100 received minus 30 issued leaves 70 on hand.
                Assert.Equal("70", C<TextBox>(f, "txtstock").Text);
                Assert.Equal("30", C<TextBox>(f, "txtdisp").Text);
            }
            // Entries are still unsaved (st = 0) here; the receipt is stinout 0 and the issue
            // stinout 1, in entry order.
            Assert.Equal("0:100,1:30", Scalar("select group_concat(stinout, ':', qty order by id) from stockfavipiravir where depcode = @p0 and st = 0", Dep));
        }

        [Fact]
        public void SavedReceiptsAndIssuesWithoutHnReachVmiAsReceivedAndIssued()
        {
            Db.Phar("delete from stockfavipiravir where depcode = @p0", Dep);
            // The hospital code keys the mainhos rows on the internet database, so only this
            // test's rows are cleared and checked.
            f_main.hospcode = "00021";
            Db.Exec("connect_inter", "delete from stockfavipiravir where mainhos = '00021'");
            using (new MsgBoxes())
            using (var f = new f_stock_drug())
            {
                f.Show();
                Enter("button1", f, "100");
                Enter("button4", f, "30");
                // button3 saves and then opens a report, which is closed at once.
                Ui.WhenShown<f_rp_std>(r => r.Close());
                Ui.Click(f, "button3");
            }
            // The two entries, which have no HN, reach the internet table as one row each with
            // their quantities, receipt first.
            Assert.Equal("13:100,23:30", ConnectionStr.execut_internet("select group_concat(statustype, ':', qty order by id) from stockfavipiravir where mainhos = '00021'").Rows[0][0]);
        }

        [Fact]
        public void OnlyTheLastSavedBalanceStartsTheCount()
        {
            Db.Phar("delete from stockfavipiravir where depcode = @p0", Dep);
            // Two saved balances (st = 1) today, 500 at 08:00 and 70 at 09:00; the form must start
            // from the later one.
            Db.Phar(@"insert into stockfavipiravir (hn, an, stinout, qty, qtystock, rxdate, rxtime, st, username, depcode, reason, stockorder)
values ('', '', 0, 500, 500, curdate(), '08:00:00', 1, 'x', @p0, 'ยกยอดมา', ''),
       ('', '', 0, 70, 70, curdate(), '09:00:00', 1, 'x', @p0, 'ยกยอดมา', '')", Dep);
            using (var f = new f_stock_drug())
            {
                f.Show();
                Enter("button1", f, "20");
                // Starting from 70, receiving 20 gives 90; taking the 500 or adding both balances
                // would give 520 or 590.
                Assert.Equal("70", C<TextBox>(f, "txtlast").Text);
                Assert.Equal("20", C<TextBox>(f, "txtrecieve").Text);
                Assert.Equal("90", C<TextBox>(f, "txtstock").Text);
            }
        }

        // ---- controlled-drug stock ----

        static int SetUpControlledDrug()
        {
            // Empties this department's controlled-drug tables so the summary grid holds only the
            // N21 rows set up here.
            foreach (string t in new[] { "stock_code", "stock_cut", "stock_main", "stock_inout", "stock_drug" })
            {
                Db.Phar("delete from " + t + " where depcode = @p0", Dep);
            }
            // Receipt group 1 is recreated for the receipts entered in the tests.
            Db.Phar("delete from stock_group_inout where group_inout = 1");
            Db.Phar("insert into stock_group_inout (group_inout, group_inout_name) values (1, 'รับจากคลังยา')");
            // N21 is listed as active stock for the department; its s_drugitems name, strength and
            // units make up the report's item name.
            Db.Phar("insert into stock_code (icode, depcode, st, type_drug) values ('N21', @p0, 'Y', '1')", Dep);
            Db.Hos("delete from s_drugitems where icode = 'N21'");
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values ('N21', 'Morphine inj', '10 mg', 'amp')");
            // the last cut, yesterday: 5 left
            int last = oi.opdipd.autoid();
            // The id is returned so a test can tell a new cut from this one.
            Db.Phar("insert into stock_cut (id_stock_cut, depcode, datetime_cut, datetime_pre, usersave) values (@p0, @p1, now() - interval 1 day, now() - interval 2 day, 'x')", last, Dep);
            // qty_new 5 is the balance the next cut carries forward.
            Db.Phar("insert into stock_main (id_stock_cut, icode, depcode, qty, qty_new, qty_recieve, qty_disp, qty_key, datetime_last, user_last) values (@p0, 'N21', @p1, 5, 5, 0, 0, 0, now() - interval 1 day, 'x')", last, Dep);
            // 3 keyed for a patient since
            Db.Phar("insert into stock_drug (hos_guid, hn, an, order_no, icode, qty, depcode, id_stock_cut, ward, timekey, usersave) values ('g21', '000000021', '', '', 'N21', 3, @p0, NULL, '', now(), 'x')", Dep);
            return last;
        }

        [Fact]
        public void ControlledDrugCutCountsReceiptsAndKeyedUseAndPrintsTheStock()
        {
            int last = SetUpControlledDrug();
            ReportDocument report = null;
            using (var box = new MsgBoxes())
            using (var f = new f_stock_summary())
            {
                f.Show();
                f_stock_drug_add dialog = null;
                // Receives 10 through the add dialog, keeping a reference so its disposal can be
                // checked after the click.
                Ui.WhenShown<f_stock_drug_add>(d => { dialog = d; C<TextBox>(d, "txtqty").Text = "10"; Ui.Click(d, "bt_save"); });
                Ui.Click(f, "button1");
                // left to the finalizer, its Dispose ends the program under Mono
                Assert.True(dialog.IsDisposed);
                // button5 refreshes the grid with the current stock.
                Ui.Click(f, "button5");
                var row = C<DataGridView>(f, "dataGridView1").Rows[0];
                // Cells 3 to 7 show 5 from the last cut, the 10 just received, 0, the 3 keyed for
                // the patient, and 12 = 5 + 10 - 3.
                Assert.Equal(new[] { "5", "10", "0", "3", "12" }, new[] { 3, 4, 5, 6, 7 }.Select(i => row.Cells[i].Value.ToString()));
                // a receipt and a keyed use saved after the refresh, which the grid didn't count
                Db.Phar("insert into stock_inout (icode, `inout`, qty, group_inout, datetime_save, usersave, depcode, remark_cut) values ('N21', 1, 4, 1, now(), 'x', @p0, 'N')", Dep);
                Db.Phar("insert into stock_drug (hos_guid, hn, icode, qty, depcode, timekey, usersave) values ('g21b', '000000021', 'N21', 1, @p0, now(), 'x')", Dep);

                // Confirms the cut prompt that button2 shows.
                box.Answer = DialogResult.Yes;
                Ui.Click(f, "button2");
                string cut = Scalar("select max(id_stock_cut) from stock_cut where depcode = @p0", Dep);
                Assert.NotEqual(last.ToString(), cut);
                // The cut stores the refreshed grid's 12, not the 15 that adding the later receipt
                // of 4 and use of 1 would give.
                Assert.Equal("12", Scalar("select qty_new from stock_main where id_stock_cut = @p0 and icode = 'N21'", cut));
                // The counted receipt is marked Y and tied to the new cut.
                Assert.Equal("Y" + cut, Scalar("select concat(remark_cut, id_stock_cut) from stock_inout where depcode = @p0 and qty = 10", Dep));
                Assert.Equal(cut, Scalar("select id_stock_cut from stock_drug where depcode = @p0 and hos_guid = 'g21'", Dep));
                // Rows saved after the refresh stay unmarked and untied, so a later cut can still
                // count them; the assertions expect their null cut id to read as empty.
                Assert.Equal("N", Scalar("select concat(remark_cut, coalesce(id_stock_cut, '')) from stock_inout where depcode = @p0 and qty = 4", Dep));
                Assert.Equal("", Scalar("select id_stock_cut from stock_drug where depcode = @p0 and hos_guid = 'g21b'", Dep));

                // Index 0 is the newest cut, as the printed qty_new of 12, not 5, shows.
                C<ComboBox>(f, "cb_id_cut").SelectedIndex = 0;
                // The report source is taken from the viewer before the form closes.
                Ui.WhenShown<f_rp_std>(r => { report = (ReportDocument)r.crystalReportViewer1.ReportSource; r.Close(); });
                Ui.Click(f, "button3");
            }
            Assert.EndsWith("cr_stock.rpt", report.FileName);
            // itemname joins name, strength and units from s_drugitems with spaces.
            Assert.Equal("Morphine inj 10 mg amp", report.DataSource.Rows[0]["itemname"]);
            Assert.Equal("12", report.DataSource.Rows[0]["qty_new"]);
        }

        [Fact]
        public void CutIsRefusedWhileAPastCutIsShownOrWhenNotConfirmed()
        {
            SetUpControlledDrug();
            using (var box = new MsgBoxes())
            using (var f = new f_stock_summary())
            {
                f.Show();
                // With a past cut selected, cutting is refused until the current stock is
                // refreshed.
                C<ComboBox>(f, "cb_id_cut").SelectedIndex = 0;
                Ui.Click(f, "button2");
                Assert.Equal("กรุณากดปุ่ม รีเฟชร stock ปัจจุบัน", box.Texts.Last());

                Ui.Click(f, "button5");
                // After a refresh, the cut still needs a Yes at the confirm prompt.
                box.Answer = DialogResult.No;
                Ui.Click(f, "button2");
                Assert.Equal("ยืนยันตัด Stock", box.Texts.Last());
            }
            // Only the setup's cut exists and the keyed use still has no cut id, so neither
            // refused attempt wrote anything.
            Assert.Equal("1", Scalar("select count(*) from stock_cut where depcode = @p0", Dep));
            Assert.Equal("", Scalar("select id_stock_cut from stock_drug where depcode = @p0", Dep));
        }

        // ---- ward IV-fluid requisition ----

        static void SetUpWard()
        {
            Db.Hos("delete from ward where ward = @p0", Ward);
            Db.Hos("insert into ward (ward, name) values (@p0, 'หอผู้ป่วยทดสอบ')", Ward);
            Db.Hos("delete from drugitems where icode in ('IV211', 'IV212')");
            // Column a holds each item's stock code, which shows up as code_stock in the order
            // details.
            Db.Hos("insert into drugitems (icode, name, strength, units, a) values ('IV211', 'NSS', '1000 ml', 'bag', 'S1'), ('IV212', 'D5W', '500 ml', 'bag', 'S2')");
            Db.Phar("delete from iv_stock where ward = @p0", Ward);
            // qty_max is the level the ward is stocked up to for each item.
            Db.Phar("insert into iv_stock (ward, icode, qty_max) values (@p0, 'IV211', 10), (@p0, 'IV212', 20)", Ward);
            // Details are removed first because their subquery finds them through iv_order.
            Db.Phar("delete from iv_order_detail where iv_order_no in (select iv_order_no from iv_order where ward = @p0)", Ward);
            Db.Phar("delete from iv_order where ward = @p0", Ward);
        }

        static void As(string login, string name, string group)
        {
            f_login.loginname_st = login;
            f_login.nameuser_st = name;
            f_login.groupname_st = group;
        }

        /// <summary>Opens the ward from the monitor, as a user does, and gives the requisition form.</summary>
        static IVstockWard.f_main OpenWard(IVstockWard.f_monitor m)
        {
            var wards = C<DataGridView>(m, "dgv_ward");
            // Setting CurrentCell selects the W21 row that bt_open acts on; First throws if the
            // monitor does not list the ward.
            wards.CurrentCell = wards.Rows.Cast<DataGridViewRow>().First(r => r.Cells["g_ward"].Value.ToString() == Ward).Cells[0];
            // Forms already open are excluded so a form left by an earlier user is not returned;
            // Single fails if the click opened none or more than one.
            var before = Application.OpenForms.OfType<IVstockWard.f_main>().ToList();
            Ui.Click(m, "bt_open");
            return Application.OpenForms.OfType<IVstockWard.f_main>().Except(before).Single();
        }

        static string Status(IVstockWard.f_monitor m)
        {
            return C<DataGridView>(m, "dgv_ward").Rows.Cast<DataGridViewRow>().First(r => r.Cells["g_ward"].Value.ToString() == Ward).Cells["g_status"].Value.ToString();
        }

        static void ClickOrder(IVstockWard.f_main f)
        {
            // OnCellClick is protected, so reflection raises CellClick on row 0, column 0, as a
            // click on the first order would; the grid needs at least one row.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(C<DataGridView>(f, "dgv_order"), new object[] { new DataGridViewCellEventArgs(0, 0) });
        }

        [Fact]
        public void WardRequisitionIsCreatedAndDispensedByTheStore()
        {
            SetUpWard();
            // At 14:00 on the server the noon rule for requisitions no longer blocks creating one.
            using (new ServerClock(14))
            using (var box = new MsgBoxes())
            using (var m = new IVstockWard.f_monitor())
            {
                m.Show();
                As("nurse21", "พยาบาล ทดสอบ", "พยาบาล");
                var f = OpenWard(m);
                Ui.Click(f, "bt_create");
                var d = C<DataGridView>(f, "dgv_detail");
                // One detail row per iv_stock item of the ward.
                Assert.Equal(2, d.Rows.Count);
                d.CurrentCell = d.Rows[0].Cells[3];
                d.BeginEdit(true);
                d.EditingControl.Text = "4";
                d.EndEdit();
                // Column 5 is the amount to send: qty_max 10 minus 4 remaining gives 6.
                Assert.Equal("6", d.Rows[0].Cells[5].Value.ToString());
                Ui.Click(f, "button2");
                Assert.Equal("บันทึกข้อมูลเรียบร้อย", box.Texts.Last());
                Assert.Equal("รอดำเนินการ", Status(m));

                // Switches to a store user, the group allowed to dispense.
                As("stock21", "stock_user1", "เจ้าพนักงานเภสัชกรรม");
                f = OpenWard(m);
                ClickOrder(f);
                // After bt_qty_eq the quantity given matches the 6 requested, as the order read
                // back below shows.
                Ui.Click(f, "bt_qty_eq");
                C<DataGridView>(f, "dgv_detail").Rows[0].Cells[7].Value = "ขาด 2 ถุง";
                Ui.Click(f, "bt_disp");
                Assert.Equal("เบิกเรียบร้อย", box.Texts.Last());
                Assert.Equal("จ่ายแล้ว", Status(m));

                // the order opened again shows the quantity given and the note under their heads
                ClickOrder(f);
                d = C<DataGridView>(f, "dgv_detail");
                Assert.Equal("6|ขาด 2 ถุง", d.Rows[0].Cells[6].Value + "|" + d.Rows[0].Cells[7].Value);
            }
            Assert.Equal("nurse21 stock21", Scalar("select concat(iv_user, ' ', iv_user_recieve) from iv_order where ward = @p0", Ward));
            // IV212 was left blank and saved an empty remaining, shown by the double space because
            // concat_ws keeps empty strings and drops nulls, with 0 to send and 0 given.
            Assert.Equal("IV211 S1 4 10 6 6,IV212 S2  20 0 0", Scalar(@"select group_concat(concat_ws(' ', d.icode, d.code_stock, d.qty_remain, d.qty_max, d.qty_disp, d.qty_disp_true) order by d.icode)
from iv_order_detail d join iv_order o on o.iv_order_no = d.iv_order_no where o.ward = @p0", Ward));
        }

        [Fact]
        public void WardCannotOrderInTheMorningOrWithAnOrderPending()
        {
            SetUpWard();
            using (var box = new MsgBoxes())
            using (var m = new IVstockWard.f_monitor())
            {
                // At 09:00 a nurse finds create and save disabled; a pharmacist can press create
                // but gets the noon message and no rows.
                using (new ServerClock(9))
                {
                    m.Show();
                    As("nurse21", "พยาบาล ทดสอบ", "พยาบาล");
                    var f = OpenWard(m);
                    Assert.False(C<Button>(f, "bt_create").Enabled);
                    Assert.False(C<Button>(f, "button2").Enabled);

                    As("pharm21", "เภสัชกร ทดสอบ", "เภสัชกร");
                    f = OpenWard(m);
                    Ui.Click(f, "bt_create");
                    Assert.Equal("ระบบจะให้เบิกน้ำเกลือหลังจาก เวลา 12.00 น. เป็นต้นไป", box.Texts.Last());
                    Assert.Equal(0, C<DataGridView>(f, "dgv_detail").Rows.Count);
                }
                using (new ServerClock(14))
                {
                    // A pending order with no receiver blocks a new one.
                    Db.Phar("insert into iv_order (iv_order_no, iv_date, iv_user, ward) values ('P21', now(), 'nurse21', @p0)", Ward);
                    // Reloads the monitor so it sees the pending order.
                    m.load_main();
                    As("nurse21", "พยาบาล ทดสอบ", "พยาบาล");
                    var f = OpenWard(m);
                    Ui.Click(f, "bt_create");
                    Assert.Equal("ไม่สามารถสร้างใบเบิกได้ มีใบส่งเบิกค้างอยู่ ", box.Texts.Last());
                }
            }
            // Only the seeded P21 exists, so none of the attempts created an order.
            Assert.Equal("1", Scalar("select count(*) from iv_order where ward = @p0", Ward));
        }

        [Fact]
        public void OnlyStoreUsersDispense()
        {
            SetUpWard();
            Db.Phar("insert into iv_order (iv_order_no, iv_date, iv_user, ward) values ('P21', now(), 'nurse21', @p0)", Ward);
            Db.Phar("insert into iv_order_detail (iv_order_no, icode, code_stock, qty_remain, qty_max, qty_disp) values ('P21', 'IV211', 'S1', '4', '10', '6')");
            using (var box = new MsgBoxes())
            using (var m = new IVstockWard.f_monitor())
            {
                m.Show();
                As("pharm21", "เภสัชกร ทดสอบ", "เภสัชกร");
                var f = OpenWard(m);
                ClickOrder(f);
                Ui.Click(f, "bt_qty_eq");
                Ui.Click(f, "bt_disp");
                // The pharmacist is refused twice with the same message, once for bt_qty_eq and
                // once for bt_disp.
                Assert.Equal(new[] { "เฉพาะเจ้าหน้าที่คลังเวชภัณ์", "เฉพาะเจ้าหน้าที่คลังเวชภัณ์" }, box.Texts);
            }
            // Both the receiver and the given quantity are still empty, so nothing was dispensed.
            Assert.Equal("", Scalar("select iv_user_recieve from iv_order where iv_order_no = 'P21'"));
            Assert.Equal("", Scalar("select qty_disp_true from iv_order_detail where iv_order_no = 'P21'"));
        }
    }
}
