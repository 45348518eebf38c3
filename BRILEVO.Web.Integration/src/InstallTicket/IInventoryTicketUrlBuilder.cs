/*
 * Contract that maps a base URL to the install ticket endpoint.
 */
namespace BRILEVO.Web.Integration.InstallTicket
{
	public interface IInventoryTicketUrlBuilder
	{
		string GetGenerateTicketUrl(string baseUrl);
	}
}
