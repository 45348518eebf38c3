/*
 * Lists the two about-section documents, terms of service and privacy policy.
 */
namespace BRILEVO.Business.Models
{
    public enum AboutType
    {
        TermsOfService,
        PrivacyPolicy
    }
}
