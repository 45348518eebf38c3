/*
 * Contract for sales rep lookups. A region lookup yields one SalesRepFinderResult, while the full
 * lookup yields a list.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.SalesRepFinder
{
	public interface ISalesRepFinderProxy
	{
		void GetSalesRepByRegion(string region, string baseUrl, Action<RestSharpResult<SalesRepFinderResult>> callback);
		void GetAllSalesRep(string baseUrl, Action<RestSharpResult<List<SalesRepFinderResult>>> callback);
	}
}
