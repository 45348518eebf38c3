/*
 * Contract for inventory endpoint URLs. Methods that take an id or uid fold that value into the
 * query string; the rest need only the base URL.
 */
namespace BRILEVO.Web.Integration.Inventory
{
	public interface IInventoryUrlBuilder
	{
		string GetInventoryByIdUrl(int id, string baseUrl);
		string GetInventoriesByServiceCenterIdUrl(int serviceCenterId, string baseUrl);
		string GetCreateInventoryUrl(string baseUrl);
		string GetUpdateInventoryUrl(string baseUrl);
		string GetAllProductSkusUrl(string baseUrl);
		string GetInsertNewInventoriesUrl(string baseUrl);
		string GetDeleteInventoryByUid(string uid, string baseUrl);
	}
}
