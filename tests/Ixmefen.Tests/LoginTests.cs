using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The login rule, against the administrator of db/data.sql in the database that scripts/test.sh starts.</summary>
    public class LoginTests
    {
        [Fact]
        public void Login_refuses_a_wrong_password_and_logs_the_right_one_in()
        {
            InApp app = InApp.Start();
            Assert.Equal("False|True|False|-1|", app.Login("admin", "wrong"));
            Assert.Equal("True|False|True|1|admin", app.Login("admin", "admin"));
        }
    }
}
