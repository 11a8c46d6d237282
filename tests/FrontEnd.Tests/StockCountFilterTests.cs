/*
 * Checks a new stock count filter: counting can't continue until InvGroupId is set, and null
 * categories are included by default.
 */
using FrontEnd.Filter_Forms;
using Xunit;

namespace FrontEnd.Tests
{
    public class StockCountFilterTests
    {
        [Fact]
        public void CountGoesOnOnlyOnceAnInventoryGroupIsChosen()
        {
            var filter = new cStockCountFilter();
            Assert.False(filter.isContinue);
            Assert.True(filter.CategoryNullInclude);
            filter.InvGroupId = 3;
            Assert.True(filter.isContinue);
        }
    }
}
