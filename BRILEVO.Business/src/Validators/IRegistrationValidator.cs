/*
 * Declares validation of the shared registration base view model, so any derived registration
 * model can be passed in.
 */
using BRILEVO.Business.Models;
using BRILEVO.Business.Validators.Properties;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Validators
{
    public interface IRegistrationValidator
    {
        void Validate(ViewModels.Registration.BaseRegistrationViewModel model);
    }
}
