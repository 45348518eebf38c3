/*
 * Returns the calculator disclaimer as a single string.
 */
namespace BRILEVO.Business.Services
{
    public interface IDisclaimerService
    {
        string GetCalculatorDisclaimer();
    }
}
