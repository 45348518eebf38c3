/*
 * Supplies one fixed set of IAppSettings values as constants returned from getters: the analytics
 * key, both app tokens, the three Cloudbase values and the messaging project number are empty
 * strings, and the web base URL and help recipient are literals.
 */
namespace BRILEVO.Business.Settings
{
    public class ReleaseAppSettings : IAppSettings
    {
        public string GoogleAnalyticsApiKey { get { return string.Empty; } }
        public string TestFlightiOsAppTokenKey { get { return string.Empty; } }
        public string TestFlightAndroidAppTokenKey { get { return string.Empty; } }
        public string WebBaseUrl { get { return "http://localhost:5080"; } }
        /// <summary>
        /// False here, so any code that reads this flag keeps the registration step.
        /// </summary>
        public bool SkipRegistration { get { return false; } }
        public string HelpEmailTo { get { return "fieldservice@company.example"; } }
        public string CloudbaseIOAppCode { get { return string.Empty; } }
        public string CloudbaseIOUniqueCode { get { return string.Empty; } }
        public string CloudbaseIOAppPasswordInMD5 { get { return string.Empty; } }
        public string GoogleCloudMessagingProjectNumber { get { return string.Empty; } }
    }
}
