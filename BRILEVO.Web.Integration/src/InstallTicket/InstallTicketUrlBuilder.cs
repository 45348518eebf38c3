/*
 * Builds the install endpoint: baseUrl "X" gives
 * "X/WebApi/InventoryTicketService.svc/inventory/install".
 */
namespace BRILEVO.Web.Integration.InstallTicket
{
	public class InstallTicketUrlBuilder : IInventoryTicketUrlBuilder
	{
		public string GetGenerateTicketUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/InventoryTicketService.svc/inventory/install", baseUrl);
		}
	}
}
