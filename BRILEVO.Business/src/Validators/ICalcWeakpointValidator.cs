/*
 * Declares validation of the weak point calculator view model; CheckInput returns a bool.
 */
namespace BRILEVO.Business.Validators
{
    public interface ICalcWeakpointValidator
    {
        void Validate(ViewModels.CalcWeakpointViewModel model);
        bool CheckInput(ViewModels.CalcWeakpointViewModel model);
    }
}
