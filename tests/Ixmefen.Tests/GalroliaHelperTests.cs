using Ixmefen.Common;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The SQL filters that the data layer puts table and column names and the values of a query through.</summary>
    public class GalroliaHelperTests
    {
        [Fact]
        public void RemoveUnSafeOfSqlName_keeps_names_and_drops_quotes_commas_and_brackets()
        {
            Assert.Equal("", GalroliaHelper.RemoveUnSafeOfSqlName(null));
            Assert.Equal("T_User", GalroliaHelper.RemoveUnSafeOfSqlName("  T_User "));
            Assert.Equal("abcd", GalroliaHelper.RemoveUnSafeOfSqlName("a\"b'c<d>"));
        }

        [Fact]
        public void The_value_filters_keep_words_that_only_hold_a_keyword_s_letters()
        {
            Assert.Equal("Standard user2", GalroliaHelper.RemoveUnSafeOfSqlValue("Standard user2"));
            Assert.Equal("Standard user2", GalroliaHelper.RemoveUnSafeOfSqlValue2("Standard user2"));
        }
    }
}
