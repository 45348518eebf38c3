/*
 * Lets the stored user edit their profile, reusing the registration screen's fields, validation
 * and saving from BaseRegistrationViewModel. Init runs the base setup and then fills the form from
 * the stored user through the profile mapper.
 */
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Registration;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.ViewModels
{
    public class MyProfileViewModel : BaseRegistrationViewModel
    {
        private readonly IMyProfileMapper _mapper;
        private readonly IUserRepository _repository;

        public MyProfileViewModel(IGoogleAnalyticsService analyticsService, IServiceCenterService serviceCenterService, IRegistrationValidator validator, IMyProfileMapper mapper, IUserRepository repository, IInventorySyncService syncService)
            : base(analyticsService, serviceCenterService, validator, mapper, repository, syncService)
        {
            // The same mapper and repository are also passed to the base class. They are kept here
            // to load the existing user in Init.
            _mapper = mapper;
            _repository = repository;
        }

        public override void Init()
        {
            // The base setup runs first, so the stored user's values are applied after whatever it
            // sets.
            base.Init();

            var user = _repository.Get();
            // If no user is stored, the form keeps the values that the base setup left.
            if (user != null)
            {
                _mapper.MapUserToProfile(user, this);
            }
        }

        public override string Title { get { return "My Profile"; } }
    }
}
