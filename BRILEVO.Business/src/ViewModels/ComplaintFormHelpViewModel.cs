/*
 * Backs the complaint-form help screen. Init loads HTML from IHelpContentService, falling back to
 * an empty string when no model comes back; OpenWebSiteCommand hands a URL from the view to the
 * platform web browser task, and CloseCommand dismisses the screen.
 */
using Cirrious.MvvmCross.Plugins.WebBrowser;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class ComplaintFormHelpViewModel : BaseFenreriaViewModel
    {
        private readonly IHelpContentService _helpContentService;
        private readonly IMvxWebBrowserTask _webBrowserTask;

        private string _htmlContent;
        private MvxCommand<string> _openWebSiteCommand;
        private MvxCommand _closeCommand;

        public ComplaintFormHelpViewModel(IGoogleAnalyticsService analyticsService, IHelpContentService helpContentService, IMvxWebBrowserTask webBrowserTask)
            : base(analyticsService)
        {
            _helpContentService = helpContentService;
            _webBrowserTask = webBrowserTask;
        }

        public override void Init()
        {
            var help = _helpContentService.GetModel();
            // A null model would otherwise throw on .Content; an empty string just leaves the page
            // blank.
            HtmlContent = help == null ? string.Empty : help.Content;
        }

        public override string Title { get { return "Complaint Form Help"; } }

        public string HtmlContent
        {
            get { return _htmlContent; }
            set
            {
                _htmlContent = value;
                RaisePropertyChanged(() => HtmlContent);
            }
        }

        /// <summary>
        /// Typed command: the URL arrives as the command parameter supplied by the binding.
        /// </summary>
        public IMvxCommand OpenWebSiteCommand
        {
            get
            {
                _openWebSiteCommand = _openWebSiteCommand ?? new MvxCommand<string>(OpenWebSiteCommandHandler);
                return _openWebSiteCommand;
            }
        }

        private void OpenWebSiteCommandHandler(string url)
        {
            _webBrowserTask.ShowWebPage(url);
        }

        public IMvxCommand CloseCommand
        {
            get
            {
                _closeCommand = _closeCommand ?? new MvxCommand(CloseCommandHandler);
                return _closeCommand;
            }
        }

        private void CloseCommandHandler()
        {
            // Asks MvvmCross to close this view model.
            Close(this);
        }
    }
}
