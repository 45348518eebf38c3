/*
 * Contract for fetching help content, with the result passed to a callback.
 */
using System;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.HelpContent
{
	public interface IHelpContentProxy
	{
		void GetHelpContent(string baseUrl, Action<RestSharpResult<HelpContentResult>> callback);
	}
}
