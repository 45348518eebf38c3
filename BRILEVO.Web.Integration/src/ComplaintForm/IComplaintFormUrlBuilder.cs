/*
 * Contract that maps a base URL to the complaint submit endpoint.
 */
namespace BRILEVO.Web.Integration.ComplaintForm
{
	public interface IComplaintFormUrlBuilder
	{
		string GetSubmitComplaintFormUrl(string baseUrl);
	}
}
