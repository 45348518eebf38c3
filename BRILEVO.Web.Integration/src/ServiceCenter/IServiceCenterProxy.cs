/*
 * Contract for service center lookups: all centers or a region's centers as lists, and one center
 * by code. Each result goes to its callback.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.ServiceCenter
{
	public interface IServiceCenterProxy
	{
		void GetAllServiceCenter(string baseUrl, Action<RestSharpResult<List<ServiceCenterResult>>> callback);
		void GetServiceCenterByCode(string code, string baseUrl, Action<RestSharpResult<ServiceCenterResult>> callback);
		void GetServiceCentersByRegion(string region, string baseUrl, Action<RestSharpResult<List<ServiceCenterResult>>> callback);
	}
}
