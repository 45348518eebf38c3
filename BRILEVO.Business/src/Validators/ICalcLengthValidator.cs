/*
 * Declares Validate for the length calculator view model, plus a CheckInput call that returns a
 * bool.
 */
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Validators
{
    public interface ICalcLengthValidator
    {
        void Validate(ViewModels.CalcLengthViewModel model);
        bool CheckInput(ViewModels.CalcLengthViewModel model);
    }
}
