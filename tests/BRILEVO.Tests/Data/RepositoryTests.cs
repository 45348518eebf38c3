using System.Linq;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using Xunit;

namespace BRILEVO.Tests.Data
{
    public class RepositoryTests
    {
        private readonly ISQLiteConnection _connection = TestDatabase.Create();
        private readonly ISqlLock _sqlLock = new SqlSqlLock();

        [Fact]
        public void UserIsInsertedOnceThenUpdated()
        {
            var repository = new UserRepository(_connection, _sqlLock);
            Assert.Null(repository.Get());

            repository.Upsert(new User { FirstName = "Ann", ServiceCenterId = 7 });
            var stored = repository.Get();
            stored.FirstName = "Anna";
            repository.Upsert(stored);

            Assert.Equal(new[] { "Anna" }, _connection.Table<User>().ToList().Select(x => x.FirstName));
            Assert.Equal(7, repository.Get().ServiceCenterId);
        }

        [Fact]
        public void InventoryIsStoredUpdatedReloadedAndDeleted()
        {
            var repository = new InventoryRepository(_connection, _sqlLock);
            repository.Insert(new Inventory { SKU = "1N22PP", Quantity = 3 });
            repository.Insert(new Inventory { SKU = "7H42RP", Quantity = 1 });
            var first = repository.GetAll().First(x => x.SKU == "1N22PP");

            first.IsInstalled = true;
            repository.Update(first);
            Assert.True(repository.GetById(first.Id).IsInstalled);

            repository.DeleteById(first.Id);
            Assert.Null(repository.GetById(first.Id));
            Assert.Single(repository.GetAll());

            repository.BulkReloadAll(new[] { new Inventory { SKU = "7Q38RAZB" }, new Inventory { SKU = "3H47PP" } });
            Assert.Equal(new[] { "3H47PP", "7Q38RAZB" }, repository.GetAll().Select(x => x.SKU).OrderBy(x => x));
        }

        [Fact]
        public void InstalledTicketsAreReadByIdAndDeleted()
        {
            var repository = new InstalledTicketRepository(_connection, _sqlLock);
            repository.Insert(new InstalledTicket { Name = "Well 1" });
            repository.Insert(new InstalledTicket { Name = "Well 2" });
            var first = repository.GetAll().First(x => x.Name == "Well 1");

            Assert.Equal("Well 1", repository.GetById(first.Id).Name);
            repository.DeleteById(first.Id);
            Assert.Equal(new[] { "Well 2" }, repository.GetAll().Select(x => x.Name));

            repository.DeleteAll();
            Assert.Empty(repository.GetAll());
        }

        [Fact]
        public void ComplaintFormsKeepTheirImagesUntilDeleted()
        {
            var forms = new ComplaintFormRepository(_connection, _sqlLock);
            var images = new ComplaintFormImageRepository(_connection, _sqlLock);
            forms.Insert(new ComplaintForm { CustomerName = "First" });
            forms.Insert(new ComplaintForm { CustomerName = "Second" });
            var newest = forms.GetNewestById();
            images.Insert(new ComplaintFormImage { ComplaintFormId = newest.Id, Base64Bytes = "AAEC" });
            images.Insert(new ComplaintFormImage { ComplaintFormId = newest.Id + 1, Base64Bytes = "AwQF" });

            Assert.Equal("Second", newest.CustomerName);
            Assert.Equal(new[] { "AAEC" }, images.GetAllByComplaintId(newest.Id).Select(x => x.Base64Bytes));

            forms.DeleteById(newest.Id);
            images.DeleteByComplaintId(newest.Id);
            Assert.Equal(new[] { "First" }, forms.GetAll().Select(x => x.CustomerName));
            Assert.Equal(new[] { "AwQF" }, images.GetAll().Select(x => x.Base64Bytes));
        }

        [Fact]
        public void HelpContentKeepsOnlyTheLatestRow()
        {
            var repository = new HelpContentRepository(_connection, _sqlLock);
            repository.Update(new HelpContent { Content = "<p>old</p>" });
            repository.Update(new HelpContent { Content = "<p>new</p>" });

            Assert.Equal("<p>new</p>", repository.Get().Content);
            Assert.Single(_connection.Table<HelpContent>().ToList());
        }

        [Fact]
        public void CachedCatalogueTablesAreReplacedByABulkReload()
        {
            var categories = new ProductCategoryRepository(_connection, _sqlLock);
            var details = new ProductDetailRepository(_connection, _sqlLock);
            var skus = new ProductSkuRepository(_connection, _sqlLock);
            categories.Insert(new ProductCategory { Value = 9, Name = "Old" });
            details.Insert(new ProductDetail { Sku = "OLD" });
            skus.Insert(new ProductSku { Sku = "OLD" });

            categories.BulkReloadAll(new[] { new ProductCategory { Value = 1, Name = "Mono" } });
            details.BulkReloadAll(new[] { new ProductDetail { Sku = "1N22PP", MaxTemp = "300" } });
            skus.BulkReloadAll(new[] { new ProductSku { Sku = "1N22PP", DisplayName = "Monoconductor" } });

            Assert.Equal(new[] { "Mono" }, categories.GetAll().Select(x => x.Name));
            Assert.Equal(new[] { "1N22PP" }, details.GetAll().Select(x => x.Sku));
            Assert.Null(skus.GetBySku("OLD"));
            Assert.Equal("Monoconductor", skus.GetBySku("1N22PP").DisplayName);
        }

        [Fact]
        public void SalesRepsAndServiceCentersAreFoundByRegionAndCode()
        {
            var reps = new SalesRepRepository(_connection, _sqlLock);
            var centers = new ServiceCenterRepository(_connection, _sqlLock);
            reps.BulkReloadAll(new[] { new SalesRep { Name = "Ann", Region = "West" }, new SalesRep { Name = "Bob", Region = "China" } });
            centers.BulkReloadAll(new[]
            {
                new ServiceCenter { Key = 11, Code = "SC-11", Region = "China" },
                new ServiceCenter { Key = 12, Code = "SC-12", Region = "Africa" }
            });

            Assert.Equal(new[] { "Bob" }, reps.GetByRegion("China").Select(x => x.Name));
            Assert.Equal(12, centers.GetByCode("SC-12").Key);
            Assert.Equal(new[] { "SC-11" }, centers.GetByRegion("China").Select(x => x.Code));
        }
    }
}
