/*
 * Maps a submitted ticket's LocalTicketId to the LogId in the response.
 */
namespace BRILEVO.Web.Integration.InstallTicket
{
	public class InstallTicketResult
	{
		public int LogId { get; set; }
		public int LocalTicketId { get; set; }
	}
}
