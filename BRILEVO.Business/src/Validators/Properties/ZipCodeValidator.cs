/*
 * Accepts five digits with an optional hyphen and four digits, or letter-digit-letter, an optional
 * space, then digit-letter-digit, as in "A1B 2C3".
 */
using System.Text.RegularExpressions;

namespace BRILEVO.Business.Validators.Properties
{
    public class ZipCodeValidator : IZipCodeValidator
    {
        private static readonly Regex ZipCodePattern = new Regex(@"^(\d{5}(-\d{4})?|[A-Za-z]\d[A-Za-z] ?\d[A-Za-z]\d)$");

        public bool IsValid(string zip)
        {
            return !string.IsNullOrEmpty(zip) && ZipCodePattern.IsMatch(zip);
        }
    }
}
