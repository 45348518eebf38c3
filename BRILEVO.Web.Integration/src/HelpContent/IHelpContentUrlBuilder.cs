/*
 * Contract that maps a base URL to the help content endpoint.
 */
namespace BRILEVO.Web.Integration.HelpContent
{
	public interface IHelpContentUrlBuilder
	{
		string GetHelpContentUrl(string baseUrl);
	}
}
