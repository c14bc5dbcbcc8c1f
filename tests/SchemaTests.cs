/*
 * The first test seeds a pregnant patient's visit today with two drugs, drugsetting rows and one
 * non-fatal interaction, then loads the HN in the OPD screen. An idle handler reads and closes
 * each pop-up as it appears, and MsgBoxes collects the message texts. The test then looks for the
 * interaction, pregnancy and strength texts among all of them. The second test saves two stock
 * rows under one stock order and checks what the VMI send button writes to the internet database
 * for the hospital code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The OPD look-up reads db_phar rows by name and by position: drugsetting (chk_pregnancy,
    /// strength) and nonfatal_di (columns 1 to 3 as interaction, effect and advice).
    /// </summary>
    public class SchemaTests
    {
        const string Hn = "000024101";

        [Fact]
        public void LookUpWithDrugsettingRowsShowsThePregnancyAndNonFatalInteractionPopUps()
        {
            // The en-US culture keeps a Gregorian year whatever calendar the machine's culture
            // uses, so the date matches the database.
            string today = DateTime.Now.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            // The VN is the date as yyMMdd followed by 241001. On 2024-03-15, for example, that
            // gives 240315241001.
            string vn = DateTime.Now.ToString("yyMMdd", new CultureInfo("en-US")) + "241001";
            Db.Connect();
            f_login.loginname_st = "admin"; f_login.depcode_st = "010"; f_login.ot_st = "1"; f_login.doctorcode_st = "001";
            Db.Phar("delete from hos_config");
            Db.Phar("insert into hos_config (id, hn_count, version_hos) values (1, 9, '3')");
            // Called after the row is replaced, so it reads this hn_count and version rather than
            // an older row.
            f_main.loadconfig();
            Db.Phar("delete from t_income");
            Db.Phar("insert into t_income (income) values ('03')");
            // Clears every visit table for this HN, so rows from earlier runs cannot add drugs or
            // visits to the look-up.
            foreach (string t in new[] { "patient", "ovst", "vn_stat", "opdscreen", "opitemrece" }) Db.Hos("delete from " + t + " where hn = @p0", Hn);
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, sex) values (@p0, 'นาง', 'ทดสอบ', 'ยี่สิบสี่', '3100000241011', '2')", Hn);
            Db.Hos("insert into ovst (vn, hn, vstdate, vsttime, oqueue) values (@p0, @p1, @p2, '08:30:00', 24)", vn, Hn, today);
            Db.Hos("insert into vn_stat (vn, hn, vstdate, age_y, sex, income, paid_money) values (@p0, @p1, @p2, 30, '2', 60, 0)", vn, Hn, today);
            // Pregnancy Y here, together with chk_pregnancy Y on 1024101, is what should raise the
            // pregnancy warning asserted below.
            Db.Hos("insert into opdscreen (vn, hn, vstdate, pregnancy) values (@p0, @p1, @p2, 'Y')", vn, Hn, today);
            Db.Hos("replace into s_drugitems (icode, name, strength, units) values ('1024101', 'Simvastatin', '20 mg', 'tab'), ('1024102', 'Amlodipine', '5 mg', 'tab')");
            Db.Hos("replace into drugitems (icode, name, strength, units) values ('1024101', 'Simvastatin', '20 mg', 'tab'), ('1024102', 'Amlodipine', '5 mg', 'tab')");
            Db.Hos("replace into drugusage (drugusage, shortlist) values ('0241', '1x2')");
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, drugusage, vstdate, rxdate, qty, unitprice, sum_price, cost, income, item_no) values ('{I24-1}', @p0, @p1, '1024101', '0241', @p2, @p2, 30, 2, 60, 1, '03', 1), ('{I24-2}', @p0, @p1, '1024102', '0241', @p2, @p2, 30, 2, 60, 1, '03', 2)", vn, Hn, today);
            Db.Phar("replace into t_usage_cal (usage_code, tab_per_day) values ('0241', 2)");
            Db.Phar("replace into drugsetting (icode, activeingredient, chk_pregnancy, strength) values ('1024101', 'simvastatin', 'Y', '20 mg'), ('1024102', 'amlodipine', 'N', '5 mg')");
            Db.Phar("delete from nonfatal_di where objectdrug = '1024101'");
            // Only 1024101 has an interaction row, and its precipitant 1024102 is also on the
            // visit. The grid cells from index 2 onward should hold interaction, effect and
            // advice.
            Db.Phar("insert into nonfatal_di (objectdrug, precipitatedrug, interaction, effect, advice) values ('1024101', '1024102', 'ระดับยาเพิ่ม', 'กล้ามเนื้อ', 'จำกัดขนาด')");

            var shown = new List<string>();
            EventHandler idle = (s, e) =>
            {
                // Picks the first visible form other than the OPD screen and the message boxes,
                // which MsgBoxes collects. Closing it after reading lets the next idle pass find
                // the next pop-up.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !(x is f_main_opd) && x.GetType().Name != "MessageBoxForm");
                if (f == null) return;
                // The first two cells are skipped and the rest are joined with "|", matching the
                // form of the expected string.
                if (f is f_pop_non_fatal_di di) shown.Add(string.Join("|", di.dataGridView1.Rows[0].Cells.Cast<DataGridViewCell>().Skip(2).Select(c => c.Value)));
                if (f is f_pop_new p) shown.Add(p.richTextBox1.Text);
                f.Close();
            };
            Application.Idle += idle;
            try
            {
                using (var boxes = new MsgBoxes())
                using (var screen = new f_main_opd("010", "1", "001"))
                {
                    screen.Show();
                    screen.hn.Text = Hn;
                    f_main_opd.hn_st = Hn;
                    screen.hn_start();
                    // Read before MsgBoxes is disposed, so every message raised during hn_start is
                    // included.
                    shown.AddRange(boxes.Texts);
                }
                Assert.Contains("ระดับยาเพิ่ม|กล้ามเนื้อ|จำกัดขนาด", shown);
                Assert.Contains(shown, t => t.Contains("simvastatin") && t.Contains("ประวัติล่าสุด"));
                Assert.Contains(shown, t => t.Contains("Simvastatin ไม่เกิน 20"));
            }
            finally
            {
                Application.Idle -= idle;
            }
        }

        /// <summary>f_stock_drug's "ส่งเข้า VMI Rxlink" writes a saved stock order's rows to the internet database.</summary>
        [Fact]
        public void VmiSendWritesTheStockOrdersRowsForTheVendor()
        {
            Db.Connect();
            f_login.depcode_st = "T24";
            // The hospital code becomes the mainhos of the rows sent, which is how the cleanup and
            // the final query find them.
            f_main.hospcode = "00024";
            Db.Phar("delete from stockfavipiravir where stockorder = 'T24'");
            // One issued row of 50 tablets for the HN and one received row of 100 with an empty
            // HN, both under stock order T24.
            Db.Phar("insert into stockfavipiravir (hn, stinout, qty, rxdate, depcode, reason, stockorder) values (@p0, 1, 50, curdate(), 'T24', 'จ่าย', 'T24'), ('', 0, 100, curdate(), 'T24', 'รับ', 'T24')", Hn);
            Db.Exec("connect_inter", "delete from stockfavipiravir where mainhos = '00024'");
            using (var f = new f_stock_drug())
            {
                f.Show();
                f.Controls.Find("cb_stock", true)[0].Text = "T24";
                Ui.Click(f, "button6");
            }
            // group_concat ordered by id returns the rows in insert order. The issued row has
            // statustype 21 and the received row an empty one, both with qty and chk wait.
            Assert.Equal("21:50:wait,:100:wait", ConnectionStr.execut_internet("select group_concat(statustype, ':', qty, ':', chk order by id) from stockfavipiravir where mainhos = '00024'").Rows[0][0]);
        }
    }
}
