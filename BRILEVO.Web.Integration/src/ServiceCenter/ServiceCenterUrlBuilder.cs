/*
 * Formats service center URLs under one service path with string.Format.
 */
namespace BRILEVO.Web.Integration.ServiceCenter
{
	public class ServiceCenterUrlBuilder : IServiceCenterUrlBuilder
	{
		public string GetServiceCenterUrl(string code, string baseUrl)
		{
			return string.Format("{0}/WebApi/ServiceCenterService.svc/servicecenter?code={1}", baseUrl, code);
		}

		public string GetServiceCentersByRegion(string region, string baseUrl)
		{
			// This shares getservicecenters with GetAllServiceCenters, and only the region query
			// differs. A null region gives "?region=" with an empty value.
			return string.Format("{0}/WebApi/ServiceCenterService.svc/getservicecenters?region={1}", baseUrl, region);
		}

		public string GetAllServiceCenters(string baseUrl)
		{
			return string.Format("{0}/WebApi/ServiceCenterService.svc/getservicecenters", baseUrl);
		}
	}
}
