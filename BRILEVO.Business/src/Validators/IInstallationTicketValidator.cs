/*
 * Declares validation of the installation ticket view model, with no return value.
 */
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Validators
{
    public interface IInstallationTicketValidator
    {
        void Validate(ViewModels.InstallationTicketViewModel model);
    }
}
