/*
 * Shows one help manual. Init resolves the manual type to an option through the help option
 * service, and the screen title follows that option.
 */
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class HelpManualViewModel : BaseFenreriaViewModel
    {
        private readonly IHelpOptionService _helpOptionService;

        private HelpManualOption _helpManualOption;

        public HelpManualViewModel(IGoogleAnalyticsService analyticsService, IHelpOptionService helpOptionService)
            : base(analyticsService)
        {
            _helpOptionService = helpOptionService;
        }

        /// <summary>
        /// MvvmCross fills helpManualType from the navigation parameter with the same name, for
        /// example the MyInventory value sent by InventoryViewModel.
        /// </summary>
        public void Init(HelpManualType helpManualType)
        {
            HelpManualOption = _helpOptionService.GetOptionByType(helpManualType);
        }

        public override string Title
        {
            // Until Init has set an option, the title is an empty string rather than null.
            get { return _helpManualOption == null ? string.Empty : _helpManualOption.Title; }
        }

        public HelpManualOption HelpManualOption
        {
            get { return _helpManualOption; }
            set
            {
                _helpManualOption = value;
                RaisePropertyChanged(() => HelpManualOption);
                // Title is derived from the option, so bound title views are told to refresh
                // whenever the option changes.
                RaisePropertyChanged(() => Title);
            }
        }
    }
}
