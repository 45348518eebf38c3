/*
 * Declares validation of the complaint form view model, with no return value.
 */
using BRILEVO.Business.Validators.Properties;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Validators
{
    public interface IComplaintFormValidator
    {
        void Validate(ViewModels.ComplaintFormViewModel model);
    }
}
