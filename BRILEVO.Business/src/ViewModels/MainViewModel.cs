/*
 * Serves as the main menu. Init reads the single stored user to show the company and region and to
 * decide whether this is a service center user. If no user is stored, it sends the person to
 * registration unless settings skip that step. Each menu command is created on first access and
 * then reused, and each one navigates to its screen without parameters.
 */
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Services;
using BRILEVO.Business.Settings;
using BRILEVO.Business.ViewModels.Components;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.ViewModels
{
    public class MainViewModel : BaseFenreriaViewModel
    {
        private readonly IUserRepository _userRepository;
        private readonly IAppSettings _appSettings;

        private string _company;
        private string _region;
        private bool _isServiceCenterUser;

        private MvxCommand _calculatorsCommand;
        private MvxCommand _productSpecsCommand;
        private MvxCommand _repFinderCommand;
        private MvxCommand _myProfileCommand;
        private MvxCommand _inventoryCommand;
        private MvxCommand _letUsHelpYouCommand;
        private MvxCommand _aboutCommand;

        public MainViewModel(IGoogleAnalyticsService analyticsService, IUserRepository userRepository, IAppSettings appSettings)
            : base(analyticsService)
        {
            _userRepository = userRepository;
            _appSettings = appSettings;
        }

        public override void Init()
        {
            // The repository returns either one user or null, and null means no registration has
            // been stored yet.
            var user = _userRepository.Get();
            if (user == null)
            {
                // If SkipRegistration is true, the menu is shown with no user data, so Company and
                // Region stay null and IsServiceCenterUser stays false.
                if (!_appSettings.SkipRegistration)
                {
                    ShowViewModel<RegistrationViewModel>();
                }
                // The method returns here in both branches, so the user fields below are never
                // assigned from a null user.
                return;
            }

            Company = user.Company;
            Region = user.Region;
            // ServiceCenterId is nullable, and the lifted comparison gives false for null. For
            // example, null gives false, 0 gives false and 5 gives true.
            IsServiceCenterUser = user.ServiceCenterId > 0;
        }

        public override string Title { get { return "Main Menu"; } }

        /// <summary>
        /// Company, Region and IsServiceCenterUser are set only from the stored user in Init, and
        /// each setter notifies its bindings.
        /// </summary>
        public string Company
        {
            get { return _company; }
            set
            {
                _company = value;
                RaisePropertyChanged(() => Company);
            }
        }

        public string Region
        {
            get { return _region; }
            set
            {
                _region = value;
                RaisePropertyChanged(() => Region);
            }
        }

        public bool IsServiceCenterUser
        {
            get { return _isServiceCenterUser; }
            set
            {
                _isServiceCenterUser = value;
                RaisePropertyChanged(() => IsServiceCenterUser);
            }
        }

        public IMvxCommand CalculatorsCommand
        {
            get
            {
                // Each command is built once, on first read, so repeated bindings share one
                // instance.
                _calculatorsCommand = _calculatorsCommand ?? new MvxCommand(CalculatorsCommandHandler);
                return _calculatorsCommand;
            }
        }

        private void CalculatorsCommandHandler()
        {
            ShowViewModel<CalculatorsViewModel>();
        }

        public IMvxCommand ProductSpecsCommand
        {
            get
            {
                _productSpecsCommand = _productSpecsCommand ?? new MvxCommand(ProductSpecsCommandHandler);
                return _productSpecsCommand;
            }
        }

        private void ProductSpecsCommandHandler()
        {
            ShowViewModel<ProductSpecsViewModel>();
        }

        public IMvxCommand RepFinderCommand
        {
            get
            {
                _repFinderCommand = _repFinderCommand ?? new MvxCommand(RepFinderCommandHandler);
                return _repFinderCommand;
            }
        }

        private void RepFinderCommandHandler()
        {
            ShowViewModel<RepFinderViewModel>();
        }

        public IMvxCommand MyProfileCommand
        {
            get
            {
                _myProfileCommand = _myProfileCommand ?? new MvxCommand(MyProfileCommandHandler);
                return _myProfileCommand;
            }
        }

        private void MyProfileCommandHandler()
        {
            ShowViewModel<MyProfileViewModel>();
        }

        public IMvxCommand InventoryCommand
        {
            get
            {
                _inventoryCommand = _inventoryCommand ?? new MvxCommand(InventoryCommandHandler);
                return _inventoryCommand;
            }
        }

        private void InventoryCommandHandler()
        {
            ShowViewModel<InventoryViewModel>();
        }

        public IMvxCommand LetUsHelpYouCommand
        {
            get
            {
                _letUsHelpYouCommand = _letUsHelpYouCommand ?? new MvxCommand(LetUsHelpYouCommandHandler);
                return _letUsHelpYouCommand;
            }
        }

        private void LetUsHelpYouCommandHandler()
        {
            ShowViewModel<LetUsHelpYouViewModel>();
        }

        public IMvxCommand AboutCommand
        {
            get
            {
                _aboutCommand = _aboutCommand ?? new MvxCommand(AboutCommandHandler);
                return _aboutCommand;
            }
        }

        private void AboutCommandHandler()
        {
            ShowViewModel<AboutViewModel>();
        }
    }
}
