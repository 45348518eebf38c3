/*
 * Maps each inventory operation onto one REST call. Each method asks the URL builder for its
 * endpoint, then passes the URL, callback, HTTP method and, for the push, the body to the REST
 * helper. The class holds no state beyond its two injected dependencies, so calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.Inventory
{
	public class InventoryProxy : IInventoryProxy
	{
		private readonly IInventoryUrlBuilder _urlBuilder;
		private readonly IMvxRestSharp _restSharp;

		public InventoryProxy(IInventoryUrlBuilder urlBuilder, IMvxRestSharp restSharp)
		{
			_urlBuilder = urlBuilder;
			_restSharp = restSharp;
		}

		public void GetInventoryById(int id, string baseUrl, Action<RestSharpResult<ScannedInventory>> callback)
		{
			var url = _urlBuilder.GetInventoryByIdUrl(id, baseUrl);
			// The type argument of Call is inferred from the callback, here ScannedInventory.
			_restSharp.Call(url, callback, HttpMethod.Get);
		}

		public void GetInventoriesByServiceCenterId(int serviceCenterId, string baseUrl, Action<RestSharpResult<List<ScannedInventory>>> callback)
		{
			var url = _urlBuilder.GetInventoriesByServiceCenterIdUrl(serviceCenterId, baseUrl);
			_restSharp.Call(url, callback, HttpMethod.Get);
		}

		public void GetAllProductSkus(string baseUrl, Action<RestSharpResult<List<ProductSkuItemResult>>> callback)
		{
			var url = _urlBuilder.GetAllProductSkusUrl(baseUrl);
			_restSharp.Call(url, callback, HttpMethod.Get);
		}

		public void PushInventoryToServer(List<ScannedInventory> inventories, string baseUrl, Action<RestSharpResult> callback)
		{
			// Pushing uses the insertNewInventories endpoint rather than the create or update
			// URLs, and the list travels as the POST body.
			var url = _urlBuilder.GetInsertNewInventoriesUrl(baseUrl);
			_restSharp.Call(url, callback, HttpMethod.Post, inventories);
		}

		public void DeleteInventoryByUid(string inventoryUid, string baseUrl, Action<RestSharpResult> callback)
		{
			var url = _urlBuilder.GetDeleteInventoryByUid(inventoryUid, baseUrl);
			// Delete carries the uid in the query string and passes no body.
			_restSharp.Call(url, callback, HttpMethod.Delete);
		}
	}
}
