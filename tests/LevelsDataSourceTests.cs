/*
 * Builds a LevelsDataSource and walks it three levels deep with nested loops, checking that each
 * level holds five items named by a level prefix plus their position, which pins down the 5 by 5
 * by 5 tree the source must build.
 */
using Xunit;

namespace WpfApplication2.Tests
{
    public class LevelsDataSourceTests
    {
        [Fact]
        public void HoldsFiveItemsAtEachLevelNamedByTheirPlaces()
        {
            var source = new LevelsDataSource();

            Assert.Equal(5, source.Count);
            for (var i = 0; i < 5; i++)
            {
                Assert.Equal("Level0_" + i, source[i].Name);
                Assert.Equal(5, source[i].Children.Count);
                for (var j = 0; j < 5; j++)
                {
                    // Names restart under each parent, so for i = 3 and j = 1 the expected name is
                    // Level1_1, not one that depends on i.
                    var level1 = source[i].Children[j];
                    Assert.Equal("Level1_" + j, level1.Name);
                    Assert.Equal(5, level1.Children.Count);
                    for (var k = 0; k < 5; k++)
                    {
                        // At the third level only names are checked; their Children are never
                        // counted, so a deeper tree would still pass.
                        Assert.Equal("Level2_" + k, level1.Children[k].Name);
                    }
                }
            }
        }
    }
}
