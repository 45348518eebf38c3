/*
 * Declares the inventory operations. These list items not yet installed, save a scan, look up by
 * id, mark an item installed, delete, and refresh and read the cached product SKU list.
 */
using System.Collections.Generic;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.Inventory;

namespace BRILEVO.Business.Services
{
    public interface IInventoryService
    {
        List<InventoryModel> GetNonInstalledInventories();

        void SaveInventory(ScannedInventory inventory);

        InventoryDetailModel GetById(int id);

        void UpdateProductSkusCaches();

        ProductSkuModel GetProductSkuBySku(string sku);

        void MarkInventoryAsInstalledById(int id);

        void DeleteInventoryById(int id);
    }
}
