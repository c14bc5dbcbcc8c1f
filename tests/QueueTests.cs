/*
 * Drives f_recive through its controls and its private hn_KeyDown handler to check queue tickets,
 * the automatic line choice, drug alerts and payment messages, then runs f_q_control until queue_q
 * empties to check which tickets it moves and which sounds it plays. The constructor resets the
 * login statics, hospital rows, six ticket lines and the ticket, alert and auto-queue tables
 * before every test. Visit seeds one patient with a visit today, OpenRecive opens the form and
 * Enter submits a number; the tests then read the ticket rows back through Phar.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MySqlConnector;
using PharMS.QpharMS;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Receiving prescriptions with queue tickets (f_recive) and the queue announcer
    /// (QpharMS.f_q_control with its display f_show) (issue 12).
    /// </summary>
    public class QueueTests
    {
        public QueueTests()
        {
            Db.Connect();
            f_login.loginname_st = "tester";
            f_login.depcode_st = "010";
            f_login.ot_st = "1";
            f_main.hospcode = "99999";
            Db.Hos("delete from opdconfig");
            Db.Hos("insert into opdconfig (hospitalcode, hospitalname) values ('99999', 'โรงพยาบาลทดสอบ')");
            Db.Hos("replace into kskdepartment (depcode, department) values ('010', 'ห้องยา OPD'), ('001', 'อายุรกรรม'), ('002', 'ศัลยกรรม')");
            Db.Hos("replace into pttype (pttype, name) values ('10', 'บัตรทอง')");
            Db.Hos("replace into spclty (spclty, name) values ('01', 'อายุรกรรม')");
            Db.Hos("replace into s_drugitems (icode, name, strength, units) values ('1000001', 'Paracetamol', '500 mg', 'tab'), ('1000002', 'Amoxicillin', '500 mg', 'cap')");
            Db.Phar("delete from hos_config");
            Db.Phar("insert into hos_config (id, hn_count) values (1, 9)");
            Db.Phar("delete from rx_dispensing_101");
            Db.Phar("delete from t_q_start where dep_code = '010'");
            for (int line = 1; line <= 6; line++)
            {
                Db.Phar("insert into t_q_start (number, line, dep_code, channel) values (@p0, @p1, '010', @p1)", line * 1000, line);
            }
            Db.Phar("delete from items_special");
            Db.Phar("delete from t_chk_drug_alert");
            Db.Phar("delete from queue_recieve_auto");
            Db.Phar("delete from queue_dep_code");
            // These settings outlive a test, so both are reset here; the payment test also
            // restores finance_recive_hos itself.
            Properties.Settings.Default.butqeasy = false;
            class_.class_main.finance_recive_hos = null;
        }

        private static T C<T>(Control f, string name) where T : Control
        {
            // Takes the first match anywhere in the control tree; an unknown name throws at the
            // indexer.
            return (T)f.Controls.Find(name, true)[0];
        }

        private static string Phar(string sql, params object[] values)
        {
            // The string result is why counts and ticket numbers below are compared with text such
            // as "0".
            return Db.Scalar("connect_phar", sql, values);
        }

        /// <summary>A patient with a visit today at clinic mainDep and the drugs ordered at it.</summary>
        private static void Visit(string hn, string vn, string fname, string mainDep, params string[] icodes)
        {
            // Each table is cleared by hn first, so a second Visit for the same hn replaces the
            // visit.
            Db.Hos("delete from patient where hn = @p0", hn);
            Db.Hos("insert into patient (hn, pname, fname, lname, sex) values (@p0, 'นาย', @p1, 'ทดสอบ', '1')", hn, fname);
            Db.Hos("delete from vn_stat where hn = @p0", hn);
            Db.Hos("insert into vn_stat (vn, hn, vstdate, spclty, pttype, age_y, sex) values (@p0, @p1, curdate(), '01', '10', 40, '1')", vn, hn);
            Db.Hos("delete from ovst where hn = @p0", hn);
            // main_dep is the clinic the auto rules can key on; last_dep is 010, the department
            // set in the constructor.
            Db.Hos("insert into ovst (vn, hn, vstdate, main_dep, last_dep) values (@p0, @p1, curdate(), @p2, '010')", vn, hn, mainDep);
            Db.Hos("delete from opitemrece where hn = @p0", hn);
            foreach (string icode in icodes)
            {
                // Each drug is a row with its own uuid() guid; sum_price 0 is raised only by the
                // payment test.
                Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, qty, vstdate, sum_price, paidst) values (uuid(), @p0, @p1, @p2, 10, curdate(), 0, '02')", vn, hn, icode);
            }
        }

        private static f_recive OpenRecive()
        {
            var f = new f_recive();
            f.Show();
            // No printer is installed here: a name is typed as a user would.
            C<ComboBox>(f, "prt_name").Text = "PDF";
            return f;
        }

        /// <summary>Types the HN (or VN / ID card number) and presses Enter.</summary>
        private static void Enter(f_recive f, string text)
        {
            f.hn.Text = text;
            // hn_KeyDown is private, so it is invoked by reflection with the hn box as sender and
            // a Return key, as the KeyDown event would.
            typeof(f_recive).GetMethod("hn_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { f.hn, new KeyEventArgs(Keys.Return) });
        }


        [Fact]
        public void ReceivingAPrescriptionIssuesTheNextTicketOfTheLineAndPrintsIt()
        {
            Visit("000001201", "670600001201", "หนึ่ง", "001", "1000001", "1000002");
            Visit("000001202", "670600001202", "สอง", "001", "1000001");
            var f = OpenRecive();
            try
            {
                Enter(f, "000001201");
                Assert.Equal("670600001201", f.vn.Text);
                // Counts the visit's ordered drugs: two here.
                Assert.Equal("2", C<TextBox>(f, "items").Text);
                Ui.Click(f, "bt_q2");

                Assert.Equal("2001", Phar("select q from rx_dispensing_101 where vn = '670600001201' and line = 2 and dep_code = '010' and rx_date = curdate()"));
                var printed = ReportDocument.LastPrinted.DataSource.Rows[0];
                Assert.Equal("2001", printed["q"]);
                Assert.Equal("000001201", printed["hn"]);
                Assert.Equal("นายหนึ่ง ทดสอบ", printed["pt_name"]);
                // The button is expected to show the last ticket of its line.
                Assert.Equal("2001", C<Button>(f, "bt_q2").Text);

                Enter(f, "000001202");
                Ui.Click(f, "bt_q2");
                Assert.Equal("2002", Phar("select q from rx_dispensing_101 where vn = '670600001202' and line = 2"));
                Assert.Equal("2002", ReportDocument.LastPrinted.DataSource.Rows[0]["q"]);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void AReceiptWithoutQueueGetsItsNumberOnTheSameRowAndNoSecondTicketBeforeDispensing()
        {
            Visit("000001203", "670600001203", "สาม", "001", "1000001");
            var f = OpenRecive();
            try
            {
                using (var boxes = new MsgBoxes())
                {
                    Enter(f, "000001203");
                    Ui.Click(f, "bt_non");
                    // bt_non stores the receipt with q 0.
                    Assert.Equal("0", Phar("select group_concat(q) from rx_dispensing_101 where hn = '000001203'"));

                    Enter(f, "000001203");
                    Ui.Click(f, "bt_q1");
                    // group_concat still gives one value, so 1001 in place of 0 shows the same row
                    // was numbered, not a second one added.
                    Assert.Equal("1001", Phar("select group_concat(q) from rx_dispensing_101 where hn = '000001203'"));

                    Enter(f, "000001203");
                    Ui.Click(f, "bt_q3");
                    // Another line is refused while 1001 is undispensed: no row is added and the
                    // message quoting 1001 is expected.
                    Assert.Equal("1001", Phar("select group_concat(q) from rx_dispensing_101 where hn = '000001203'"));
                    Assert.Contains(boxes.Texts, t => t.Contains("มีคิวที่ 1001 แล้วและยังไม่จ่ายยา"));
                }
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void AnHnWithoutVisitShowsTheMessageAndGetsNoTicket()
        {
            Db.Hos("delete from patient where hn = '000001299'");
            Db.Hos("delete from vn_stat where hn = '000001299'");
            Visit("000001298", "670600001298", "ก่อนหน้า", "001", "1000001");
            var f = OpenRecive();
            try
            {
                using (var boxes = new MsgBoxes())
                {
                    // the patient looked up before is not kept
                    Enter(f, "000001298");
                    Enter(f, "000001299");
                    // Contains on the Texts collection needs a text equal to the message, not one
                    // merely containing it.
                    Assert.Contains("ไม่พบ Hn", boxes.Texts);
                    Ui.Click(f, "bt_q1");
                    Assert.Contains("ไม่พบ VN", boxes.Texts);
                }
                // No ticket row is written, not even for the patient looked up first.
                Assert.Equal("0", Phar("select count(*) from rx_dispensing_101"));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void AutoQueueTakesTheLineOfTheClinicFirstThenOfTheItemCountWithSpecialItems()
        {
            Db.Phar("insert into queue_recieve_auto (group_q, check_depcode, check_item, item_min, item_max) values ('3', 'Y', 'N', 0, 0), ('4', 'N', 'Y', 2, 3), ('6', 'N', 'Y', 1, 1)");
            Db.Phar("insert into queue_dep_code (group_q, dep_code) values ('3', '002')");
            Db.Phar("insert into items_special (icode) values ('1000002')");
            Visit("000001205", "670600001205", "ห้า", "002", "1000001");
            Visit("000001206", "670600001206", "หก", "001", "1000002");
            var f = OpenRecive();
            try
            {
                C<CheckBox>(f, "chk_auto").Checked = true;
                Enter(f, "000001205");
                // With chk_auto checked, Enter alone is expected to issue the tickets; no line
                // button is pressed.
                Enter(f, "000001206");
                Assert.Equal("3", Phar("select line from rx_dispensing_101 where hn = '000001205'"));
                // one drug, counted twice as it is a special item
                Assert.Equal("4", Phar("select line from rx_dispensing_101 where hn = '000001206'"));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void TheAlertsOfTheDrugsForTheReceiptPageAreShown()
        {
            // Only the alert with page_recieve Y is expected in the pop-up, along with its drug's
            // name.
            Db.Phar("insert into t_chk_drug_alert (icode, txt_alert, page_recieve) values ('1000001', 'ตรวจสอบการแพ้ยา', 'Y'), ('1000002', 'ไม่แสดงที่หน้ารับ', 'N')");
            Visit("000001207", "670600001207", "เจ็ด", "001", "1000001", "1000002");
            var f = OpenRecive();
            try
            {
                string text = null;
                Ui.WhenShown<f_pop_edit>(p => { text = p.richTextBox1.Text; p.Close(); });
                Enter(f, "000001207");
                Assert.Contains("ตรวจสอบการแพ้ยา", text);
                Assert.Contains("Paracetamol", text);
                Assert.DoesNotContain("ไม่แสดงที่หน้ารับ", text);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void MoneyStillToPayIsShownWhenTheReceiptChecksPayment()
        {
            // class_main.finance_recive_hos is hos_config.finance_recive (2 = check at the receipt).
            class_.class_main.finance_recive_hos = "2";
            Visit("000001208", "670600001208", "แปด", "001", "1000001", "1000002");
            Db.Hos("update opitemrece set sum_price = 40, paidst = '01' where hn = '000001208' and icode = '1000001'");
            // Lines of 40 and 15 with paidst 01 and 03 make 40 + 15 = 55, the amount expected in
            // both the message and txt_paid.
            Db.Hos("update opitemrece set sum_price = 15, paidst = '03' where hn = '000001208' and icode = '1000002'");
            var f = OpenRecive();
            try
            {
                using (var boxes = new MsgBoxes())
                {
                    Enter(f, "000001208");
                    Assert.Contains("ผู้ป่วยมียอดเงินต้องชำระ  55 บาท", boxes.Texts);
                }
                Assert.Equal("55", C<Label>(f, "txt_paid").Text);
            }
            finally
            {
                f.Close();
                // Restored so later tests run without the receipt payment check.
                class_.class_main.finance_recive_hos = null;
            }
        }

        /// <summary>Runs the announcer (its timer) until queue_q of the service point is empty.</summary>
        private static void Announce()
        {
            // qremain is a static of f_q_control and is cleared before every run.
            f_q_control.qremain = false;
            // Cleared so Sounds reports only what this run plays.
            WaveOutEvent.Played.Clear();
            var ctl = new f_q_control();
            ctl.Show();
            try
            {
                DateTime until = DateTime.Now.AddSeconds(20);
                // Messages are pumped so the form's timer can fire; the loop ends once department
                // 010 has no queue_q rows or after 20 seconds, and rows of other departments are
                // not waited for.
                while (DateTime.Now < until && Phar("select count(*) from queue_q where dep_code = '010'") != "0")
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            finally
            {
                ctl.Close();
            }
        }

        private static string Sounds()
        {
            // Keeps each played path's file name without .wav, so a path ending in \Pre.wav gives
            // Pre and one call reads Pre 1 5 CH 3 End.
            return string.Join(" ", WaveOutEvent.Played.Select(p => p.Substring(p.LastIndexOf('\\') + 1).Replace(".wav", "")));
        }

        [Fact]
        public void TheAnnouncerMovesTheCalledTicketToQueueQ1PlaysItAndRefreshesTheDisplay()
        {
            Db.Phar("delete from queue_q");
            Db.Phar("delete from queue_q1");
            // Ticket 15 on channel 3; the number is expected to be spoken digit by digit.
            Db.Phar("insert into queue_q (number, channel, dep_code, line) values (15, '3', '010', 1)");
            var show = new f_show();
            show.Show();
            try
            {
                Announce();
                Assert.Equal("0", Phar("select count(*) from queue_q"));
                // The trailing separator means recall is an empty string, since concat_ws skips a
                // null value with its separator.
                Assert.Equal("15|3|010|1|", Phar("select concat_ws('|', number, channel, dep_code, line, recall) from queue_q1"));
                Assert.Equal("Pre 1 5 CH 3 End", Sounds());
                // The open f_show is expected to display the called number.
                Assert.Equal("15", C<Label>(show, "lb_q").Text);
            }
            finally
            {
                show.Close();
            }
        }

        [Fact]
        public void ABacklogIsAnnouncedOldestFirstInOneRun()
        {
            Db.Phar("delete from queue_q");
            Db.Phar("delete from queue_q1");
            // Three tickets for 010 in insertion order and one for 020, which the run must leave
            // in queue_q.
            Db.Phar("insert into queue_q (number, channel, dep_code, line) values (7, '1', '010', 1), (8, '2', '010', 1), (9, '1', '010', 2), (4, '1', '020', 1)");
            Announce();
            // Ordering by id gives insertion order, so 7,8,9 shows the oldest ticket was moved
            // first.
            Assert.Equal("7,8,9", Phar("select group_concat(number order by id) from queue_q1"));
            Assert.Equal("Pre 7 CH 1 End Pre 8 CH 2 End Pre 9 CH 1 End", Sounds());
            Assert.Equal("4", Phar("select group_concat(number) from queue_q"));
        }
    }
}
