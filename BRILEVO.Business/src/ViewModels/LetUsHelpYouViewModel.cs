/*
 * Offers four ways to get help. Asking a question opens an email draft to the configured help
 * address. The live person option dials the customer service representative. Resources open the
 * configured web base address in a browser. The complaint option opens the complaint form. Each
 * command is created on first access and then reused.
 */
using Cirrious.MvvmCross.Plugins.Email;
using Cirrious.MvvmCross.Plugins.PhoneCall;
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Services;
using BRILEVO.Business.Settings;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class LetUsHelpYouViewModel : BaseFenreriaViewModel
    {
        private readonly IAppSettings _appSettings;
        private readonly ICustomerService _customerService;
        private readonly IMvxComposeEmailTask _composeEmailTask;
        private readonly IMvxPhoneCallTask _phoneCallTask;
        private readonly IMvxWebBrowserTask _webBrowserTask;

        private MvxCommand _askQuestionCommand;
        private MvxCommand _livePersonCommand;
        private MvxCommand _resourcesCommand;
        private MvxCommand _startComplaintCommand;

        public LetUsHelpYouViewModel(IGoogleAnalyticsService analyticsService, IAppSettings appSettings, ICustomerService customerService,
            IMvxComposeEmailTask composeEmailTask, IMvxPhoneCallTask phoneCallTask, IMvxWebBrowserTask webBrowserTask)
            : base(analyticsService)
        {
            _appSettings = appSettings;
            _customerService = customerService;
            _composeEmailTask = composeEmailTask;
            _phoneCallTask = phoneCallTask;
            _webBrowserTask = webBrowserTask;
        }

        public override string Title { get { return "Let Us Help You"; } }

        public IMvxCommand AskQuestionCommand
        {
            get
            {
                _askQuestionCommand = _askQuestionCommand ?? new MvxCommand(AskQuestionCommandHandler);
                return _askQuestionCommand;
            }
        }

        private void AskQuestionCommandHandler()
        {
            // The draft goes to HelpEmailTo with no CC, a fixed subject and an empty body. The
            // final false requests a plain-text body.
            _composeEmailTask.ComposeEmail(_appSettings.HelpEmailTo, null, "Question from the field", string.Empty, false);
        }

        public IMvxCommand LivePersonCommand
        {
            get
            {
                _livePersonCommand = _livePersonCommand ?? new MvxCommand(LivePersonCommandHandler);
                return _livePersonCommand;
            }
        }

        private void LivePersonCommandHandler()
        {
            // The representative returned by the service is used directly, so it must not be null
            // here. Its name and phone number go straight to the dialer.
            var representative = _customerService.GetCsRep();
            _phoneCallTask.MakePhoneCall(representative.FullName, representative.Phone);
        }

        public IMvxCommand ResourcesCommand
        {
            get
            {
                _resourcesCommand = _resourcesCommand ?? new MvxCommand(ResourcesCommandHandler);
                return _resourcesCommand;
            }
        }

        private void ResourcesCommandHandler()
        {
            // The browser opens WebBaseUrl exactly as it is stored in the app settings.
            _webBrowserTask.ShowWebPage(_appSettings.WebBaseUrl);
        }

        public IMvxCommand StartComplaintCommand
        {
            get
            {
                _startComplaintCommand = _startComplaintCommand ?? new MvxCommand(StartComplaintCommandHandler);
                return _startComplaintCommand;
            }
        }

        private void StartComplaintCommandHandler()
        {
            // The complaint form is opened with no navigation parameters.
            ShowViewModel<ComplaintFormViewModel>();
        }
    }
}
