/*
 * Posts install tickets. The URL builder yields the install endpoint, and the REST helper sends
 * the whole parameter list as the POST body and passes the result list to the callback.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.InstallTicket
{
	public class InstallTicketProxy: IInventoryTicketProxy
	{
		private readonly IInventoryTicketUrlBuilder _urlBuilder;
		private readonly IMvxRestSharp _restSharp;

		public InstallTicketProxy(IInventoryTicketUrlBuilder urlBuilder, IMvxRestSharp restSharp)
		{
			_urlBuilder = urlBuilder;
			_restSharp = restSharp;
		}

		public void SubmitInstallTickets(List<InstallTicketParameters> parameters, string baseUrl, Action<RestSharpResult<List<InstallTicketResult>>> callback)
		{
			// Unlike ComplaintFormProxy, this method makes no null or empty check, so any list,
			// including an empty one, is handed to the REST helper.
			var generateTicketUrl = _urlBuilder.GetGenerateTicketUrl(baseUrl);
			_restSharp.Call(generateTicketUrl, callback, HttpMethod.Post, parameters);
		}
	}
}
