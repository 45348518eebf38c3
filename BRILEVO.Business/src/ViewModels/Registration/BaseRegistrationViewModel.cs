/*
 * Holds the bound fields of a registration form and turns them into a saved user. A service center
 * code lookup first clears the company, region, zip and error fields, then asks the service center
 * service for the code; on success, the profile mapper fills this view model from the result.
 * Registering validates this instance and stops if Errors has any entry. Otherwise it maps the
 * fields to a user, upserts it, starts an inventory sync and navigates to the main view model. The
 * concrete RegistrationViewModel adds only a title to this shared state and behaviour.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.ViewModels.Registration
{
    public abstract class BaseRegistrationViewModel : BaseFenreriaViewModel
    {
        private readonly IServiceCenterService _serviceCenterService;
        private readonly IRegistrationValidator _validator;
        private readonly IMyProfileMapper _mapper;
        private readonly IUserRepository _repository;
        private readonly IInventorySyncService _inventorySyncService;

        private MvxCommand _registerCommand;
        private MvxCommand _lookupCodeCommand;
        private MvxCommand _clearCodeCommand;

        private string _headerText;
        private int _id;
        private string _firstName;
        private string _lastName;
        private string _email;
        private string _serviceCenterCode;

        private bool _serviceCenterLookupInProgress;
        private string _serviceCenterError;
        private bool _isTiedToServiceCenter;

        private string _company;
        private string _jobTitle;
        private string _zipCode;
        private List<DropDownOption> _regions;
        private string _selectedRegion;
        private bool _showRegionMap;

        protected BaseRegistrationViewModel(IGoogleAnalyticsService analyticsService, IServiceCenterService serviceCenterService, IRegistrationValidator validator, IMyProfileMapper mapper, IUserRepository repository, IInventorySyncService inventorySyncService)
            : base(analyticsService)
        {
            _serviceCenterService = serviceCenterService;
            _validator = validator;
            _mapper = mapper;
            _repository = repository;
            _inventorySyncService = inventorySyncService;
        }

        public override void Init()
        {
            // Region captions come from the Value side of RegionOptions.Regions, and
            // SelectedRegionEnum maps a chosen caption back to its Key.
            Regions = new List<DropDownOption>(RegionOptions.Regions.Select(x => new DropDownOption(x.Value)));
            HeaderText = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Sed luctus commodo blandit.";
        }

        #region Properties

        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value;
                RaisePropertyChanged(() => HeaderText);
            }
        }

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
            }
        }

        public string FirstName
        {
            get { return _firstName; }
            set
            {
                _firstName = value;
                RaisePropertyChanged(() => FirstName);
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set
            {
                _lastName = value;
                RaisePropertyChanged(() => LastName);
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                RaisePropertyChanged(() => Email);
            }
        }

        /// <summary>
        /// A plain auto-property with no change notification. ClearServiceCenterFields sets it to 0
        /// rather than null.
        /// </summary>
        public int? ServiceCenterId { get; set; }

        public string ServiceCenterCode
        {
            get { return _serviceCenterCode; }
            set
            {
                _serviceCenterCode = value;
                RaisePropertyChanged(() => ServiceCenterCode);
            }
        }

        /// <summary>
        /// Set true at the start of a lookup and false in PopulateServiceCenter. The service call
        /// returns its result directly, so both assignments happen within one command run.
        /// </summary>
        public bool ServiceCenterLookupInProgress
        {
            get { return _serviceCenterLookupInProgress; }
            set
            {
                _serviceCenterLookupInProgress = value;
                RaisePropertyChanged(() => ServiceCenterLookupInProgress);
            }
        }

        public string ServiceCenterError
        {
            get { return _serviceCenterError; }
            set
            {
                _serviceCenterError = value;
                RaisePropertyChanged(() => ServiceCenterError);
            }
        }

        public bool IsTiedToServiceCenter
        {
            get { return _isTiedToServiceCenter; }
            set
            {
                _isTiedToServiceCenter = value;
                RaisePropertyChanged(() => IsTiedToServiceCenter);
            }
        }

        public string Company
        {
            get { return _company; }
            set
            {
                _company = value;
                RaisePropertyChanged(() => Company);

            }
        }

        public string JobTitle
        {
            get { return _jobTitle; }
            set
            {
                _jobTitle = value;
                RaisePropertyChanged(() => JobTitle);
            }
        }

        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                _zipCode = value;
                RaisePropertyChanged(() => ZipCode);
            }
        }

        public List<DropDownOption> Regions
        {
            get { return _regions; }
            set
            {
                _regions = value;
                RaisePropertyChanged(() => Regions);
            }
        }
        
        public string SelectedRegion
        {
            get { return _selectedRegion; }
            set
            {
                _selectedRegion = value;
                RaisePropertyChanged(() => SelectedRegion);
            }
        }

        /// <summary>
        /// Returns the Key of the RegionOptions entry whose Value equals SelectedRegion. First
        /// throws InvalidOperationException when nothing matches, so read this only while
        /// SelectedRegion holds one of the Regions captions, not the empty string that
        /// ClearServiceCenterFields leaves.
        /// </summary>
        public RegionOption SelectedRegionEnum
        {
            get
            {
                return RegionOptions.Regions.First(
                    x => x.Value == _selectedRegion).Key;
            }
        }
        
        public bool ShowRegionMap
        {
            get { return _showRegionMap; }
            set
            {
                _showRegionMap = value;
                RaisePropertyChanged(() => ShowRegionMap);
            }
        }

        #endregion

        #region Commands

        public IMvxCommand RegisterCommand
        {
            get
            {
                _registerCommand = _registerCommand ?? new MvxCommand(RegisterCommandHandler);
                return _registerCommand;
            }
        }

        /// <summary>
        /// The validator reports through Errors on this view model rather than through a return
        /// value. Any entry stops registration before the mapper or repository are used.
        /// </summary>
        private void RegisterCommandHandler()
        {
            _validator.Validate(this);
            if(Errors.Any()) return;

            var user = _mapper.MapProfileToUser(this);
            // The user is saved before the inventory sync starts and before navigation to the main
            // view model.
            _repository.Upsert(user);

            _inventorySyncService.Sync();

            ShowViewModel<MainViewModel>();
        }

        public IMvxCommand LookupCodeCommand
        {
            get
            {
                _lookupCodeCommand = _lookupCodeCommand ?? new MvxCommand(LookupCodeCommandHandler);
                return _lookupCodeCommand;
            }
        }

        private void LookupCodeCommandHandler()
        {
            // Fields are cleared before the lookup, so values or an error from an earlier code
            // never survive a new lookup, whatever its outcome.
            ServiceCenterLookupInProgress = true;
            ClearServiceCenterFields();
            var serviceCenter = _serviceCenterService.GetServiceCenterByCode(ServiceCenterCode);
            PopulateServiceCenter(serviceCenter);
        }

        public IMvxCommand ClearCodeCommand
        {
            get
            {
                _clearCodeCommand = _clearCodeCommand ?? new MvxCommand(ClearCodeCommandHandler);
                return _clearCodeCommand;
            }
        }

        private void ClearCodeCommandHandler()
        {
            // Clears the code and every field a lookup may have filled, but leaves
            // ServiceCenterLookupInProgress unchanged.
            ServiceCenterCode = string.Empty;
            ClearServiceCenterFields();
        }

        private void ClearServiceCenterFields()
        {
            Company = string.Empty;
            SelectedRegion = string.Empty;
            ZipCode = string.Empty;
            // Uses 0 rather than null, so ServiceCenterId is non-null after clearing.
            ServiceCenterId = 0;
            ServiceCenterError = string.Empty;
            IsTiedToServiceCenter = false;
        }

        private void PopulateServiceCenter(ServiceCenterContactViewModel serviceCenter)
        {
            // Reset first so the in-progress state ends on both the not-found path and the found
            // path.
            ServiceCenterLookupInProgress = false;

            if (serviceCenter == null)
            {
                // An unknown code leaves the just-cleared fields empty and shows only this
                // message.
                ServiceCenterError = "Service Center Code not found.";
                return;
            }

            // The mapper receives the found center together with this instance and fills the
            // profile fields from it.
            _mapper.MapServiceCenterToProfile(serviceCenter, this);
        }

        private MvxCommand _backCommand;
        public IMvxCommand BackCommand
        {
            get
            {
                _backCommand = _backCommand ?? new MvxCommand(BackCommandHandler);
                return _backCommand;
            }
        }

        private void BackCommandHandler()
        {
            Close(this);
        }

        private MvxCommand _mainMenuCommand;
        public IMvxCommand MainMenuCommand
        {
            get
            {
                _mainMenuCommand = _mainMenuCommand ?? new MvxCommand(MainMenuCommandHandler);
                return _mainMenuCommand;
            }
        }

        private void MainMenuCommandHandler()
        {
            // Opens the main view model without closing this one first.
            ShowViewModel<MainViewModel>();
        }
        #endregion
    }
}
