namespace BRILEVO.Web.Integration.Inventory
{
	public class InventoryUrlBuilder : IInventoryUrlBuilder
	{
		public string GetInventoryByIdUrl(int id, string baseUrl)
		{
			var url = string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory?id={1}", baseUrl, id);
			return url;
		}
		
		public string GetInventoriesByServiceCenterIdUrl(int serviceCenterId, string baseUrl)
		{
			var url = string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/servicecenter?id={1}", baseUrl, serviceCenterId);
			return url;
		}

		public string GetCreateInventoryUrl(string baseUrl)
		{
			var url = string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/create", baseUrl);
			return url;
		}

		public string GetUpdateInventoryUrl(string baseUrl)
		{
			var url = string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/update", baseUrl);
			return url;
		}

		public string GetAllProductSkusUrl(string baseUrl)
		{
			var url = string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/getAllProductSkus", baseUrl);
			return url;
		}

		public string GetInsertNewInventoriesUrl(string baseUrl)
		{
			var url = string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/insertNewInventories", baseUrl);
			return url;
		}

		public string GetDeleteInventoryByUid(string uid, string baseUrl)
		{
			var url = string.Format("{0}/WebApi/ServiceCenterInventoryService.svc/inventory/delete?inventoryUid={1}", baseUrl, uid);
			return url;
		}
	}
}
