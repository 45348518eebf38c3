/*
 * Builds the submit URL: baseUrl "X" gives "X/WebApi/ComplaintFormService.svc/submitform". A
 * trailing slash on baseUrl would double.
 */
namespace BRILEVO.Web.Integration.ComplaintForm
{
	public class ComplaintFormUrlBuilder : IComplaintFormUrlBuilder
	{
		public string GetSubmitComplaintFormUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/ComplaintFormService.svc/submitform", baseUrl);
		}
	}
}
