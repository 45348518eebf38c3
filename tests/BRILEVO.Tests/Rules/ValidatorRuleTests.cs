/*
 * Checks the email and zip code validators on sample inputs. It then drives the registration
 * command through its failure messages until a registration succeeds.
 */
using BRILEVO.Business.Validators.Properties;
using BRILEVO.Business.ViewModels;
using BRILEVO.Tests.App;
using Xunit;

namespace BRILEVO.Tests.Rules
{
    public class ValidatorRuleTests
    {
        [Fact]
        public void EmailAddressesAndZipCodesMustBeWellFormed()
        {
            var email = new EmailValidator();
            Assert.True(email.IsValid("ann.lee@company.example"));
            // A domain needs a dot, a space anywhere fails, and null is invalid rather than an
            // error.
            Assert.False(email.IsValid("ann.lee@company"));
            Assert.False(email.IsValid("ann lee@company.example"));
            Assert.False(email.IsValid(null));

            var zip = new ZipCodeValidator();
            Assert.True(zip.IsValid("80202"));
            Assert.True(zip.IsValid("80202-1234"));
            // Both five-digit zip forms and the letter-digit-letter, digit-letter-digit form pass,
            // and any shorter form fails.
            Assert.True(zip.IsValid("T2P 1J9"));
            Assert.False(zip.IsValid("8020"));
            Assert.False(zip.IsValid("80202-12"));
            Assert.False(zip.IsValid("T2P 1J"));
            Assert.False(zip.IsValid(string.Empty));
        }

        [Fact]
        public void RegistrationNeedsAUsZipCodeOnlyInUsRegionsAndALookedUpServiceCenter()
        {
            var app = new AppSession();
            app.Start();
            var registration = app.Top<RegistrationViewModel>();
            registration.FirstName = "Ann";
            registration.LastName = "Lee";
            registration.Email = "ann.lee@company.example";
            registration.Company = "Acme Wireline";

            // With names, email and company set but no region, the region is the rule reported.
            registration.RegisterCommand.Execute();
            Assert.Equal("Region is required.", registration.ValidationMessage);

            registration.SelectedRegion = "Southwest";
            registration.RegisterCommand.Execute();
            Assert.Equal("A valid zip code is required.", registration.ValidationMessage);

            // Middle East is accepted without a zip code, so the service center code that has not
            // been looked up is what now blocks registration.
            registration.SelectedRegion = "Middle East";
            registration.ServiceCenterCode = "SC-11";
            registration.RegisterCommand.Execute();
            Assert.Equal("Look up the service center code, or clear it.", registration.ValidationMessage);

            registration.ClearCodeCommand.Execute();
            registration.Company = "Acme Wireline";
            registration.SelectedRegion = "Middle East";
            registration.RegisterCommand.Execute();
            // A successful registration is expected to leave the main view model on top.
            app.Top<MainViewModel>();
        }
    }
}
