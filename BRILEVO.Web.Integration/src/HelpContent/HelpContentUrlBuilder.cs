/*
 * Appends the help path: baseUrl "X" gives "X/WebApi/HelpContentService.svc/gethelpcontent".
 */
namespace BRILEVO.Web.Integration.HelpContent
{
	public class HelpContentUrlBuilder : IHelpContentUrlBuilder
	{
		public string GetHelpContentUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/HelpContentService.svc/gethelpcontent", baseUrl);
		}
	}
}
