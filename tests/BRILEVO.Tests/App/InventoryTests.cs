/*
 * Covers the inventory screens against one seeded product SKU. Entries are made by simulated
 * barcode scans, then listed, opened in detail, and either installed through a ticket or deleted,
 * after which the stored rows are checked. Enter drives one entry from the list through the three
 * scan steps and save, then returns to the list. The last test builds an InventorySyncService by
 * hand with a fake REST client that serves one remote item and refuses every push.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Services;
using BRILEVO.Business.Settings;
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Web.Integration.Inventory;
using Cirrious.MvvmCross.Plugins.Messenger;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class InventoryTests
    {
        private readonly AppSession _app = new AppSession();

        public InventoryTests()
        {
            _app.SaveUser("West", 11);
            // This row supplies the product type and temperature rating shown for entries scanned
            // with the SKU.
            _app.Resolve<IProductSkuRepository>().BulkReloadAll(new[]
            {
                new ProductSku { Sku = "1N22PP", DisplayName = "7/32 Monoconductor", MaxTemp = "300" }
            });
            _app.Start();
            _app.Top<MainViewModel>().InventoryCommand.Execute();
        }

        private InventoryViewModel Enter(string sku, string quantity, string serialNumber)
        {
            _app.Top<InventoryViewModel>().AddInventoryCommand.Execute();
            var entry = _app.Top<InventoryEntryViewModel>();
            // Each scan command chooses which field the next scanned barcode fills, so the
            // select-then-scan order matters. The label check confirms the serial step is active.
            entry.ScanSkuCommand.Execute();
            entry.BarCodeScannedCommand.Execute(sku);
            entry.ScanQuantityCommand.Execute();
            entry.BarCodeScannedCommand.Execute(quantity);
            entry.ScanSerialCommand.Execute();
            Assert.Equal("Scan the serial/lot number barcode", entry.ScanLabel);
            entry.BarCodeScannedCommand.Execute(serialNumber);
            entry.SaveCommand.Execute();
            return _app.Top<InventoryViewModel>();
        }

        [Fact]
        public void ScannedCableIsListedThenInstalledWithATicket()
        {
            var inventory = Enter("1N22PP", "2", "SN-1");
            var item = Assert.Single(inventory.Inventories);
            Assert.Equal("7/32 Monoconductor", item.ProductType);

            inventory.DetailCommand.Execute(item);
            var detail = _app.Top<InventoryDetailViewModel>();
            Assert.Equal("SN-1", detail.SerialNumber);
            Assert.Equal("300", detail.TempRating);
            // CreatedBy is the stored user's first and last name.
            Assert.Equal("Ann Lee", detail.CreatedBy);

            detail.InstallCommand.Execute();
            var ticket = _app.Top<InstallationTicketViewModel>();
            Assert.Equal("SN-1", ticket.CemNumber);
            Assert.Equal("7/32 Monoconductor", ticket.ProductType);
            ticket.CustomerName = "Big Well Co";
            ticket.CustomerAddress1 = "1 Field Rd";
            ticket.CustomerCity = "Casper";
            ticket.CustomerState = "WY";
            ticket.CustomerZipcode = "8260";
            ticket.SubmitCommand.Execute();
            // A four-digit zip fails validation before anything is saved.
            Assert.Equal("A valid zip code is required.", ticket.ValidationMessage);

            ticket.CustomerZipcode = "82601";
            // The date is typed month first while the culture is en-GB, which reads dates day
            // first, so submit must succeed regardless of the current culture. The culture is
            // restored in finally so a failing submit cannot leak it into other tests.
            var culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("en-GB");
                ticket.InstalledDate = "12/18/2026";
                ticket.SubmitCommand.Execute();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            // Installing removes the entry from the list, while the repository keeps it flagged as
            // installed.
            Assert.Empty(_app.Top<InventoryViewModel>().Inventories);
            _app.Back();
            _app.Top<MainViewModel>();
            var stored = Assert.Single(_app.Resolve<IInstalledTicketRepository>().GetAll());
            Assert.Equal("Ann Lee", stored.InstalledBy);
            // The scanned quantity becomes the length installed, and the ticket takes the user's
            // service center id.
            Assert.Equal("2", stored.LengthInstalled);
            Assert.Equal(11, stored.ServiceCenterId);
            Assert.True(_app.Resolve<IInventoryRepository>().GetAll().Single().IsInstalled);
        }

        [Fact]
        public void AnEntryNeedsAWholeQuantityAndCanBeDeleted()
        {
            _app.Top<InventoryViewModel>().AddInventoryCommand.Execute();
            var entry = _app.Top<InventoryEntryViewModel>();
            entry.Sku = "1N22PP";
            entry.Quantity = "1.5";
            entry.SaveCommand.Execute();
            // Both errors come back, in this order, from one save.
            Assert.Equal(new[] { "Quantity must be a whole number.", "Serial/lot number is required." }, entry.Errors);
            _app.Back();

            var inventory = Enter("1N22PP", "1", "SN-2");
            inventory.DetailCommand.Execute(inventory.Inventories.Single());
            _app.Top<InventoryDetailViewModel>().DeleteCommand.Execute();

            Assert.Empty(_app.Top<InventoryViewModel>().Inventories);
            Assert.Empty(_app.Resolve<IInventoryRepository>().GetAll());
            _app.Back();
            _app.Top<MainViewModel>();
        }

        [Fact]
        public void AnEntryThatTheServerRefusedStaysUntilItIsSent()
        {
            Enter("1N22PP", "1", "SN-3");
            // Lets web calls started by the save finish first, so they cannot overlap the
            // hand-built sync.
            _app.WaitForNetwork();
            var sync = new InventorySyncService(
                _app.Resolve<IUserRepository>(),
                new InventoryProxy(_app.Resolve<IInventoryUrlBuilder>(), new PushRefusingServer()),
                _app.Resolve<IAppSettings>(),
                _app.Resolve<IInventoryRepository>(),
                _app.Resolve<IMvxMessenger>(),
                _app.Resolve<IHandleErrorHelper>());

            sync.Sync();

            // Only the local entry remains: the refused push did not remove it, and the served
            // item was not added.
            Assert.Equal("SN-3", Assert.Single(_app.Resolve<IInventoryRepository>().GetAll()).SerialNumber);
        }

        /// <summary>
        /// Every typed call succeeds with one scanned inventory item, and every untyped call fails
        /// with a server error. The cast through object only works when T is a list of
        /// ScannedInventory; any other T throws InvalidCastException.
        /// </summary>
        private class PushRefusingServer : IMvxRestSharp
        {
            public void Call<T>(string url, Action<RestSharpResult<T>> callback, HttpMethod method, object body = null) where T : new()
            {
                var served = new List<ScannedInventory> { new ScannedInventory { Id = 1, SerialNumber = "L-1001", ServiceCenterId = 11, InventoryUid = "L-1001", IsSynced = true } };
                callback(new RestSharpResult<T> { IsSuccessful = true, Data = (T)(object)served });
            }

            public void Call(string url, Action<RestSharpResult> callback, HttpMethod method, object body = null)
            {
                callback(new RestSharpResult { IsSuccessful = false, StatusCode = "InternalServerError" });
            }
        }
    }
}
