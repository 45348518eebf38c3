/*
 * Exposes read-only configuration: service keys and codes, the web base URL used by refresh
 * requests, a flag to skip registration and the help email recipient.
 */
namespace BRILEVO.Business.Settings
{
    public interface IAppSettings
    {
        string GoogleAnalyticsApiKey { get; }
        string TestFlightiOsAppTokenKey { get; }
        string TestFlightAndroidAppTokenKey { get; }
        string WebBaseUrl { get; }
        bool SkipRegistration { get; }
        string HelpEmailTo { get; }
        string CloudbaseIOAppCode { get; }
        string CloudbaseIOUniqueCode { get; }
        string CloudbaseIOAppPasswordInMD5 { get; }
        string GoogleCloudMessagingProjectNumber { get; }
    }
}
