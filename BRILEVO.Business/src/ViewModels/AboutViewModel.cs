/*
 * Backs the About screen: a fixed title plus two commands that navigate to AboutOptionViewModel,
 * one for terms of service and one for the privacy policy, each passing the AboutType that
 * AboutOptionViewModel.Init uses to load its content.
 */
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class AboutViewModel : BaseFenreriaViewModel
    {
        /// <summary>
        /// Created lazily by the command getters and then reused, so bindings get the same instance
        /// each time.
        /// </summary>
        private MvxCommand _termsOfServiceCommand;
        private MvxCommand _privacyPolicyCommand;

        public AboutViewModel(IGoogleAnalyticsService analyticsService) : base(analyticsService)
        {
        }

        public override string Title { get { return "About"; } }

        public string AppVersionText
        {
            get { return "Version {0} (build {1})"; }
        }

        public IMvxCommand TermsOfServiceCommand
        {
            get
            {
                _termsOfServiceCommand = _termsOfServiceCommand ?? new MvxCommand(TermsOfServiceCommandHandler);
                return _termsOfServiceCommand;
            }
        }

        private void TermsOfServiceCommandHandler()
        {
            // The anonymous object's property name must match the aboutType parameter of
            // AboutOptionViewModel.Init for the value to arrive.
            ShowViewModel<AboutOptionViewModel>(new { aboutType = AboutType.TermsOfService });
        }

        public IMvxCommand PrivacyPolicyCommand
        {
            get
            {
                _privacyPolicyCommand = _privacyPolicyCommand ?? new MvxCommand(PrivacyPolicyCommandHandler);
                return _privacyPolicyCommand;
            }
        }

        private void PrivacyPolicyCommandHandler()
        {
            ShowViewModel<AboutOptionViewModel>(new { aboutType = AboutType.PrivacyPolicy });
        }
    }
}
