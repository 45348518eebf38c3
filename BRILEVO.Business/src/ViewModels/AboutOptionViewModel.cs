/*
 * Shows one About entry fetched from IAboutOptionService by type in Init; the page title comes
 * from the loaded entry and is empty until one is loaded.
 */
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class AboutOptionViewModel : BaseFenreriaViewModel
    {
        private readonly IAboutOptionService _aboutOptionService;

        private AboutOption _aboutOption;

        public AboutOptionViewModel(IGoogleAnalyticsService analyticsService, IAboutOptionService aboutOptionService)
            : base(analyticsService)
        {
            _aboutOptionService = aboutOptionService;
        }

        /// <summary>
        /// Receives the aboutType value passed in AboutViewModel's navigation request.
        /// </summary>
        public void Init(AboutType aboutType)
        {
            AboutOption = _aboutOptionService.GetOptionByType(aboutType);
        }

        public override string Title
        {
            get { return _aboutOption == null ? string.Empty : _aboutOption.Title; }
        }

        public AboutOption AboutOption
        {
            get { return _aboutOption; }
            // Title derives from this field, so both bindings are notified on every assignment.
            set
            {
                _aboutOption = value;
                RaisePropertyChanged(() => AboutOption);
                RaisePropertyChanged(() => Title);
            }
        }
    }
}
