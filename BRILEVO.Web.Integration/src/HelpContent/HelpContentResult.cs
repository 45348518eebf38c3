/*
 * Response body for the help content request, with its text in Content.
 */
namespace BRILEVO.Web.Integration.HelpContent
{
	public class HelpContentResult
	{
		public string Content { get; set; }
	}
}
