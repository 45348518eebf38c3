/*
 * Synchronizes inventory between the local repository and the server for the stored user's service
 * center. Sync first checks that the user has a service center code and a non-zero id, then pushes
 * every unsynced row. After a successful push, or straight away when no rows are unsynced, it
 * requests the center's full inventory. It passes that list to BulkReloadAll and publishes
 * InventoriesUpdatedMessage. A failed request is traced and leaves local rows as they were, so
 * unsynced rows go out again on the next Sync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Plugins.Messenger;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Messages;
using BRILEVO.Business.Settings;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.Inventory;

namespace BRILEVO.Business.Services
{
    public class InventorySyncService : IInventorySyncService
    {
        private readonly IUserRepository _userRepository;
        private readonly IInventoryProxy _inventoryProxy;
        private readonly IAppSettings _appSettings;
        private readonly IInventoryRepository _inventoryRepository;
        private readonly IMvxMessenger _messenger;
        private readonly IHandleErrorHelper _handleErrorHelper;

        public InventorySyncService(
            IUserRepository userRepository,
            IInventoryProxy inventoryProxy,
            IAppSettings appSettings,
            IInventoryRepository inventoryRepository,
            IMvxMessenger messenger,
            IHandleErrorHelper handleErrorHelper)
        {
            _userRepository = userRepository;
            _inventoryProxy = inventoryProxy;
            _appSettings = appSettings;
            _inventoryRepository = inventoryRepository;
            _messenger = messenger;
            _handleErrorHelper = handleErrorHelper;
        }

        public void Sync()
        {
            // Any other code locking ServiceLockHelper.LockObject waits for this method's own
            // work. Exceptions are logged rather than rethrown, so callers such as
            // InventoryService.SaveInventory never see a sync failure.
            lock (ServiceLockHelper.LockObject)
            {
                try
                {
                    if (!ValidateUserServiceCodeIsExisted())
                    {
                        return;
                    }

                    PushNonSyncedInventoryToServer();
                }
                catch (Exception ex)
                {
                    _handleErrorHelper.LogError(GetType(), ex);
                }
            }
        }

        /// <summary>
        /// Returns false when there is no stored user, an empty code, or a missing or zero id.
        /// RefreshLocalInventory relies on this check having passed when it reads
        /// ServiceCenterId.Value.
        /// </summary>
        private bool ValidateUserServiceCodeIsExisted()
        {
            var user = _userRepository.Get();
            if (user == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(user.ServiceCenterCode))
            {
                return false;
            }

            if ((user.ServiceCenterId ?? 0) == 0)
            {
                return false;
            }

            return true;
        }

        private void PushNonSyncedInventoryToServer()
        {
            // A null from GetAll throws here and is logged by Sync. With nothing unsynced, the
            // push is skipped and the download runs directly.
            var inventories = _inventoryRepository.GetAll().Where(x => x.IsSynced == false).ToList();
            if (!inventories.Any())
            {
                RefreshLocalInventory();
                return;
            }

            var user = _userRepository.Get();

            // CreatedBy is rebuilt from the current user for every row rather than read from the
            // stored row. InventoryUid carries the local GUID, and IsSynced is false for every row
            // given the filter above.
            var models = inventories.Select(
                    x =>
                        new ScannedInventory
                        {
                            CreatedBy = string.Format("{0} {1}", user.FirstName, user.LastName),
                            ServiceCenterId = user.ServiceCenterId,
                            CreatedDate = x.CreatedDate,
                            IsInstalled = x.IsInstalled,
                            Quantity = x.Quantity,
                            SKU = x.SKU,
                            SerialNumber = x.SerialNumber,
                            InventoryUid = x.Uid,
                            IsSynced = x.IsSynced
                        })
                .ToList();

            _inventoryProxy.PushInventoryToServer(
                models,
                _appSettings.WebBaseUrl,
                PushNonSyncedInventoryToServerResultHandler);
        }

        /// <summary>
        /// Rows are not marked synced here; their flags change only through the downloaded list
        /// passed to BulkReloadAll. On failure nothing changes locally and only a trace is written.
        /// </summary>
        private void PushNonSyncedInventoryToServerResultHandler(Plugins.RestSharp.RestSharpResult result)
        {
            if (!result.IsSuccessful)
            {
                Mvx.Trace(
                    MvxTraceLevel.Error,
                    "Error pushing new inventory items. {0}",
                    result.Description);
                return;
            }

            RefreshLocalInventory();
        }

        /// <summary>
        /// Reads the user again; ServiceCenterId.Value throws if the id is null, which the check in
        /// Sync rules out at the time it runs.
        /// </summary>
        private void RefreshLocalInventory()
        {
            var user = _userRepository.Get();
            _inventoryProxy.GetInventoriesByServiceCenterId(
                user.ServiceCenterId.Value,
                _appSettings.WebBaseUrl,
                RefreshLocalInventoryResultHandler);
        }

        private void RefreshLocalInventoryResultHandler(
            Plugins.RestSharp.RestSharpResult<List<ScannedInventory>> result)
        {
            if (!result.IsSuccessful)
            {
                Mvx.Trace(
                    MvxTraceLevel.Error,
                    "Error pulling service center inventory items. {0}",
                    result.Description);
                return;
            }

            // An empty server list returns before BulkReloadAll, so local rows stay rather than
            // being cleared.
            if (result.Data == null || result.Data.Count == 0)
            {
                return;
            }

            var inventories = new List<Inventory>();
            foreach (var scannedInventory in result.Data)
            {
                // The server's Id goes into ServerId, leaving the local Id to the repository; a
                // null service center id becomes 0.
                var inventory = new Inventory
                {
                    ServerId = scannedInventory.Id,
                    CreatedBy = scannedInventory.CreatedBy,
                    CreatedDate = scannedInventory.CreatedDate,
                    SKU = scannedInventory.SKU,
                    Quantity = scannedInventory.Quantity,
                    SerialNumber = scannedInventory.SerialNumber,
                    ServiceCenterId = scannedInventory.ServiceCenterId ?? 0,
                    InstalledBy = scannedInventory.InstalledBy,
                    InstalledDate = scannedInventory.InstalledDate,
                    IsInstalled = scannedInventory.IsInstalled,
                    Uid = scannedInventory.InventoryUid,
                    IsSynced = scannedInventory.IsSynced
                };

                inventories.Add(inventory);
            }

            _inventoryRepository.BulkReloadAll(inventories);

            _messenger.Publish(new InventoriesUpdatedMessage(this));
        }

        private static string GetCurrentDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
