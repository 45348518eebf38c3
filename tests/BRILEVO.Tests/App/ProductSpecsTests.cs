/*
 * Checks the product search screen over seeded categories, list items and one product detail. Each
 * filter is set by picking the option whose caption matches a seeded value, and the product list
 * is read straight after, so a choice must narrow the list at once. An empty search logs an alert.
 */
using System.Linq;
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class ProductSpecsTests
    {
        private readonly AppSession _app = new AppSession();

        public ProductSpecsTests()
        {
            _app.SaveUser("West");
            _app.Resolve<IProductCategoryRepository>().BulkReloadAll(new[]
            {
                new ProductCategory { Value = 1, Name = "Monoconductor" },
                new ProductCategory { Value = 7, Name = "Heptaconductor" }
            });
            // ProductCategoryKey is the category's Value as text, which links each item to a
            // category name.
            _app.Resolve<IProductListItemRepository>().BulkReloadAll(new[]
            {
                new ProductListItem { Sku = "1N22PP", Name = "7/32 Mono", ProductCategoryKey = "1", UsMaxTemp = "300", UsNominalDiameter = "0.224", UsBreakingStrength = "5,600" },
                new ProductListItem { Sku = "1N32PTZ", Name = "5/16 Mono", ProductCategoryKey = "1", UsMaxTemp = "500", UsNominalDiameter = "0.322", UsBreakingStrength = "12,000" },
                new ProductListItem { Sku = "7H42RP", Name = "15/32 Hepta", ProductCategoryKey = "7", UsMaxTemp = "300", UsNominalDiameter = "0.422", UsBreakingStrength = "17,600" }
            });
            // Only one SKU has a detail row, and that is the product the search leads to.
            _app.Resolve<IProductDetailRepository>().BulkReloadAll(new[]
            {
                new ProductDetail { Sku = "1N32PTZ", BreakingStrength = "12,000", NominalResistance = "2.8" }
            });
            _app.Start();
            _app.Top<MainViewModel>().ProductSpecsCommand.Execute();
        }

        [Fact]
        public void ProductsAreSearchedByTheChosenFiltersAndOpenInDetail()
        {
            var specs = _app.Top<ProductSpecsViewModel>();
            Assert.Equal(3, specs.Products.Count);

            specs.SelectedProductCategory = specs.ProductCategoryOptions.Single(x => x.Caption == "Monoconductor");
            // An empty caption comes first, followed by the monoconductor temperatures.
            Assert.Equal(new[] { string.Empty, "300", "500" }, specs.MaxTempOptions.Select(x => x.Caption));
            specs.SelectedMaxTemp = specs.MaxTempOptions.Single(x => x.Caption == "500");

            var product = Assert.Single(specs.Products);
            Assert.Equal("1N32PTZ", product.CableType);
            // Breaking strength is shown as the stored text with the unit appended.
            Assert.Equal("12,000 lbs", product.BreakingStrength);

            specs.DetailCommand.Execute(product);
            Assert.Equal("2.8", _app.Top<ProductSpecsDetailViewModel>().ProductDetail.NominalResistance);
        }

        [Fact]
        public void ASearchWithoutMatchesSaysSo()
        {
            var specs = _app.Top<ProductSpecsViewModel>();

            specs.SelectedNominalDiameter = specs.NominalDiameterOptions.Single(x => x.Caption == "0.422");
            Assert.Single(specs.Products);
            // No 0.422 product is rated 500, so this combination matches nothing.
            specs.SelectedMaxTemp = specs.MaxTempOptions.Single(x => x.Caption == "500");

            Assert.Empty(specs.Products);
            Assert.Contains("[alert] No products were found", _app.Log);
        }
    }
}
