/*
 * Drives three forms the way a user would and checks what each leaves behind: the CSV written by
 * f_rp_opd1's export button, the pages printed when f_recive reprints a queue ticket, and the zip
 * that f_hos_config builds and then copies to the share named by patch_share. Each test seeds the
 * rows its form reads through Db and finds controls by name with C. The zip test collects message
 * box texts with MsgBoxes.
 */
using System;
using System.Configuration;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// Results a user gets from the Excel and barcode stand-ins and f_hos_config's patch zip (issue 26).
    /// </summary>
    public class ExportTests
    {
        public ExportTests()
        {
            Db.Connect();
        }

        /// <summary>
        /// Controls.Find with true also searches nested containers; no match throws on [0], and a
        /// control of another type fails the cast.
        /// </summary>
        static T C<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpdStatisticsExcelLeavesACsvOfTheGrid()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Excel");
            // The folder is removed first so that Single() below finds only the file written by
            // this click.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Db.Phar("delete from depart_phar where dep_code = '010'");
            Db.Phar("insert into depart_phar (dep_code, depart_phar) values ('010', 'OPD')");
            using (var f = new f_rp_opd1())
            {
                f.Show();
                var g = C<DataGridView>(f, "dgv_rp");
                // The grid is filled by hand with two columns and one row, so the expected CSV is
                // exactly one header line and one data line.
                g.ColumnCount = 2;
                g.Columns[0].HeaderText = "rx_date";
                g.Columns[1].HeaderText = "total";
                g.Rows.Add("2019-02-05", "3");
                Ui.Click(f, "button2");
            }
            string csv = Directory.GetFiles(folder, "*.csv").Single();
            // A leading byte-order mark is stripped before comparing, in case the file starts with
            // one.
            Assert.Equal(new[] { "rx_date,total", "2019-02-05,3" }, File.ReadAllLines(csv).Select(l => l.TrimStart('\uFEFF')));
        }

        [Fact]
        public void SimpleTicketReprintAfterTheFormIsClearedPrints()
        {
            // The program's static department and hospital code are set before the form is
            // created.
            f_login.depcode_st = "010";
            f_main.hospcode = "99999";
            Db.Hos("replace into kskdepartment (depcode, department) values ('010', 'ห้องยา OPD')");
            Db.Phar("delete from t_q_start where dep_code = '010'");
            for (int line = 1; line <= 6; line++)
            {
                Db.Phar("insert into t_q_start (number, line, dep_code, channel) values (@p0, @p1, '010', @p1)", line * 1000, line);
            }
            using (var f = new f_recive())
            {
                f.Show();
                C<ComboBox>(f, "prt_name").Text = "PDF";
                C<CheckBox>(f, "chkeasy").Checked = true;
                int pages = 0;
                foreach (string name in new[] { "printDocument1", "printDocument_q2" })
                {
                    // The print documents are private fields reached by reflection;
                    // PreviewPrintController renders pages in memory instead of sending them to a
                    // printer, and each PrintPage event adds one to pages.
                    var doc = (PrintDocument)typeof(f_recive).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    doc.PrintController = new PreviewPrintController();
                    doc.PrintPage += (s, e) => pages++;
                }
                // No HN is loaded, so the reprint has only the queue number to work from.
                Assert.Equal("", f._hn.Text);
                C<TextBox>(f, "txtq").Text = "1004";
                Ui.Click(f, "bt_repeat");
                // Across both documents, reprinting queue 1004 in simple mode prints two pages in
                // total.
                Assert.Equal(2, pages);
                C<CheckBox>(f, "chkeasy").Checked = false;
            }
        }

        [Fact]
        public void ZipPacksTheProgramsFilesAndUpdateDataAndCopyPutsItInThePatchShare()
        {
            string build = ConfigurationManager.AppSettings["patch_build"];
            // Both settings are joined to file names without a separator, so each must end with a
            // slash; backslashes in the share path are turned into forward slashes.
            string share = ConfigurationManager.AppSettings["patch_share"].Replace('\\', '/');
            foreach (string d in new[] { build, "C:/ConfigPharMS/UpdateData", share }) Directory.CreateDirectory(d);
            File.Copy("PharMS.exe", build + "PharMS.exe", true);
            File.WriteAllText("C:/ConfigPharMS/UpdateData/version_db.txt", "20260101000000");
            // The old zip is deleted so the archive opened at the end can only be the one button12
            // copied.
            File.Delete(share + "pacth.zip");
            Db.Phar("delete from hos_config");
            Db.Phar("insert into hos_config (id, hn_count) values (1, 9)");
            using (var boxes = new MsgBoxes())
            using (var f = new f_hos_config())
            {
                f.Show();
                Ui.Click(f, "button11");
                // button11 builds the zip and reports its path in a message box.
                Assert.Equal(new[] { "สร้างไฟล์ ZIP สำเร็จ: C:/ConfigPharMS/pacth.zip", "OK" }, boxes.Texts);
                Ui.Click(f, "button12");
            }
            using (var zip = ZipFile.OpenRead(share + "pacth.zip"))
            {
                var names = zip.Entries.Select(e => e.FullName).ToList();
                // Entries are kept under a top-level pacth folder, with UpdateData below it.
                Assert.Contains("pacth/PharMS.exe", names);
                Assert.Contains("pacth/UpdateData/version_db.txt", names);
            }
        }
    }
}
