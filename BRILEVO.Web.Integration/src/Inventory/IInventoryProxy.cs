/*
 * Contract for inventory calls: fetching one item or a service center's list, fetching product
 * SKUs, pushing scanned items and deleting by UID. The push and delete callbacks take the
 * non-generic RestSharpResult, unlike the three reads.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.Inventory
{
	public interface IInventoryProxy
	{
		void GetInventoryById(int id, string baseUrl, Action<RestSharpResult<ScannedInventory>> callback);
		void GetInventoriesByServiceCenterId(int serviceCenterId, string baseUrl, Action<RestSharpResult<List<ScannedInventory>>> callback);
		void GetAllProductSkus(string baseUrl, Action<RestSharpResult<List<ProductSkuItemResult>>> callback);
		void PushInventoryToServer(List<ScannedInventory> inventories, string baseUrl, Action<RestSharpResult> callback);
		void DeleteInventoryByUid(string inventoryUid, string baseUrl, Action<RestSharpResult> callback);
	}
}
