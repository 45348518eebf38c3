/*
 * Declares validation of the sinker bar weight calculator view model; CheckInput returns a bool.
 */
namespace BRILEVO.Business.Validators
{
    public interface ICalcSinkerBarWeightValidator
    {
        void Validate(ViewModels.CalcSinkerBarWeightViewModel model);
        bool CheckInput(ViewModels.CalcSinkerBarWeightViewModel model);
    }
}
