using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The cache the data layer keeps its tables in, and the resets that clear them after a change.</summary>
    public class CachesTests
    {
        [Fact]
        public void A_reset_by_table_name_clears_what_the_data_layer_cached_under_its_key()
        {
            Assert.Equal("True|False", InApp.Start().CacheThenReset());
        }
    }
}
