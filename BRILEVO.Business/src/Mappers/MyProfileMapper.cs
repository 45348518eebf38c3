/*
 * Converts registration form data to and from the User domain class, and fills the form from a
 * chosen service center. Field names differ between the two sides: SelectedRegion matches Region,
 * and JobTitle matches Title.
 */
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels.Registration;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Business.Mappers
{
    public class MyProfileMapper : IMyProfileMapper
    {
        /// <summary>
        /// Builds a new User from the form. IsTiedToServiceCenter has no User counterpart, so it is
        /// not carried over.
        /// </summary>
        public User MapProfileToUser(BaseRegistrationViewModel model)
        {
            return new User
            {
                Id = model.Id,
                Company = model.Company,
                FirstName = model.FirstName,
                LastName = model.LastName,
                Email = model.Email,
                Region = model.SelectedRegion,
                Title = model.JobTitle,
                ZipCode = model.ZipCode,
                ServiceCenterCode = model.ServiceCenterCode,
                ServiceCenterId = model.ServiceCenterId
            };
        }

        /// <summary>
        /// Overwrites fields of an existing form in place rather than returning a new one, so any
        /// form values the User does not cover keep their old contents.
        /// </summary>
        public void MapUserToProfile(User user, BaseRegistrationViewModel model)
        {
            model.Id = user.Id;
            model.Company = user.Company;
            model.FirstName = user.FirstName;
            model.LastName = user.LastName;
            model.Email = user.Email;
            model.SelectedRegion = user.Region;
            model.JobTitle = user.Title;
            model.ZipCode = user.ZipCode;
            model.ServiceCenterCode = user.ServiceCenterCode;
            model.ServiceCenterId = user.ServiceCenterId;
        }

        /// <summary>
        /// Sets the service center's Key as ServiceCenterId but leaves ServiceCenterCode unchanged.
        /// </summary>
        public void MapServiceCenterToProfile(ServiceCenterContactViewModel result, BaseRegistrationViewModel model)
        {
            model.Company = result.Name;
            model.SelectedRegion = result.Region;
            model.ZipCode = result.PostalCode;
            model.ServiceCenterId =result.Key;
            model.IsTiedToServiceCenter = true;
        }
    }
}
