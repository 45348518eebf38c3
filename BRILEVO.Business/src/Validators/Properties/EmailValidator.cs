/*
 * Accepts e-mail text shaped as a local part, an @ and a dotted domain.
 */
using System.Text.RegularExpressions;

namespace BRILEVO.Business.Validators.Properties
{
    public class EmailValidator : IEmailValidator
    {
        private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public bool IsValid(string email)
        {
            // The null check keeps null away from IsMatch.
            return !string.IsNullOrEmpty(email) && EmailPattern.IsMatch(email);
        }
    }
}
