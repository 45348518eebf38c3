/*
 * Tests the product list repository's search and filter-option queries against a database seeded
 * with three items. xUnit builds a new instance for each test, so the constructor's reload gives
 * every test the same starting rows in its own database. The search helper reduces results to
 * sorted SKUs, so assertions do not depend on row order.
 */
using System.Linq;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Xunit;

namespace BRILEVO.Tests.Data
{
    public class ProductListItemRepositoryTests
    {
        private readonly ProductListItemRepository _repository;

        public ProductListItemRepositoryTests()
        {
            _repository = new ProductListItemRepository(TestDatabase.Create(), new SqlLock());
            _repository.BulkReloadAll(new[]
            {
                Item("1N22PP", "1", "0.224", "300", "5,600"),
                Item("1N32PTZ", "1", "0.322", "500", "12,000"),
                Item("7H42RP", "2", "0.422", "300", "17,600")
            });
        }

        private static ProductListItem Item(string sku, string category, string diameter, string maxTemp, string breakingStrength)
        {
            return new ProductListItem
            {
                Sku = sku,
                ProductCategoryKey = category,
                UsNominalDiameter = diameter,
                UsMaxTemp = maxTemp,
                UsBreakingStrength = breakingStrength
            };
        }

        private string[] Search(string category, string diameter, string maxTemp, string breakingStrength)
        {
            // Sorting the SKUs makes the expected arrays independent of the order the repository
            // returns rows in.
            return _repository.Search(category, diameter, maxTemp, breakingStrength).Select(x => x.Sku).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void SearchAppliesEachFilterThatIsGiven()
        {
            // Null and empty arguments both mean no filter, and given filters combine: category 1
            // together with 300 leaves only 1N22PP.
            Assert.Equal(new[] { "1N22PP", "1N32PTZ", "7H42RP" }, Search(string.Empty, string.Empty, string.Empty, string.Empty));
            Assert.Equal(new[] { "1N22PP", "1N32PTZ" }, Search("1", null, null, null));
            Assert.Equal(new[] { "1N32PTZ" }, Search(null, "0.322", null, null));
            Assert.Equal(new[] { "1N22PP", "7H42RP" }, Search(null, null, "300", null));
            Assert.Equal(new[] { "1N22PP" }, Search("1", null, "300", null));
        }

        [Fact]
        public void BreakingStrengthIsAnUpperBoundReadWithoutThousandsSeparators()
        {
            // The bound is inclusive. At 12,000, both 5,600 and 12,000 pass and 17,600 fails, and
            // 5,000 is below every seeded value.
            Assert.Equal(new[] { "1N22PP", "1N32PTZ" }, Search(null, null, null, "12,000"));
            Assert.Empty(Search(null, null, null, "5,000"));
        }

        [Fact]
        public void FilterOptionsComeFromTheItemsOfTheCategory()
        {
            Assert.Equal(new[] { "0.224", "0.322" }, _repository.GetNominalDiameterOptions("1").OrderBy(x => x));
            Assert.Equal(new[] { "300" }, _repository.GetMaxTempOptions("2"));
            // An empty category gives options from all three items, whose breaking strengths all
            // differ.
            Assert.Equal(3, _repository.GetBreakingStrengthOptions(string.Empty).Count);
            Assert.Equal(2, _repository.GetByCategoryKey("1").Count);
        }
    }
}
