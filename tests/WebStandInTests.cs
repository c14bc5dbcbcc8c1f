/*
 * Sends the drug-store orders of one visit to the e-prescription service and a summary message
 * through a local web service, then checks the stored answers and the service's request log. The
 * internet database holds store S24 and two orders for it, but only the first visit also exists in
 * the hospital database with its patient, visit and one drug line. The form takes the visit, a day
 * range from f_date_list and the bt_send_uc click, and writes each answer to result_nhso. The log
 * is read from the length it had before the send, so only this run's requests are checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// f_drugstroe's NHSO e-prescription and LINE send, through the web stand-in on 127.0.0.1:8099 that
    /// scripts/test.sh starts (stubs/web_standin.py).
    /// </summary>
    public class WebStandInTests
    {
        [Fact]
        public void SendToNhsoStoresTheAnswerAndTheSummaryGoesToLine()
        {
            Db.Connect();
            // The hospital code the form sends with; the orders are looked up by visit and store.
            f_main.hospcode = "10905";
            Db.Exec("connect_inter", "delete from drugstroe where pharmcode = 'S24'");
            Db.Exec("connect_inter", "insert into drugstroe (pharmcode, drugstroename, tel) values ('S24', 'ร้านยาทดสอบ 24', '020000024')");
            // All orders are cleared so only the two inserted here are sent.
            Db.Exec("connect_inter", "delete from drugstroe_order");
            Db.Exec("connect_inter", "insert into drugstroe_order (hn, vn, ptname, pttel, drugstroeid, drugstroename, format_send, day_interval, amount, seq, dateprepare, datesend, oapp, cid)"
                + " values ('H24W1', '010701240001', 'นายทดสอบ ยี่สิบสี่', '0810000024', 'S24', 'ร้านยาทดสอบ 24', 'fill', 30, 1, 1, '2001-07-01', '2001-07-31', '2', '3100000000240')"
                + ", ('H24W2', '010701240002', 'นายไม่มี ในระบบ', '0810000025', 'S24', 'ร้านยาทดสอบ 24', 'fill', 30, 1, 1, '2001-07-01', '2001-07-31', '2', '3100000000250')");
            foreach (var t in new[] { "patient", "ovst", "vn_stat", "opitemrece" }) Db.Hos("delete from " + t + " where hn = 'H24W1'");
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, birthday, sex) values ('H24W1', 'นาย', 'ทดสอบ', 'ยี่สิบสี่', '3100000000240', '1960-01-01', '1')");
            Db.Hos("insert into ovst (vn, hn, vstdate) values ('010701240001', 'H24W1', '2001-07-01')");
            Db.Hos("insert into vn_stat (vn, hn, vstdate) values ('010701240001', 'H24W1', '2001-07-01')");
            Db.Hos("delete from drugitems where icode = '1002400'");
            Db.Hos("insert into drugitems (icode, name, strength, units) values ('1002400', 'Amlodipine', '5 mg', 'tab')");
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, vstdate, rxdate, qty) values ('g24', '010701240001', 'H24W1', '1002400', '2001-07-01', '2001-07-01', 60)");
            string log = "/tmp/pharms_web_standin.log";
            // Length before the send, or 0 if there is no log yet, so only lines this run appends
            // are read.
            long logStart = File.Exists(log) ? new FileInfo(log).Length : 0;

            using (var f = new f_drugstroe())
            {
                f.vn.Text = "010701240001";
                f.Show();
                // The range runs from the start of the visit day to 23:59, which takes in both
                // orders.
                Ui.WhenShown<f_date_list>(d =>
                {
                    ((DateTimePicker)d.Controls.Find("dt1", true)[0]).Value = new DateTime(2001, 7, 1);
                    ((DateTimePicker)d.Controls.Find("dt2", true)[0]).Value = new DateTime(2001, 7, 1, 23, 59, 0);
                    Ui.Click(d, "bt_ok");
                });
                Ui.Click(f, "bt_send_uc");
            }

            Assert.Equal("OK", ConnectionStr.execut_internet("select result_nhso from drugstroe_order where vn = '010701240001'").Rows[0][0]);
            // a visit the hospital system doesn't have is refused, not sent with the patient before it
            Assert.StartsWith("invalid JSON", (string)ConnectionStr.execut_internet("select result_nhso from drugstroe_order where vn = '010701240002'").Rows[0][0]);
            string taken;
            // FileShare.ReadWrite lets the log open while the service still has it open for
            // writing.
            using (var s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                s.Seek(logStart, SeekOrigin.Begin);
                taken = new StreamReader(s).ReadToEnd();
            }
            // pid carries the cid from the hospital's patient row for H24W1.
            Assert.Contains("\"pid\":\"3100000000240\"", taken);
            // The summary names the store code and the patient's HN.
            Assert.Contains("สรุปการส่งยารับยาร้านยา S24", taken);
            Assert.Contains("HN H24W1", taken);
        }
    }
}
