/*
 * Posts a batch of complaint forms. The URL builder turns the base URL into the submit endpoint,
 * and the REST helper sends the list as the POST body and passes the per-form results to the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.ComplaintForm
{
	public class ComplaintFormProxy : IComplaintFormProxy
	{
		private readonly IComplaintFormUrlBuilder _urlBuilder;
		private readonly IMvxRestSharp _restSharp;

		public ComplaintFormProxy(IComplaintFormUrlBuilder urlBuilder, IMvxRestSharp restSharp)
		{
			_urlBuilder = urlBuilder;
			_restSharp = restSharp;
		}

		public void SubmitComplaintForms(List<ComplaintFormParameters> forms, string baseUrl, Action<RestSharpResult<List<ComplaintFormResult>>> callback)
		{
			// A null or empty list returns at once: no URL is built, nothing reaches the REST
			// helper, and the callback is not invoked.
			if (forms == null || !forms.Any())
			{
				return;
			}

			var submitComplaintFormUrl = _urlBuilder.GetSubmitComplaintFormUrl(baseUrl);
			_restSharp.Call(submitComplaintFormUrl, callback, HttpMethod.Post, forms);
		}
	}
}
