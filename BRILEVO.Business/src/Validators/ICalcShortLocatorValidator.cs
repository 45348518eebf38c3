/*
 * Declares validation of the short locator calculator view model; CheckInput returns a bool.
 */
namespace BRILEVO.Business.Validators
{
    public interface ICalcShortLocatorValidator
    {
        void Validate(ViewModels.CalcShortLocatorViewModel model);
        bool CheckInput(ViewModels.CalcShortLocatorViewModel model);
    }
}
