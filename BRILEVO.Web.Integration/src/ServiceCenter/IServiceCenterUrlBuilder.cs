/*
 * Contract for service center URLs by code, by region, or for all centers.
 */
namespace BRILEVO.Web.Integration.ServiceCenter
{
	public interface IServiceCenterUrlBuilder
	{
		string GetServiceCenterUrl(string code, string baseUrl);
		string GetServiceCentersByRegion(string region, string baseUrl);
		string GetAllServiceCenters(string baseUrl);
	}
}
