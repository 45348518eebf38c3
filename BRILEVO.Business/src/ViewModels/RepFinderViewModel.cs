/*
 * Shows sales reps and service centers for a region, starting from the region saved on the user's
 * profile. Init stops with a message and an empty rep list when the stored user has no region.
 * Otherwise it fills the region dropdown, fetches the customer service rep, and loads default reps
 * for the user's region, plus service centers for international regions only. Choosing a region
 * through SelectedRegion reruns the same lookups into separate search result lists, or clears them
 * when the region is empty. Commands close the screen or open My Profile, where the region can be
 * filled in.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;
using BRILEVO.Data.Repositories;


namespace BRILEVO.Business.ViewModels
{
    public class RepFinderViewModel : BaseFenreriaViewModel
    {
        private readonly ISalesRepFinderService _salesRepFinderService;
        private readonly IServiceCenterService _serviceCenterService;
        private readonly IUserRepository _userRepository;
        private readonly ICustomerService _customerService;

        /// <summary>
        /// The default lists hold the profile region's results from Init, while the search result
        /// lists follow later SelectedRegion changes.
        /// </summary>
        private List<SaleRepContactViewModel> _defaultSalesReps;
        private List<ServiceCenterContactViewModel> _defaultServiceCenters;
        private List<DropDownOption> _regions;
        private string _selectedRegion;
        private List<SaleRepContactViewModel> _saleRepSearchResult;
        private bool _salesRepSearchLoading;
        private List<ServiceCenterContactViewModel> _serviceCenterSearchResult;
        private SaleRepContactViewModel _customerServiceRep;

        //Commands
        private MvxCommand _backCommand;
        private MvxCommand _myProfileCommand;

        public RepFinderViewModel(IGoogleAnalyticsService analyticsService,
            ISalesRepFinderService salesRepFinderService,
            IServiceCenterService serviceCenterService,
            IUserRepository userRepository,
            ICustomerService customerService)
            : base(analyticsService)
        {
            _salesRepFinderService = salesRepFinderService;
            _serviceCenterService = serviceCenterService;
            _userRepository = userRepository;
            _customerService = customerService;
        }

        public override void Init()
        {
            // On a missing region only DefaultSalesReps is set; Regions, the customer service rep
            // and the search lists stay unset.
            if (UserInfoMissingRegion())
            {
                DefaultSalesReps = new List<SaleRepContactViewModel>();
                return;
            }
            SalesRepSearchLoading = false;
            // Adds one dropdown option per region string in RegionOptions.Regions, the same
            // strings SelectedRegionEnum matches _selectedRegion against.
            Regions = new List<DropDownOption>(
                RegionOptions.Regions.Values.Select(x => new DropDownOption(x)));

            CustomerServiceRep = _customerService.GetCsRep();
            var user = _userRepository.Get();

            if (user == null) return;

            // Assigning through the property also runs the setter's lookups, so both the default
            // and the search lists get the user's region.
            SelectedRegion = user.Region;
            DefaultSalesReps = _salesRepFinderService.GetSaleRepsByRegion(user.Region);
            // Reads _selectedRegion, set just above from user.Region, so this line has to stay
            // after that assignment; for a non-international region the list is null, not empty.
            DefaultServiceCenters = RegionOptions.IsInternationalRegion(RegionOptions.GetRegion(_selectedRegion)) ?
                _serviceCenterService.GetServiceCentersByRegion(_selectedRegion) : null;
        }

        public override string Title
        {
            get { return "Tordavik Rep Finder"; }
        }

        /// <summary>
        /// Returns true and sets a message sending the user to My Profile when there is no stored
        /// user or its region is null or empty.
        /// </summary>
        private bool UserInfoMissingRegion()
        {
            var user = _userRepository.Get();

            if (user != null && !string.IsNullOrEmpty(user.Region)) return false;

            ValidationMessage =
                "Incomplete user information. You must fill in your region code in My Profile section to use this feature.";

            return true;
        }

        
        public List<SaleRepContactViewModel> DefaultSalesReps
        {
            get
            {
                return _defaultSalesReps;
            }
            set
            {
                _defaultSalesReps = value;
                RaisePropertyChanged(() => DefaultSalesReps);
            }
        }

        public List<ServiceCenterContactViewModel> DefaultServiceCenters
        {
            get
            {
                return _defaultServiceCenters;
            }
            set
            {
                _defaultServiceCenters = value;
                RaisePropertyChanged(() => DefaultServiceCenters);
            }
        }        

        public List<DropDownOption> Regions
        {
            get
            {
                return _regions;
            }
            set
            {
                _regions = value;
                RaisePropertyChanged(() => Regions);
            }
        }

        /// <summary>
        /// A non-empty region queries both services at once: an international region fills both
        /// search lists, and any other region fills the reps and sets service centers to null.
        /// There is no same-value check, so reassigning the current region queries again. A null or
        /// empty value clears both lists.
        /// </summary>
        public string SelectedRegion
        {
            get { return _selectedRegion; }
            set
            {
                _selectedRegion = value;
                if (!string.IsNullOrEmpty(_selectedRegion))
                {
                    SalesRepSearchLoading = false;
                    SaleRepSearchResult = _salesRepFinderService.GetSaleRepsByRegion(_selectedRegion);
                    ServiceCenterSearchResult = RegionOptions.IsInternationalRegion(RegionOptions.GetRegion(_selectedRegion)) ? 
                        _serviceCenterService.GetServiceCentersByRegion(_selectedRegion) : null;
                }
                else
                {
                    SaleRepSearchResult = null;
                    ServiceCenterSearchResult = null;
                }

                RaisePropertyChanged(() => SelectedRegion);
            }
        }

        /// <summary>
        /// Returns the key whose region string equals _selectedRegion; First throws
        /// InvalidOperationException when no entry's value matches.
        /// </summary>
        public RegionOption SelectedRegionEnum
        {
            get { return RegionOptions.Regions.First(x => x.Value == _selectedRegion).Key; }
        }

        public List<SaleRepContactViewModel> SaleRepSearchResult
        {
            get { return _saleRepSearchResult; }
            set
            {
                _saleRepSearchResult = value;
                RaisePropertyChanged(() => SaleRepSearchResult);
            }
        }

        public bool SalesRepSearchLoading
        {
            get { return _salesRepSearchLoading; }
            set
            {
                _salesRepSearchLoading = value;
                RaisePropertyChanged(() => SalesRepSearchLoading);
            }
        }

        public List<ServiceCenterContactViewModel> ServiceCenterSearchResult
        {
            get { return _serviceCenterSearchResult; }
            set
            {
                _serviceCenterSearchResult = value;
                RaisePropertyChanged(() => ServiceCenterSearchResult);
            }
        }

        public SaleRepContactViewModel CustomerServiceRep 
        {
            get { return _customerServiceRep; }
            set
            {
                _customerServiceRep = value;
                RaisePropertyChanged(() => CustomerServiceRep);
            }
        }

        #region ICommand

        /// <summary>
        /// Built on first read and reused afterwards.
        /// </summary>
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

        public IMvxCommand MyProfileCommand
        {
            get
            {
                _myProfileCommand = _myProfileCommand ?? new MvxCommand(MyProfileCommandHandler);
                return _myProfileCommand;
            }
        }

        /// <summary>
        /// Opens My Profile, the screen that Init's missing-region message points the user to.
        /// </summary>
        private void MyProfileCommandHandler()
        {
            ShowViewModel<MyProfileViewModel>();
        }

        #endregion
    }
}
