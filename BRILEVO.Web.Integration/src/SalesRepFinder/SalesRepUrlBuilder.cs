/*
 * Joins base URL, path and region by string.Format. The path here is spelled WebAPI, unlike the
 * WebApi used by the other builders.
 */
namespace BRILEVO.Web.Integration.SalesRepFinder
{
	public class SalesRepUrlBuilder : ISalesRepUrlBuilder
	{
		public string GetSalesRepByRegionUrl(string region, string baseUrl)
		{
			// Region "North" with baseUrl "X" gives
			// "X/WebAPI/SalesRepresentativeService.svc/salesReps?region=North". A null region
			// leaves the value empty.
			return string.Format("{0}{1}{2}", baseUrl, "/WebAPI/SalesRepresentativeService.svc/salesReps?region=", region);
		}

		public string GetAllSalesReps(string baseUrl)
		{
			return string.Format("{0}{1}", baseUrl, "/WebAPI/SalesRepresentativeService.svc/allSalesReps");
		}
    }
}
