using System.Text.RegularExpressions;

namespace BRILEVO.Business.Validators.Properties
{
    public class ZipCodeValidator : IZipCodeValidator
    {
        private static readonly Regex ZipCodePattern = new Regex(@"^\d{5}(-\d{4})?$");

        public bool IsValid(string zip)
        {
            return !string.IsNullOrEmpty(zip) && ZipCodePattern.IsMatch(zip);
        }
    }
}
