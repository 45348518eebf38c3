/*
 * Fetches help content with a GET. The URL builder supplies the endpoint from the base URL, and
 * the REST helper passes a HelpContentResult to the callback.
 */
using System;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.HelpContent
{
	public class HelpContentProxy : IHelpContentProxy
	{
		private readonly IHelpContentUrlBuilder _urlBuilder;
		private readonly IMvxRestSharp _restSharp;

		public HelpContentProxy(IHelpContentUrlBuilder urlBuilder, IMvxRestSharp restSharp)
		{
			_urlBuilder = urlBuilder;
			_restSharp = restSharp;
		}

		public void GetHelpContent(string baseUrl, Action<RestSharpResult<HelpContentResult>> callback)
		{
			var getHelpContentUrl = _urlBuilder.GetHelpContentUrl(baseUrl);
			_restSharp.Call<HelpContentResult>(getHelpContentUrl, callback, HttpMethod.Get);
		}
	}
}
