/*
 * Maps an AboutType to the title and bundled HTML file name of an About page; only PrivacyPolicy
 * and TermsOfService are known, and any other value yields null.
 */
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Services
{
    public class AboutOptionService : IAboutOptionService
    {
        public AboutOptionService() { }

        public AboutOption GetOptionByType(AboutType type)
        {
            switch (type)
            {
                case AboutType.PrivacyPolicy: return new AboutOption { Title = "Privacy Policy", HtmlFileName = "privacy-policy.htm" };
                case AboutType.TermsOfService: return new AboutOption { Title = "Terms of Service", HtmlFileName = "terms-of-service.htm" };
                default: return null;
            }
        }        
    }
}
