namespace BRILEVO.Web.Integration.InstallTicket
{
	public class InstallTicketUrlBuilder : IInventoryTicketUrlBuilder
	{
		public string GetGenerateTicketUrl(string baseUrl)
		{
			var url = string.Format("{0}/WebApi/InventoryTicketService.svc/inventory/install", baseUrl);
			return url;
		}
	}
}
