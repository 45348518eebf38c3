/*
 * Looks up sales reps with GETs. Each method builds its URL through the builder and hands it, with
 * the callback, to the REST helper. The callback's type sets the parse target: a single result for
 * a region lookup and a list for all reps.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.SalesRepFinder
{
	public class SalesRepFinderProxy : ISalesRepFinderProxy
	{
		private readonly IMvxRestSharp _restSharp;
		private readonly ISalesRepUrlBuilder _urlBuilder;

		public SalesRepFinderProxy(IMvxRestSharp restSharp, ISalesRepUrlBuilder urlBuilder)
		{
			_restSharp = restSharp;
			_urlBuilder = urlBuilder;
		}

		public void GetSalesRepByRegion(string region, string baseUrl, Action<RestSharpResult<SalesRepFinderResult>> callback)
		{
			var getSalesRepByRegionUrl = _urlBuilder.GetSalesRepByRegionUrl(region, baseUrl);
			// The type argument of Call is inferred from the callback, here a single
			// SalesRepFinderResult.
			_restSharp.Call(getSalesRepByRegionUrl, callback, HttpMethod.Get);	
		}

		public void GetAllSalesRep(string baseUrl, Action<RestSharpResult<List<SalesRepFinderResult>>> callback)
		{
			var getAllSalesRepUrl = _urlBuilder.GetAllSalesReps(baseUrl);
			_restSharp.Call(getAllSalesRepUrl, callback, HttpMethod.Get);	
		}
	}
}
