/*
 * Tests f_login.checklogin against an opduser row the constructor recreates before each test, with
 * the database storing md5('secret') in passweb. A matching password returns true and fills the
 * static login name, user name and doctor code; a wrong password or an unknown login returns
 * false.
 */
using Xunit;

namespace PharMS.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            Db.Connect();
            Db.Hos("delete from opduser where loginname = 'tester'");
            Db.Hos("insert into opduser (loginname, name, groupname, doctorcode, passweb) values ('tester', @p0, 'เภสัชกร', 'D01', md5('secret'))", "ทดสอบ ระบบ");
        }

        [Fact]
        public void GoodPasswordLogsInAndSetsWhoIsWorking()
        {
            using (var f = new f_login())
            {
                Assert.True(f.checklogin("tester", "secret"));
            }
            Assert.Equal("tester", f_login.loginname_st);
            Assert.Equal("ทดสอบ ระบบ", f_login.nameuser_st);
            Assert.Equal("D01", f_login.doctorcode_st);
        }

        [Fact]
        public void WrongPasswordOrUnknownUserIsRefused()
        {
            using (var f = new f_login())
            {
                Assert.False(f.checklogin("tester", "wrong"));
                Assert.False(f.checklogin("nobody", "secret"));
            }
        }
    }
}
