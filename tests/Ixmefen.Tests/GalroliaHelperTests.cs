using Ixmefen.Common;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The SQL-name filter that the data layer puts table and column names through.</summary>
    public class GalroliaHelperTests
    {
        [Fact]
        public void RemoveUnSafeOfSqlName_keeps_names_and_drops_quotes_commas_and_brackets()
        {
            Assert.Equal("", GalroliaHelper.RemoveUnSafeOfSqlName(null));
            Assert.Equal("T_User", GalroliaHelper.RemoveUnSafeOfSqlName("  T_User "));
            Assert.Equal("abcd", GalroliaHelper.RemoveUnSafeOfSqlName("a\"b'c<d>"));
        }
    }
}
