/*
 * Moves profile data between the registration view model and the stored user, and fills that model
 * from a service-center contact.
 */
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels.Registration;

namespace BRILEVO.Business.Mappers
{
    public interface IMyProfileMapper
    {
        User MapProfileToUser(BaseRegistrationViewModel model);

        /// <summary>
        /// Writes into the model it is given instead of returning a new one.
        /// </summary>
        void MapUserToProfile(User user, BaseRegistrationViewModel model);

        void MapServiceCenterToProfile(ServiceCenterContactViewModel result, BaseRegistrationViewModel model);
    }
}
