/*
 * Declares validation of the my profile view model, with no return value.
 */
using BRILEVO.Business.Validators.Properties;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Validators
{
    public interface IMyProfileValidator
    {
        void Validate(ViewModels.MyProfileViewModel model);
    }
}
