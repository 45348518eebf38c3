/*
 * Contract for sales rep URLs, either by region or for all reps.
 */
namespace BRILEVO.Web.Integration.SalesRepFinder
{
	public interface ISalesRepUrlBuilder
	{
		string GetSalesRepByRegionUrl(string region, string baseUrl);
		string GetAllSalesReps(string baseUrl);
	}
}
