/*
 * Answers with a bool whether one email string is valid.
 */
namespace BRILEVO.Business.Validators.Properties
{
    public interface IEmailValidator
    {
        bool IsValid(string email);
    }
}
