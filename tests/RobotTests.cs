/*
 * One scenario checks the robot conveyor send from end to end. It seeds an inpatient with a
 * continuation order of three drugs in the hospital database and flags two of them for the robot
 * in the pharmacy database. It then clears that order from the PostgreSQL conveyor table and opens
 * the send form through the main menu item. After picking the day, it clicks the send button while
 * an idle handler confirms each message box. Finally it reads the order row back and checks the
 * patient fields and the JSON list of drugs left for the conveyor.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Npgsql;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Sending the day's continuation orders to the robot's conveyor database (robot_pelsato.f_send_robot,
    /// the local PostgreSQL dms_dispensing of setting robot_pg).
    /// </summary>
    public class RobotTests : IDisposable
    {
        /// <summary>
        /// The admission number and order number link the hospital seed rows to the conveyor row.
        /// The order number is matched against prescription_number in PostgreSQL.
        /// </summary>
        const string An = "670016001";
        const string Order = "OR16001";
        static readonly DateTime Day = new DateTime(2024, 3, 15);

        public RobotTests()
        {
            Db.Connect();
            // Static login fields, filled in as a login would leave them before the menu opens the
            // form.
            f_login.loginname_st = "pharm16";
            f_login.depcode_st = "010";
            f_login.namedepcode_st = "OPD";
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        [Fact]
        public void ConveyorSendLeavesOutTheRobotsDrugsAndRecordsTheOrderWithTheRest()
        {
            // Two drugs flagged for the robot; 1600002's usage has no shape the robot takes, so it stays on the
            // conveyor, and so does the unflagged 1600003.
            Db.Phar("delete from drugsetting where icode in ('1600001', '1600002', '1600003')");
            Db.Phar("insert into drugsetting (icode, robot) values ('1600001', '1'), ('1600002', '1')");
            Db.Hos("delete from drugitems where icode in ('1600001', '1600002', '1600003')");
            Db.Hos(@"insert into drugitems (icode, name, strength, units, generic_name, thai_name) values
                ('1600001', 'Amlodipine', '5 mg', 'tab', 'amlodipine', 'แอมโลดิพีน'),
                ('1600002', 'Metformin', '500 mg', 'tab', 'metformin', 'เมทฟอร์มิน'),
                ('1600003', 'Simvastatin', '20 mg', 'tab', 'simvastatin', 'ซิมวาสแตติน')");
            Db.Hos("delete from drugusage where drugusage in ('U1601', 'U1602', 'U1603')");
            Db.Hos(@"insert into drugusage (drugusage, name1, common_name) values
                ('U1601', 'รับประทานครั้งละ 1 เม็ด หลังอาหารเช้า', '1 x 1 pc'),
                ('U1602', 'รับประทานเมื่อปวด', '1 tab prn'),
                ('U1603', 'รับประทานก่อนนอน', '1 x hs')");
            // Replace into keeps one row per key without a separate delete, so reruns do not
            // duplicate these lookups.
            Db.Hos("replace into ward (ward, name) values ('16', 'อายุรกรรมชาย')");
            Db.Hos("replace into doctor (code, name) values ('D16', 'นพ.ทดสอบ ระบบ')");
            Db.Hos("replace into pttype (pttype, name) values ('10', 'บัตรทอง')");
            Db.Hos("delete from patient where hn = '000016001'");
            Db.Hos("insert into patient (hn, pname, fname, lname, cid, birthday) values ('000016001', 'นาย', 'สมชาย', 'ใจดี', '1100000000016', '1960-05-04')");
            Db.Hos("delete from an_stat where an = @p0", An);
            Db.Hos("insert into an_stat (an, hn, vn, ward, pttype, sex, dx_doctor) values (@p0, '000016001', '670315016001', '16', '10', '1', 'D16')", An);
            Db.Hos("delete from ovst where an = @p0", An);
            Db.Hos("insert into ovst (vn, hn, an, vstdate) values ('670315016001', '000016001', @p0, @p1)", An, Day);
            Db.Hos("delete from iptadm where an = @p0", An);
            Db.Hos("insert into iptadm (an, bedno, roomno) values (@p0, 'B12', 'R3')", An);
            Db.Hos("delete from ipt_order_no where rxdate = @p0 or order_no = @p1", Day, Order);
            // The hospital order type is BCH, while the conveyor row is expected to carry C.
            Db.Hos("insert into ipt_order_no (order_no, an, ward, rxdate, rxtime, order_type) values (@p0, @p1, '16', @p2, '08:30:00', 'BCH')", Order, An, Day);
            Db.Hos("delete from opitemrece where an = @p0", An);
            // Three items with quantities 10, 20 and 30. Only 1600002's 20 is read back below, as
            // the first JSON item.
            Db.Hos(@"insert into opitemrece (hos_guid, an, order_no, icode, drugusage, qty) values
                ('{G1601}', @p0, @p1, '1600001', 'U1601', 10), ('{G1602}', @p0, @p1, '1600002', 'U1602', 20),
                ('{G1603}', @p0, @p1, '1600003', 'U1603', 30)", An, Order);
            // Removes any row an earlier run sent for this order, so the single-row assertion
            // counts only this send.
            using (var pg = new NpgsqlConnection(ConfigurationManager.AppSettings["robot_pg"]))
            using (var cmd = new NpgsqlCommand("delete from \"order\" where prescription_number = @o", pg))
            {
                cmd.Parameters.AddWithValue("o", Order);
                pg.Open();
                cmd.ExecuteNonQuery();
            }

            // The time read at login, long before the main menu opens the form.
            oi.C_time.datesever = "2000-01-01";
            oi.C_time.timesever = "08:00:00";
            // mn_send_robot is a private field, so it is read by reflection from a new main form.
            // PerformClick opens the send form the way the menu does, and Single then requires
            // exactly one such form to be open.
            var menu = (ToolStripMenuItem)typeof(f_main).GetField("mn_send_robot", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new f_main());
            menu.PerformClick();
            var f = Application.OpenForms.OfType<robot_pelsato.f_send_robot>().Single();
            ((DateTimePicker)f.Controls.Find("dateTimePicker1", true)[0]).Value = Day;
            // On each idle pass this confirms the first visible message box that has no result
            // yet. Checking for None keeps it from answering a box twice, and setting DialogResult
            // on a modal form closes it.
            EventHandler answer = (s, e) =>
            {
                foreach (Form m in Application.OpenForms)
                {
                    if (m.GetType().Name == "MessageBoxForm" && m.Visible && m.DialogResult == DialogResult.None)
                    {
                        m.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            };
            Application.Idle += answer;
            try
            {
                Ui.Click(f, "button3");
            }
            finally
            {
                // Removed in finally so the handler cannot answer message boxes in later tests,
                // even when the click throws.
                Application.Idle -= answer;
            }

            var rows = new List<Dictionary<string, object>>();
            using (var pg = new NpgsqlConnection(ConfigurationManager.AppSettings["robot_pg"]))
            using (var cmd = new NpgsqlCommand("select * from \"order\" where prescription_number = @o", pg))
            {
                cmd.Parameters.AddWithValue("o", Order);
                pg.Open();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        var row = new Dictionary<string, object>();
                        // Copies every column under its name, so the assertions can address fields
                        // by name and not by position.
                        for (int i = 0; i < r.FieldCount; i++) row[r.GetName(i)] = r.GetValue(i);
                        rows.Add(row);
                    }
                }
            }
            // Exactly one conveyor row must exist for the order.
            var o = Assert.Single(rows);
            Assert.Equal("10", o["codepay"]);
            Assert.Equal("บัตรทอง", o["codepay_desc"]);
            Assert.Equal("000016001", o["hn"]);
            Assert.Equal("670315016001", o["vn"]);
            Assert.Equal(An, o["an"]);
            Assert.Equal("B12", o["bed_number"]);
            Assert.Equal("1100000000016", o["cid"]);
            Assert.Equal("นพ.ทดสอบ ระบบ", o["doctor"]);
            Assert.Equal("นาย", o["title"]);
            Assert.Equal("สมชาย", o["name"]);
            Assert.Equal("ใจดี", o["surname"]);
            Assert.Equal(new DateTime(1960, 5, 4), o["date_of_birth"]);
            Assert.Equal("16", o["ward_id"]);
            Assert.Equal("อายุรกรรมชาย", o["ward_name"]);
            Assert.Equal("C", o["order_type"]);
            // 1600001 is flagged for the robot and its usage suits it, so it is left out. 1600002
            // stays because its usage does not suit the robot, and 1600003 stays because it is
            // unflagged. That leaves 2.
            Assert.Equal(2, o["amount"]);
            JArray drugs = JArray.Parse((string)o["json"]);
            Assert.Equal(new[] { "1600002", "1600003" }, drugs.Select(d => (string)d["icode"]));
            // item_index numbers the remaining drugs 1 and 2, with no gap where 1600001 was
            // removed.
            Assert.Equal(new[] { "1", "2" }, drugs.Select(d => (string)d["item_index"]));
            Assert.Equal(Order, (string)drugs[0]["drug_order_number"]);
            Assert.Equal("เมทฟอร์มิน", (string)drugs[0]["thainame"]);
            Assert.Equal("20", (string)drugs[0]["qty"]);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), (string)drugs[0]["start_date"]);
            Assert.NotEqual("08:00:00", (string)drugs[0]["drug_order_time"]);
        }
    }
}
