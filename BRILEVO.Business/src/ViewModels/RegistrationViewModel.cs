/*
 * The concrete registration screen passes its six dependencies unchanged to
 * BaseRegistrationViewModel and only supplies the screen title.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Registration;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.ViewModels
{
    public class RegistrationViewModel : BaseRegistrationViewModel
    {
        /// <summary>
        /// Each injected dependency goes straight to the base constructor, which stores it.
        /// </summary>
        public RegistrationViewModel(IGoogleAnalyticsService analyticsService, IServiceCenterService serviceCenterService, IRegistrationValidator validator, IMyProfileMapper mapper, IUserRepository repository, IInventorySyncService syncService)
            : base(analyticsService, serviceCenterService, validator, mapper, repository, syncService) { }

        public override string Title { get { return "Registration"; } }
    }
}
