/*
 * Checks the name oi.C_search.getnameuser returns through the f_search dialog over two seeded
 * opduser rows, once confirmed with bt_ok and once closed without a pick.
 */
using Xunit;

namespace PharMS.Tests
{
    public class PickerTests
    {
        public PickerTests()
        {
            Db.Connect();
            Db.Hos("delete from opduser where loginname in ('u1', 'u2')");
            Db.Hos("insert into opduser (loginname, name) values ('u1', 'สมศรี มีสุข'), ('u2', 'สมชาย ใจดี')");
            f_search.txt = "";
        }

        [Fact]
        public void UserSearchReturnsTheNamePickedFromTheHospitalUsers()
        {
            Ui.WhenShown<f_search>(f => Ui.Click(f, "bt_ok"));
            // The search fragment occurs only in u2's name, so that name is the expected pick.
            Assert.Equal("สมชาย ใจดี", oi.C_search.getnameuser("ชาย"));
        }

        [Fact]
        public void ClosingTheSearchWithoutAPickGivesEmpty()
        {
            Ui.WhenShown<f_search>(f => f.Close());
            Assert.Equal("", oi.C_search.getnameuser("สม"));
        }
    }
}
