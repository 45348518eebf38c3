/*
 * Contract for submitting complaint forms in one batch. Results go to the callback, because the
 * method returns void.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.ComplaintForm
{
	public interface IComplaintFormProxy
	{
		void SubmitComplaintForms(List<ComplaintFormParameters> forms, string baseUrl, Action<RestSharpResult<List<ComplaintFormResult>>> callback);
	}
}
