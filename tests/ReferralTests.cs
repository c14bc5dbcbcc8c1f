/*
 * Follows one refill from the OPD look-up to f_drugstroe's save and delete, across the hospital,
 * pharmacy and connect_inter databases. The constructor sets the login, including the user name
 * expected as usersend, and the hospital config. It also hooks an idle handler that closes every
 * pop-up except the two screens under test. The test seeds a visit with one drug and a store,
 * looks the visit up, and opens f_drugstroe through the screen's private send_drugstroe menu item.
 * It fills and saves the form, reads the rows back with Row, then deletes a round.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using System.Configuration;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Refills at a community drug store: a visit looked up on the OPD screen (as in
    /// OpdTests) is referred with the screen's send_drugstroe, and f_drugstroe's save writes
    /// the rounds, their drugs and the patient's history to the internet database's stand-in.
    /// </summary>
    public class ReferralTests : IDisposable
    {
        /// <summary>
        /// Different suffixes from OpdTests keep the two classes' rows apart.
        /// </summary>
        const string Hn = "000014101";
        static readonly CultureInfo En = new CultureInfo("en-US");
        /// <summary>
        /// Today plus the given number of days, in the yyyy-MM-dd form the date_format of Row's
        /// queries gives.
        /// </summary>
        static string Day(int add) { return DateTime.Today.AddDays(add).ToString("yyyy-MM-dd", En); }
        static string Vn { get { return DateTime.Now.ToString("yyMMdd", En) + "141001"; } }

        f_main_opd screen;
        readonly EventHandler idle;

        public ReferralTests()
        {
            Db.Connect();
            f_login.loginname_st = "admin"; f_login.depcode_st = "010"; f_login.ot_st = "1"; f_login.doctorcode_st = "001";
            // Expected back as usersend in each saved round.
            f_login.nameuser_st = "เภสัชกร ทดสอบ";
            f_main.hospcode = "00000";
            Db.Phar("delete from hos_config");
            Db.Phar("insert into hos_config (id, hn_count, version_hos, lock_order, dispens, send_home, finance_disp, dicheck_month, day_cal, day_cal2, dispens_auto, service16) values (1, 9, '3', '0', '1', '0', 0, 3, 5, 5, '0', '1')");
            f_main.loadconfig();
            Db.Phar("delete from t_income");
            Db.Phar("insert into t_income (income) values ('03')");
            // pop-ups of the look-up are closed, as in OpdTests
            idle = (s, e) =>
            {
                // f_drugstroe is also skipped, so the handler never closes the refill form the
                // test fills in.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !(x is f_main_opd) && !(x is f_drugstroe));
                if (f != null) f.Close();
            };
            Application.Idle += idle;
        }

        public void Dispose()
        {
            Application.Idle -= idle;
            // Disposes every open form, including both screens. The list is copied first because
            // disposing a form changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>
        /// Each result row becomes one string of its columns joined by |, formatted with en-US.
        /// Convert.ToString turns a null into an empty string, so a whole row compares as one
        /// value.
        /// </summary>
        static object[] Row(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["connect_inter"]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    var rows = new List<object>();
                    while (r.Read()) rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), En))));
                    return rows.ToArray();
                }
            }
        }

        [Fact]
        public void SavingARefillOfAnOpdVisitWritesItsRoundsDrugsAndHistory()
        {
            // Clears this HN from each table. The table name is joined in from the fixed list, and
            // the HN is bound as a parameter.
            foreach (var t in new[] { "patient", "ovst", "vn_stat", "opdscreen", "opitemrece", "lab_head" }) Db.Hos("delete from " + t + " where hn = @p0", Hn);
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, sex) values (@p0, 'นาย', 'ทดสอบ', 'ร้านยา', '3100000141011', '1')", Hn);
            Db.Hos("insert into ovst (vn, hn, vstdate, vsttime, oqueue) values (@p0, @p1, @p2, '08:30:00', 141)", Vn, Hn, Day(0));
            Db.Hos("insert into vn_stat (vn, hn, vstdate, age_y, sex, cid, income, paid_money) values (@p0, @p1, @p2, 60, '1', '3100000141011', 60, 0)", Vn, Hn, Day(0));
            Db.Hos("insert into opdscreen (vn, hn, vstdate, bw, height, bps, bpd) values (@p0, @p1, @p2, 60, 165, 128, 78)", Vn, Hn, Day(0));
            Db.Hos("replace into s_drugitems (icode, name, strength, units) values ('1014101', 'Amlodipine', '5 mg', 'tab')");
            // The TPU code 141001 is what each saved round is expected to carry as tmt.
            Db.Hos("replace into drugitems (icode, name, strength, units, generic_name, drugaccount, tpu_code_list) values ('1014101', 'Amlodipine', '5 mg', 'tab', 'amlodipine', 'ED', '141001')");
            Db.Hos("replace into drugusage (drugusage, shortlist, name1, name2, name3, iperday, iperdose) values ('0141', '1x1 pc', 'รับประทานครั้งละ 1 เม็ด', 'วันละ 1 ครั้ง', 'หลังอาหารเช้า', 1, 1)");
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, drugusage, vstdate, rxdate, qty, unitprice, sum_price, cost, income, item_no) values ('{I14-1}', @p0, @p1, '1014101', '0141', @p2, @p2, 30, 2, 60, 1, '03', 1)", Vn, Hn, Day(0));
            // The store S14R is written to the connect_inter database, along with its earlier
            // orders and details for this VN.
            Db.Exec("connect_inter", "delete from drugstroe where pharmcode = 'S14R'");
            Db.Exec("connect_inter", "insert into drugstroe (pharmcode, drugstroename, tel) values ('S14R', 'ร้านยาทดสอบ ส่งต่อ', '020001414')");
            Db.Exec("connect_inter", "delete from drugstroe_order where vn = @p0", Vn);
            Db.Exec("connect_inter", "delete from drugstroe_detail where vn = @p0", Vn);

            screen = new f_main_opd(f_login.depcode_st, f_login.ot_st, f_login.doctorcode_st);
            screen.Show();
            // The same look-up steps as OpdTests.LookUp.
            screen.hn.Text = Hn;
            f_main_opd.hn_st = Hn;
            screen.hn_start();
            Assert.Equal(Vn, screen.vn.Text);

            ((ToolStripMenuItem)typeof(f_main_opd).GetField("send_drugstroe", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick();
            // Single asserts that exactly one refill form opened.
            f_drugstroe f = Application.OpenForms.OfType<f_drugstroe>().Single();
            Func<string, Control> c = name => f.Controls.Find(name, true)[0];
            ((RadioButton)c("refill")).Checked = true;
            c("pttel").Text = "0810001414";
            ((ComboBox)c("drugstroe")).SelectedItem = "ร้านยาทดสอบ ส่งต่อ";
            // c_oapp 2 is expected in the oapp column of each round, and day_interval 30 sets the
            // gap between rounds.
            c("c_oapp").Text = "2";
            c("day_interval").Text = "30";
            // a blank number of rounds is refused; printing before any round asks for the send date
            c("amount").Text = "";
            // With amount blank, the save writes no round.
            Ui.Click(f, "button1");
            Assert.Empty(Row("select seq from drugstroe_order where vn = @p0", Vn));
            c("prt_1").Text = "printer";
            Ui.Click(f, "bt_prt_sum");
            c("prt_2").Text = "printer";
            Ui.Click(f, "button6");
            // Two rounds prepared today. By the expected rows, round n is sent 30 × n days on and
            // received one day later: round 1 on days 30 and 31, round 2 on days 60 and 61.
            c("amount").Text = "2";
            ((DateTimePicker)c("dtp_prepare")).Value = DateTime.Today;
            Ui.Click(f, "button1");

            // two rounds, 30 and 60 days on; each round's drugs; the visit's drugs with its vitals
            Assert.Equal(new object[]
            {
                Hn + "|S14R|ร้านยาทดสอบ ส่งต่อ|Refill|1|" + Day(0) + "|" + Day(30) + "|" + Day(31) + "|เภสัชกร ทดสอบ|3100000141011|2",
                Hn + "|S14R|ร้านยาทดสอบ ส่งต่อ|Refill|2|" + Day(0) + "|" + Day(60) + "|" + Day(61) + "|เภสัชกร ทดสอบ|3100000141011|2",
            }, Row("select hn, drugstroeid, drugstroename, format_send, seq, date_format(dateprepare, '%Y-%m-%d'), date_format(datesend, '%Y-%m-%d'), date_format(daterecieve, '%Y-%m-%d'), usersend, cid, oapp from drugstroe_order where vn = @p0 order by seq", Vn));
            // Each round gets the visit's drug with its full 30 units, its TPU code and its icode.
            Assert.Equal(new object[]
            {
                "1|Amlodipine 5 mg tab|30|141001|1014101",
                "2|Amlodipine 5 mg tab|30|141001|1014101",
            }, Row("select seq, drug_send, qty_send, tmt, icode from drugstroe_detail where vn = @p0 order by seq", Vn));
            // One history row of the visit, with the vitals from opdscreen (bw read back as
            // 60.00), the drug, its quantity and the first line of its usage.
            Assert.Equal(new object[] { Vn + "|1014101|128|78|60.00|Amlodipine 5 mg tab|30|รับประทานครั้งละ 1 เม็ด" },
                Row("select vn, icode, bps, bpd, bw, drug, qty, line1 from drugstroe_history where hn = @p0", Hn));

            // deleting the first round leaves the second with its drugs
            var g = (DataGridView)c("dataGridView1");
            // CurrentCell must be a visible cell, so the first visible cell of the round 1 row is
            // chosen.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["seq"].Value.ToString() == "1").Cells.Cast<DataGridViewCell>().First(x => x.Visible);
            Ui.Click(f, "btdel");
            // Both tables keep only round 2 after the delete.
            Assert.Equal(new object[] { "2" }, Row("select seq from drugstroe_order where vn = @p0", Vn));
            Assert.Equal(new object[] { "2" }, Row("select seq from drugstroe_detail where vn = @p0", Vn));
        }
    }
}
