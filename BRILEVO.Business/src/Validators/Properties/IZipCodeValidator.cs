/*
 * Answers with a bool whether one zip code string is valid.
 */
namespace BRILEVO.Business.Validators.Properties
{
    public interface IZipCodeValidator
    {
        bool IsValid(string zip);
    }
}
