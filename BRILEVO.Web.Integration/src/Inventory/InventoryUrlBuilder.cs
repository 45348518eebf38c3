/*
 * Builds inventory endpoint URLs with string.Format under one service path. Ids and UIDs go into
 * the query strings as given.
 */
namespace BRILEVO.Web.Integration.Inventory
{
	public class InventoryUrlBuilder : IInventoryUrlBuilder
	{
		public string GetInventoryByIdUrl(int id, string baseUrl)
		{
			// For id 42 and baseUrl "X" the result is
			// "X/WebApi/ServiceCenterInventoryService.svc/inventory?id=42".
			return string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory?id={1}", baseUrl, id);
		}
		
		public string GetInventoriesByServiceCenterIdUrl(int serviceCenterId, string baseUrl)
		{
			// This uses the same id query as GetInventoryByIdUrl, but under
			// inventory/servicecenter, so here the id names a service center.
			return string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/servicecenter?id={1}", baseUrl, serviceCenterId);
		}

		public string GetCreateInventoryUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/create", baseUrl);
		}

		public string GetUpdateInventoryUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/update", baseUrl);
		}

		public string GetAllProductSkusUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/getAllProductSkus", baseUrl);
		}

		public string GetInsertNewInventoriesUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/insertNewInventories", baseUrl);
		}

		public string GetDeleteInventoryByUid(string uid, string baseUrl)
		{
			// A null uid yields an empty inventoryUid value, because string.Format writes null
			// arguments as empty text.
			return string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/delete?inventoryUid={1}", baseUrl, uid);
		}
	}
}
