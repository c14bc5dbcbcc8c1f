/*
 * Tests oi.anamai.drughis against person and visit rows written directly into the strcon_dhdc
 * database, checking whether f_anamai_drug opens, what its grid lists and what it leaves in
 * oi.anamai.druganamai. The class fixture listens on loopback at the port of the
 * internet_check_url setting and answers every connection with an empty 200 reply, so the internet
 * check drughis makes gets an answer. Before each test the constructor resets the program's static
 * fields and recreates the rows for PID P61. Shown hooks Application.Idle so it can find the form
 * while drughis runs, read the form's grid and close it.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The drug history from the district health database (oi.anamai.drughis): when f_anamai_drug
    /// appears and what it lists. The internet check that drughis makes is answered by a plain
    /// local HTTP stand-in on the address of the internet_check_url setting.
    /// </summary>
    public class AnamaiTests : IClassFixture<AnamaiTests.InternetStandIn>, IDisposable
    {
        /// <summary>
        /// National ID written on the test person row; every test looks the history up by it.
        /// </summary>
        const string Cid = "3100000000061";

        /// <summary>
        /// xUnit builds one instance for the whole class through IClassFixture and disposes it
        /// after the last test, so the listener outlives each test instance.
        /// </summary>
        public class InternetStandIn : IDisposable
        {
            readonly TcpListener listener;

            public InternetStandIn()
            {
                // Only the port of the configured URL is used; the listener always binds to
                // loopback, so only requests that reach this machine on that port are answered.
                var uri = new Uri(ConfigurationManager.AppSettings["internet_check_url"]);
                try
                {
                    // Start throws SocketException when the port is already bound, which the catch
                    // below treats as an existing answerer.
                    listener = new TcpListener(IPAddress.Loopback, uri.Port);
                    listener.Start();
                }
                catch (SocketException)
                {
                    listener = null;   // something on this machine already answers there
                    return;
                }
                // The thread is a background thread so it cannot keep the test process alive, and
                // it serves one connection at a time.
                new Thread(() =>
                {
                    // Stop in Dispose makes AcceptTcpClient throw, which ends the loop through the
                    // empty catch; an error on any single connection also ends the thread for
                    // good.
                    try
                    {
                        while (true)
                        {
                            using (var client = listener.AcceptTcpClient())
                            using (var stream = client.GetStream())
                            {
                                // The request is read once, up to 4096 bytes, and its content is
                                // ignored, so every method and path gets the same reply.
                                stream.Read(new byte[4096], 0, 4096);
                                // A zero Content-Length with Connection: close gives the client a
                                // complete empty response; the using blocks then close the socket.
                                byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                                stream.Write(answer, 0, answer.Length);
                            }
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                // The null check covers the case where binding failed and no listener was kept.
                if (listener != null) listener.Stop();
            }
        }

        /// <summary>
        /// xUnit creates a new instance per test, so this runs before every test: the hospital code
        /// is set and druganamai cleared, so a value read afterwards can only come from that test's
        /// own drughis call.
        /// </summary>
        public AnamaiTests()
        {
            Db.Connect();
            f_main.hospcode = "10709";
            oi.anamai.druganamai = null;
            // Drug rows, visits and the person for P61 are removed, then hospital 99961 and the
            // person are recreated, so each test starts with a person who has no visits.
            Dhdc("delete from drug_opd where PID = 'P61'");
            Dhdc("delete from service where PID = 'P61'");
            Dhdc("delete from person where PID = 'P61'");
            Dhdc("delete from chospital_amp where hoscode = '99961'");
            // The tests expect this hospital name in the grid's second column.
            Dhdc("insert into chospital_amp (hoscode, hosname) values ('99961', 'รพ.สต.บ้านทดสอบ')");
            Dhdc("insert into person (HOSPCODE, PID, CID, NAME, LNAME) values ('99961', 'P61', @p0, 'สมหญิง', 'ทดสอบ')", Cid);
        }

        /// <summary>
        /// Puts the static hospital code back to empty so other test classes do not start with the
        /// value set here.
        /// </summary>
        public void Dispose()
        {
            f_main.hospcode = "";
        }

        static void Dhdc(string sql, params object[] values)
        {
            Db.Exec("strcon_dhdc", sql, values);
        }

        /// <summary>
        /// Writes one visit dated daysAgo days before the database's curdate() and one drug_opd row
        /// per drug, each with amount 10, linked to the visit by SEQ.
        /// </summary>
        static void Visit(string seq, int daysAgo, string chiefcomp, params string[] drugs)
        {
            Dhdc("insert into service (HOSPCODE, PID, SEQ, DATE_SERV, CHIEFCOMP) values ('99961', 'P61', @p0, curdate() - interval @p1 day, @p2)", seq, daysAgo, chiefcomp);
            foreach (string d in drugs)
            {
                Dhdc("insert into drug_opd (HOSPCODE, PID, SEQ, DNAME, AMOUNT) values ('99961', 'P61', @p0, @p1, 10)", seq, d);
            }
        }

        /// <summary>
        /// Uses the machine's date, so it matches the dates written by Visit only when the machine
        /// and the database server agree on today. The invariant culture keeps a Gregorian year and
        /// '/' separators whatever the machine's culture is.
        /// </summary>
        static string Day(int daysAgo)
        {
            return DateTime.Today.AddDays(-daysAgo).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs call; returns whether f_anamai_drug was shown, after look has read it and it is closed.
        /// </summary>
        static bool Shown(Action call, Action<f_anamai_drug> look = null)
        {
            bool shown = false;
            // Application.Idle is raised only by a running message loop, so the form can be found
            // only while call() runs one, such as a modal ShowDialog.
            EventHandler h = (s, e) =>
            {
                // Once the form has been handled, later idle events do nothing, so look runs at
                // most once.
                if (shown) return;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is f_anamai_drug d && d.Visible)
                    {
                        shown = true;
                        look?.Invoke(d);
                        // Closing the form ends its loop, which lets call() return.
                        d.Close();
                        return;
                    }
                }
            };
            Application.Idle += h;
            try { call(); }
            finally { Application.Idle -= h; }
            return shown;
        }

        [Fact]
        public void RecentHistoryListsEachVisitsDrugsWithTheVisitShownOnce()
        {
            // Two visits are written, one 10 days ago with two drugs and one 40 days ago with one
            // drug.
            Visit("S1", 10, "ไข้ ไอ", "Paracetamol 500 mg", "Chlorpheniramine 4 mg");
            Visit("S2", 40, "ปวดหลัง", "Ibuprofen 400 mg");
            object[][] rows = null;
            Assert.True(Shown(() => oi.anamai.drughis(Cid, "Y"), f =>
            {
                // The first five cells of every row are copied as strings while the form is still
                // open, because Shown closes it right after look returns.
                rows = new object[f.dataGridView1.Rows.Count][];
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i] = new object[5];
                    for (int c = 0; c < 5; c++) rows[i][c] = Convert.ToString(f.dataGridView1.Rows[i].Cells[c].Value);
                }
            }));
            Assert.Equal("Y", oi.anamai.druganamai);
            // One row per drug gives 2 + 1 = 3 rows.
            Assert.Equal(3, rows.Length);
            Assert.Equal(new object[] { Day(10), "รพ.สต.บ้านทดสอบ", "ไข้ ไอ" }, new[] { rows[0][0], rows[0][1], rows[0][2] });
            // Only the first row of a visit carries its date, hospital and complaint; the visit's
            // next drug row leaves those cells empty.
            Assert.Equal(new object[] { "", "", "" }, new[] { rows[1][0], rows[1][1], rows[1][2] });
            // The order of drugs within one visit is not fixed, so the two names are sorted before
            // they are compared.
            Assert.Equal(new object[] { "Chlorpheniramine 4 mg", "Paracetamol 500 mg" }, new[] { rows[0][3], rows[1][3] }.OrderBy(x => x));
            // The older visit comes last, after both rows of the newer one.
            Assert.Equal(new object[] { Day(40), "รพ.สต.บ้านทดสอบ", "ปวดหลัง", "Ibuprofen 400 mg" }, new[] { rows[2][0], rows[2][1], rows[2][2], rows[2][3] });
        }

        [Fact]
        public void HistoryOlderThan120DaysIsFlaggedButShownOnlyWhenAskedFor()
        {
            // A single visit 121 days ago is one day past the 120-day limit this test checks.
            Visit("S3", 121, "ความดันสูง", "Amlodipine 5 mg");
            // With "Y" the old history is not shown, yet druganamai is still set to "Y".
            Assert.False(Shown(() => oi.anamai.drughis(Cid, "Y")));
            Assert.Equal("Y", oi.anamai.druganamai);
            // With "N" the same old history is shown.
            Assert.True(Shown(() => oi.anamai.drughis(Cid, "N")));

            // The old visit is replaced by one exactly 120 days ago, which is shown even with "Y",
            // so only visits older than 120 days are held back.
            Dhdc("delete from drug_opd where PID = 'P61'");
            Dhdc("delete from service where PID = 'P61'");
            Visit("S4", 120, "ความดันสูง", "Amlodipine 5 mg");
            Assert.True(Shown(() => oi.anamai.drughis(Cid, "Y")));
        }

        [Fact]
        public void NoHistoryOrAnotherHospitalShowsNothing()
        {
            // With no visits at all, no form opens and druganamai becomes "N".
            Assert.False(Shown(() => oi.anamai.drughis(Cid, "N")));
            Assert.Equal("N", oi.anamai.druganamai);

            Visit("S5", 5, "ไข้", "Paracetamol 500 mg");
            // Changing only the program's hospital code, with a recent visit present, is enough to
            // keep the form from opening.
            f_main.hospcode = "10708";
            Assert.False(Shown(() => oi.anamai.drughis(Cid, "N")));
            Assert.Equal("N", oi.anamai.druganamai);
        }
    }
}
