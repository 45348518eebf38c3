/*
 * Supplies the calculator disclaimer text, a constant string returned unchanged on every call with
 * no formatting, lookup or stored state.
 */
namespace BRILEVO.Business.Services
{
    public class DisclaimerService : IDisclaimerService
    {
        public DisclaimerService() { }

        public string GetCalculatorDisclaimer()
        {
            return "Disclaimer: The information calculated by this software is purely advisory in nature.  In no event shall FenreRia BrameVan, Tordavik, or their employees or agents have liability for damages, including but not limited to, consequential damages arising out of or in connection with any person's use or inability to use the information in this application.";
        }
    }
}
