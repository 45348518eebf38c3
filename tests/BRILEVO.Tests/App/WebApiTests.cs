/*
 * Runs the app against a local web API server loaded from data.json, started for each test and
 * disposed after it. The session is a field initializer, which runs before the constructor body,
 * so the previous session's network wait finishes before this server starts. The first test seeds
 * one pending ticket and complaint, then checks that startup fills every cache and moves the
 * pending rows to the server. The second checks that a saved inventory entry reaches the server
 * and that deleting it removes it there.
 */
using System;
using System.IO;
using System.Linq;
using BRILEVO.Business.Settings;
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.WebApi;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class WebApiTests : IDisposable
    {
        private readonly WebApiServer _server;
        private readonly AppSession _app = new AppSession();

        public WebApiTests()
        {
            // The server listens on the release base URL, which is where the app sends its calls.
            _server = new WebApiServer(new ReleaseAppSettings().WebBaseUrl, WebApiData.Load(Path.Combine(AppContext.BaseDirectory, "data.json")));
            _server.Start();
            _app.SaveUser("Rockies/Canada", 11);
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        [Fact]
        public void StartingFillsTheCachesSendsWhatWasPendingAndShowsTheMainMenu()
        {
            _app.Resolve<IInstalledTicketRepository>().Insert(new InstalledTicket { Name = "Big Well Co", ServiceCenterId = 11 });
            _app.Resolve<IComplaintFormRepository>().Insert(new ComplaintForm { CustomerName = "Ann Lee", CableProblem = "Kinked" });

            _app.Start();
            // Startup's downloads and uploads run on the thread pool, so the counts below are read
            // only after they go idle.
            _app.WaitForNetwork();

            Assert.Equal("Acme Wireline", _app.Top<MainViewModel>().Company);
            // Expected counts and values come from data.json.
            Assert.Equal(4, _app.Resolve<IProductCategoryRepository>().GetAll().Count);
            Assert.Equal(7, _app.Resolve<IProductListItemRepository>().Search(null, null, null, null).Count);
            Assert.Equal("17,600 lbs", _app.Resolve<IProductDetailRepository>().GetAll().Single(x => x.Sku == "7H42RP").BreakingStrength);
            Assert.Equal("15/32 Heptaconductor", _app.Resolve<IProductSkuRepository>().GetBySku("7H42RP").DisplayName);
            Assert.Equal(6, _app.Resolve<ISalesRepRepository>().GetAll().Count);
            Assert.Equal("Tianjin Service Center", _app.Resolve<IServiceCenterRepository>().GetByCode("TSN-21").Name);
            Assert.Contains("Before you file a complaint", _app.Resolve<IHelpContentRepository>().Get().Content);
            Assert.Equal("L-1001", _app.Resolve<IInventoryRepository>().GetAll().Single().SerialNumber);

            // Each pending row is removed locally once the server holds it.
            Assert.Empty(_app.Resolve<IInstalledTicketRepository>().GetAll());
            Assert.Equal("Big Well Co", _server.Data.InstallTickets.Single().Name);
            Assert.Empty(_app.Resolve<IComplaintFormRepository>().GetAll());
            Assert.Equal("Kinked", _server.Data.ComplaintForms.Single().CableProblem);
        }

        [Fact]
        public void ScannedCableReachesTheServiceCenterAndLeavesItWhenDeleted()
        {
            _app.Start();
            _app.WaitForNetwork();
            _app.Top<MainViewModel>().InventoryCommand.Execute();
            _app.Top<InventoryViewModel>().AddInventoryCommand.Execute();
            var entry = _app.Top<InventoryEntryViewModel>();
            entry.Sku = "1N22PP";
            entry.Quantity = "12000";
            entry.SerialNumber = "L-2002";
            entry.SaveCommand.Execute();
            // The save sends the entry in the background, so the test waits before reading the
            // server's data.
            _app.WaitForNetwork();

            var stored = _server.Data.Inventories.Single(x => x.SerialNumber == "L-2002");
            Assert.Equal(11, stored.ServiceCenterId);
            Assert.Equal("Ann Lee", stored.CreatedBy);
            var inventory = _app.Top<InventoryViewModel>();
            // The list holds the item downloaded at startup plus the new entry; sorting makes the
            // check independent of list order.
            Assert.Equal(new[] { "L-1001", "L-2002" }, inventory.Inventories.Select(x => x.SerialNumber).OrderBy(x => x));

            inventory.DetailCommand.Execute(inventory.Inventories.Single(x => x.SerialNumber == "L-2002"));
            _app.Top<InventoryDetailViewModel>().DeleteCommand.Execute();
            _app.WaitForNetwork();

            // Deleting locally also removes the entry on the server once the calls finish.
            Assert.DoesNotContain(_server.Data.Inventories, x => x.SerialNumber == "L-2002");
        }
    }
}
