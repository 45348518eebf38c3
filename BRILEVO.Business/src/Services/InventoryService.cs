/*
 * Keeps the stored user's local inventory of scanned items and the cached product SKU list. Reads
 * come straight from the inventory and SKU repositories. Each write (save, mark installed, delete)
 * changes the repository and then publishes InventoriesUpdatedMessage so subscribers can reload.
 * Saving also starts an inventory sync at once, while marking an item installed only flags the row
 * as unsynced. Server calls go through the inventory proxy with result callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Messages;
using BRILEVO.Business.Models;
using BRILEVO.Business.Settings;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.Inventory;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace BRILEVO.Business.Services
{
    public class InventoryService : IInventoryService
    {
        private readonly IUserRepository _userRepository;
        private readonly IInventoryProxy _inventoryProxy;
        private readonly IAppSettings _appSettings;
        private readonly IProductSkuRepository _productSkuRepository;
        private readonly IInventoryRepository _inventoryRepository;
        private readonly IInventorySyncService _inventorySyncService;
        private readonly IHandleErrorHelper _handleErrorHelper;
        private readonly IMvxMessenger _messenger;

        public InventoryService(
            IUserRepository userRepository,
            IInventoryProxy inventoryProxy,
            IAppSettings appSettings,
            IProductSkuRepository productSkuRepository,
            IInventoryRepository inventoryRepository,
            IInventorySyncService inventorySyncService,
            IHandleErrorHelper handleErrorHelper,
            IMvxMessenger messenger)
        {
            _userRepository = userRepository;
            _inventoryProxy = inventoryProxy;
            _appSettings = appSettings;
            _productSkuRepository = productSkuRepository;
            _inventoryRepository = inventoryRepository;
            _inventorySyncService = inventorySyncService;
            _handleErrorHelper = handleErrorHelper;
            _messenger = messenger;
        }

        /// <summary>
        /// Returns an empty list rather than null when no user is stored or the repository gives
        /// null, so bound lists need no null checks.
        /// </summary>
        public List<InventoryModel> GetNonInstalledInventories()
        {
            var user = _userRepository.Get();
            if (user == null)
            {
                return new List<InventoryModel>();
            }

            var inventories = _inventoryRepository.GetAll();
            if (inventories == null)
            {
                return new List<InventoryModel>();
            }

            // Keeps uninstalled rows, newest first. The CreatedDate text is parsed for sorting,
            // and empty dates become null, which sorts last in descending order. Any non-empty
            // text that DateTime.Parse cannot read throws out of the whole query. Each row costs
            // one SKU lookup for its product type.
            return inventories
                .Where(x => x.IsInstalled == false)
                .OrderByDescending(x => GetDateTimeValue(x.CreatedDate))
                .Select(
                    x =>
                        new InventoryModel
                        {
                            Id = x.Id,
                            CreateDate = x.CreatedDate,
                            Sku = x.SKU,
                            ProductType = GetProductTypeBySku(x.SKU),
                            Qty = x.Quantity.ToString(),
                            SerialNumber = x.SerialNumber
                        })
                .ToList();
        }

        /// <summary>
        /// Unknown SKUs yield an empty display name, not null.
        /// </summary>
        private string GetProductTypeBySku(string sku)
        {
            var productSku = _productSkuRepository.GetBySku(sku);

            return productSku == null ? string.Empty : productSku.DisplayName;
        }

        /// <summary>
        /// DateTime.Parse uses the current culture; locally created dates are in the year-month-day
        /// form from GetCurrentDateTime.
        /// </summary>
        private DateTime? GetDateTimeValue(string createdDate)
        {
            if (string.IsNullOrEmpty(createdDate))
            {
                return null;
            }

            return DateTime.Parse(createdDate);
        }

        /// <summary>
        /// Needs a stored user, whose name and service center are read without a null check; a
        /// missing center id is saved as 0. The new row gets a fresh GUID Uid, which is later sent
        /// with the push and used for the server delete. The row starts not installed and not
        /// synced, whatever the scan's own IsInstalled says.
        /// </summary>
        public void SaveInventory(ScannedInventory inventory)
        {
            var user = _userRepository.Get();
            var item = new Inventory
            {
                CreatedBy = string.Format("{0} {1}", user.FirstName, user.LastName),
                ServiceCenterId = user.ServiceCenterId ?? 0,
                CreatedDate = GetCurrentDateTime(),
                SKU = inventory.SKU,
                Quantity = inventory.Quantity,
                SerialNumber = inventory.SerialNumber,
                InstalledBy = inventory.InstalledBy,
                IsInstalled = false,
                InstalledDate = inventory.InstalledDate,
                Uid = Guid.NewGuid().ToString(),
                IsSynced = false
            };
            // Insert and publish come before Sync, so the list refreshes even when Sync returns
            // early or its requests fail; Sync logs its own errors and does not rethrow.
            _inventoryRepository.Insert(item);
            _messenger.Publish(new InventoriesUpdatedMessage(this));

            _inventorySyncService.Sync();
        }

        /// <summary>
        /// Uses local time with a 24-hour clock and no offset; the year-first layout also sorts
        /// correctly as plain text.
        /// </summary>
        private static string GetCurrentDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Returns null for an unknown id. TempRating is the cached SKU's MaxTemp, or empty when
        /// the SKU is not cached.
        /// </summary>
        public InventoryDetailModel GetById(int id)
        {
            var item = _inventoryRepository.GetById(id);
            if (item == null)
            {
                return null;
            }

            var productSku = _productSkuRepository.GetBySku(item.SKU);

            var tempRating = string.Empty;
            if (productSku != null)
            {
                tempRating = productSku.MaxTemp;
            }

            return new InventoryDetailModel
            {
                Id = item.Id,
                CreatedDate = item.CreatedDate,
                CreatedBy = item.CreatedBy,
                Sku = item.SKU,
                SerialNumber = item.SerialNumber,
                Quantity = item.Quantity.ToString(),
                TempRating = tempRating,
                InventoryUid = item.Uid
            };
        }

        /// <summary>
        /// Only exceptions thrown by the proxy call are logged here; the response goes to
        /// HandleUpdateProductSkusCaches.
        /// </summary>
        public void UpdateProductSkusCaches()
        {
            try
            {
                _inventoryProxy.GetAllProductSkus(_appSettings.WebBaseUrl, HandleUpdateProductSkusCaches);
            }
            catch (Exception ex)
            {
                _handleErrorHelper.LogError(GetType(), ex);
            }
        }

        /// <summary>
        /// Reads the local SKU cache only and returns null on a miss.
        /// </summary>
        public ProductSkuModel GetProductSkuBySku(string sku)
        {
            var itemBySku = _productSkuRepository.GetBySku(sku);
            if (itemBySku == null)
            {
                return null;
            }

            return new ProductSkuModel
            {
                Sku = itemBySku.Sku,
                Name = itemBySku.Name,
                DisplayName = itemBySku.DisplayName,
                Diameter = itemBySku.Diameter,
                MaxTemp = itemBySku.MaxTemp
            };
        }

        /// <summary>
        /// Ignores unknown ids and needs a stored user for the installer name. Clearing IsSynced
        /// lets the next Sync push the change, but no sync starts here.
        /// </summary>
        public void MarkInventoryAsInstalledById(int id)
        {
            var inventory = _inventoryRepository.GetById(id);
            if (inventory == null)
            {
                return;
            }

            var user = _userRepository.Get();

            inventory.IsInstalled = true;
            inventory.InstalledBy = string.Format("{0} {1}", user.FirstName, user.LastName);
            inventory.InstalledDate = GetCurrentDateTime();
            inventory.IsSynced = false;

            _inventoryRepository.Update(inventory);
            _messenger.Publish(new InventoriesUpdatedMessage(this));
        }

        public void DeleteInventoryById(int id)
        {
            var inventory = _inventoryRepository.GetById(id);
            if (inventory == null)
            {
                return;
            }

            // The server delete by Uid goes first. Its exceptions are logged and its result
            // handler does nothing, so the local row is deleted whatever the server outcome.
            DeleteInventoryFromServer(inventory);

            _inventoryRepository.DeleteById(id);
            _messenger.Publish(new InventoriesUpdatedMessage(this));
        }

        private void DeleteInventoryFromServer(Inventory inventory)
        {
            try
            {
                _inventoryProxy.DeleteInventoryByUid(
                    inventory.Uid,
                    _appSettings.WebBaseUrl,
                    HandleDeleteInventoryByUid);
            }
            catch (Exception ex)
            {
                _handleErrorHelper.LogError(GetType(), ex);
            }
        }

        private void HandleDeleteInventoryByUid(Plugins.RestSharp.RestSharpResult obj)
        {
        }

        /// <summary>
        /// Returns early on failure or an empty list, so the cached SKUs survive a bad download.
        /// Otherwise every item is copied into a ProductSku and the complete list goes to
        /// BulkReloadAll in one call.
        /// </summary>
        private void HandleUpdateProductSkusCaches(Plugins.RestSharp.RestSharpResult<List<ProductSkuItemResult>> result)
        {
            if (!result.IsSuccessful)
            {
                return;
            }

            if (result.Data == null || result.Data.Count <= 0)
            {
                return;
            }

            var productSkus = new List<ProductSku>();
            foreach (var productSkuItemResult in result.Data)
            {
                var productSku = new ProductSku
                {
                    Sku = productSkuItemResult.Sku,
                    Name = productSkuItemResult.Name,
                    DisplayName = productSkuItemResult.DisplayName,
                    Diameter = productSkuItemResult.Diameter,
                    MaxTemp = productSkuItemResult.MaxTemp
                };

                productSkus.Add(productSku);
            }

            _productSkuRepository.BulkReloadAll(productSkus);
        }
    }
}
