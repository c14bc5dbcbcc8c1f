/*
 * Checks the static look-ups and settings helpers of oi.opdipd, ConnectionStr and f_main against
 * the connected databases. Each test writes the rows or file it needs before calling the helper.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The look-ups of oi.opdipd that the dispensing jobs rest on, and the start's hospital code.
    /// </summary>
    public class OpdipdTests
    {
        public OpdipdTests()
        {
            Db.Connect();
        }

        [Fact]
        public void HnIsPaddedToTheHospitalLengthOnlyWhenItIsANumber()
        {
            // hn_count 9 sets the length of the padding.
            Db.Phar("delete from hos_config");
            Db.Phar("insert into hos_config (id, hn_count) values (1, 9)");
            // Trimmed, then left-padded with zeros to nine digits. A nine-digit HN stays as it is,
            // and text with letters is not padded.
            Assert.Equal("000001234", oi.opdipd.hn_return(" 1234 "));
            Assert.Equal("123456789", oi.opdipd.hn_return("123456789"));
            Assert.Equal("AB12", oi.opdipd.hn_return("AB12"));
        }

        [Fact]
        public void ShortAnFindsTheLatestAdmissionAndUnknownTextStays()
        {
            Db.Hos("delete from ipt");
            // Two admissions end in 1234. The test expects the short AN to resolve to the one with
            // the later regdate, 670001234.
            Db.Hos("insert into ipt (an, hn, regdate) values ('660001234', '1', '2023-01-01'), ('670001234', '1', '2024-01-01'), ('670000099', '2', '2024-02-01')");
            Assert.Equal("670001234", oi.opdipd.an_return("1234"));
            Assert.Equal("660001234", oi.opdipd.an_return("660001234"));
            // A full AN comes back unchanged, and so does text that matches no admission.
            Assert.Equal("5555", oi.opdipd.an_return("5555"));
        }

        [Fact]
        public void HospitalSystemLookUpsGiveTheirConnectionBack()
        {
            // The first call opens any pooled connection before the count is taken, so it is not
            // counted as a leak.
            ConnectionStr.hosxp_scalar("select 1");
            string open = "select count(*) from information_schema.processlist where user = substring_index(current_user(), '@', 1)";
            int before = int.Parse(Db.Scalar("connect_hosxp", open));
            for (int i = 0; i < 20; i++) ConnectionStr.hosxp_scalar("select hospitalname from opdconfig where hospitalcode = 'none'");
            // After twenty calls, the number of open connections for this user may rise by at most
            // two.
            Assert.InRange(int.Parse(Db.Scalar("connect_hosxp", open)) - before, 0, 2);
        }

        [Fact]
        public void AutoidGivesANewNumberEachCall()
        {
            int a = oi.opdipd.autoid();
            int b = oi.opdipd.autoid();
            Assert.True(a > 0);
            // Two calls in a row are expected to give consecutive numbers.
            Assert.Equal(a + 1, b);
        }

        [Fact]
        public void DrugNameJoinsNameStrengthAndUnitsAndMissingGivesEmpty()
        {
            Db.Hos("delete from s_drugitems where icode in ('1000001', '1000002')");
            // The second drug has a null strength. The expected name then has a single space
            // between name and units.
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values ('1000001', 'Paracetamol', '500 mg', 'tab'), ('1000002', 'Ors', null, 'ซอง')");
            Assert.Equal("Paracetamol 500 mg tab", oi.opdipd.Get_drugname("1000001"));
            Assert.Equal("Ors ซอง", oi.opdipd.Get_drugname("1000002"));
            // Text shaped like SQL injection finds no drug and gives an empty string.
            Assert.Equal("", oi.opdipd.Get_drugname("' or 1=1 -- "));
        }

        [Fact]
        public void FailingSqlIsProfiledAndGivesNoException()
        {
            Db.Phar("delete from t_sql_profile");
            // A query with a bad column gives an empty string rather than an exception, and so
            // does a query with no row.
            Assert.Equal("", ConnectionStr.phar_scalar("select no_such_column from ot"));
            Assert.Equal("", ConnectionStr.phar_scalar("select 'x' from ot where ot = 'none'"));
            // The failing query is expected to be logged exactly once in t_sql_profile.
            Assert.Equal("1", ConnectionStr.phar_scalar("select count(*) from t_sql_profile where sql_text like '%no_such_column%'"));
        }

        [Fact]
        public void PharmacyQueryTakesParameters()
        {
            Db.Phar("delete from ot");
            Db.Phar("insert into ot (ot, name_ot) values ('1', 'เช้า'), ('2', 'บ่าย')");
            // The parameter dictionary binds @ot, so only the row with ot 2 comes back.
            var dt = ConnectionStr.executsql_intra("select name_ot from ot where ot = @ot", new Dictionary<string, object> { { "@ot", "2" } });
            Assert.Single(dt.Rows);
            Assert.Equal("บ่าย", dt.Rows[0][0]);
        }

        [Fact]
        public void StartTakesTheHospitalSettingsThatTheScreensRead()
        {
            Db.Phar("delete from hos_config");
            // finance_recive is stored as the number 2, and loadconfig is expected to give it as
            // the string 2.
            Db.Phar("insert into hos_config (id, hn_count, lock_order, dispens, finance_recive, service16) values (1, 9, '1', '0', 2, '1')");
            f_main.loadconfig();
            Assert.Equal("9", class_.class_main.hn_count);
            Assert.Equal("1", class_.class_main.lock_order_hos);
            Assert.Equal("0", class_.class_main.disp_hos);
            Assert.Equal("2", class_.class_main.finance_recive_hos);
            Assert.Equal("1", class_.class_main.updateservicetime16);
        }

        [Fact]
        public void HospitalCodeComesFromTheConfigFileLine()
        {
            // The hospcode line is found among other lines. When it is missing, an empty string
            // comes back.
            File.WriteAllText(@"c:\ConfigPharMS\Config.txt", "urlupdate=x\nhospcode=10709\n");
            Assert.Equal("10709", f_main.readhospcode());
            File.WriteAllText(@"c:\ConfigPharMS\Config.txt", "urlupdate=x\n");
            Assert.Equal("", f_main.readhospcode());
        }
    }
}
