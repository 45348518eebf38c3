/*
 * Checks the screens that show help, about and contact content, with a stored West user at service
 * center 11 and a started app in every test. Actions that leave the app, such as mail, phone
 * calls, the browser and alerts, are read from the session log, where each line carries a
 * bracketed tag.
 */
using System;
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Cirrious.MvvmCross.ViewModels;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class HelpAndAboutTests
    {
        private readonly AppSession _app = new AppSession();

        public HelpAndAboutTests()
        {
            _app.SaveUser("West", 11);
            _app.Start();
        }

        /// <summary>
        /// Each row pairs a command on the calculators list with the help file that calculator's
        /// help screen shows. The commands are found by name through reflection, so a renamed
        /// property makes GetProperty return null and the row fails.
        /// </summary>
        [Theory]
        [InlineData("CalcUnitConverterCommand", "unit-converter-help.htm")]
        [InlineData("CalcTempCorrectedLengthCommand", "length-help.htm")]
        [InlineData("CalcShortLocatorCommand", "short-locator-help.htm")]
        [InlineData("CalcWeakpointCommand", "weakpoint-help.htm")]
        [InlineData("CalcDrumDiameterCommand", "drum-diameter-help.htm")]
        [InlineData("CalcSinkerBarWeightCommand", "sinker-bar-weight-help.htm")]
        public void EachCalculatorOpensItsOwnHelpPage(string calculatorCommand, string helpPage)
        {
            _app.Top<MainViewModel>().CalculatorsCommand.Execute();
            var calculators = _app.Top<CalculatorsViewModel>();
            ((IMvxCommand)typeof(CalculatorsViewModel).GetProperty(calculatorCommand).GetValue(calculators)).Execute();
            // Read as IMvxViewModel because the calculator type differs per row, and its
            // HelpCommand is also found by name.
            var calculator = _app.Top<IMvxViewModel>();
            ((IMvxCommand)calculator.GetType().GetProperty("HelpCommand").GetValue(calculator)).Execute();

            Assert.Equal(helpPage, _app.Top<HelpManualViewModel>().HelpManualOption.HtmlFileName);
        }

        [Fact]
        public void AboutOpensTheTermsAndThePrivacyPolicy()
        {
            _app.Top<MainViewModel>().AboutCommand.Execute();
            var about = _app.Top<AboutViewModel>();

            about.TermsOfServiceCommand.Execute();
            Assert.Equal("terms-of-service.htm", _app.Top<AboutOptionViewModel>().AboutOption.HtmlFileName);
            // Returns to the about screen, as a user would, before the second page is opened.
            _app.Back();
            about.PrivacyPolicyCommand.Execute();
            Assert.Equal("Privacy Policy", _app.Top<AboutOptionViewModel>().Title);
        }

        [Fact]
        public void LetUsHelpYouReachesPeopleByMailPhoneAndWeb()
        {
            // Stored help content becomes the complaint help screen's HTML, so the link seeded
            // here must appear there.
            _app.Resolve<IHelpContentRepository>().Update(new HelpContent { Content = "<a href=\"http://help.example\">help</a>" });
            _app.Top<MainViewModel>().LetUsHelpYouCommand.Execute();
            var help = _app.Top<LetUsHelpYouViewModel>();

            help.AskQuestionCommand.Execute();
            help.LivePersonCommand.Execute();
            help.ResourcesCommand.Execute();
            help.StartComplaintCommand.Execute();
            _app.Top<ComplaintFormViewModel>().HelpCommand.Execute();
            var complaintHelp = _app.Top<ComplaintFormHelpViewModel>();
            Assert.Contains("http://help.example", complaintHelp.HtmlContent);
            complaintHelp.OpenWebSiteCommand.Execute("http://help.example");
            // Closing the help screen leaves the complaint form on top.
            complaintHelp.CloseCommand.Execute();

            _app.Top<ComplaintFormViewModel>();
            Assert.Contains("[email] to fieldservice@company.example", _app.Log);
            Assert.Contains("[phone] calling Jane Doe at +1 (555) 010-0100", _app.Log);
            // The resources command opens the app's base web address; including the line end
            // checks that nothing follows it on that log line.
            Assert.Contains("[browser] http://localhost:5080" + Environment.NewLine, _app.Log);
            Assert.Contains("[browser] http://help.example", _app.Log);
        }
    }
}
