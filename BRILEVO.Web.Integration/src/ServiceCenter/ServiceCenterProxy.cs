/*
 * Fetches service centers with GETs. Each method takes its URL from the builder and calls the REST
 * helper with an explicit type argument that matches its callback. The all-centers and by-region
 * requests both parse into List<ServiceCenterResult>, and their URLs share one path, told apart
 * only by the region query.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.ServiceCenter
{
	public class ServiceCenterProxy: IServiceCenterProxy
	{
		private readonly IServiceCenterUrlBuilder _urlBuilder;
		private readonly IMvxRestSharp _restSharp;

		public ServiceCenterProxy(IServiceCenterUrlBuilder urlBuilder, IMvxRestSharp restSharp)
		{
			_urlBuilder = urlBuilder;
			_restSharp = restSharp;
		}

		public void GetAllServiceCenter(string baseUrl, Action<RestSharpResult<List<ServiceCenterResult>>> callback)
		{
			var getAllServiceCenterUrl = _urlBuilder.GetAllServiceCenters(baseUrl);
			_restSharp.Call<List<ServiceCenterResult>>(getAllServiceCenterUrl, callback, HttpMethod.Get);	
		}

		public void GetServiceCenterByCode(string code, string baseUrl, Action<RestSharpResult<ServiceCenterResult>> callback)
		{
			var getServiceCenterUrl = _urlBuilder.GetServiceCenterUrl(code, baseUrl);
		    // A lookup by code yields a single ServiceCenterResult, not a list.
		    _restSharp.Call<ServiceCenterResult>(getServiceCenterUrl, callback, HttpMethod.Get);
		}

		public void GetServiceCentersByRegion(string region, string baseUrl, Action<RestSharpResult<List<ServiceCenterResult>>> callback)
		{
			// The region is passed as given, and the builder places it into the query string.
			var getServiceCentersByRegionUrl = _urlBuilder.GetServiceCentersByRegion(region, baseUrl);
		    _restSharp.Call<List<ServiceCenterResult>>(getServiceCentersByRegionUrl, callback, HttpMethod.Get);
		}
	}
}
