/*
 * Covers registration and profile editing. With no stored user, starting the app shows
 * registration. The first test looks up a service center code, fails once on a malformed email,
 * then registers and checks the main menu, the stored user and an analytics log line. The second
 * edits a stored user through My Profile and checks that the same row was updated.
 */
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class RegistrationTests
    {
        private readonly AppSession _app = new AppSession();

        [Fact]
        public void ANewUserRegistersWithTheirServiceCenterCode()
        {
            // The code lookup reads this repository: an unknown code sets ServiceCenterError, and
            // a known one fills company and region from the center.
            _app.Resolve<IServiceCenterRepository>().BulkReloadAll(new[]
            {
                new ServiceCenter { Key = 11, Code = "SC-11", Name = "Denver Service Center", Region = "Rockies/Canada", PostalCode = "80216" }
            });
            _app.Start();

            var registration = _app.Top<RegistrationViewModel>();
            registration.FirstName = "Ann";
            registration.LastName = "Lee";
            registration.JobTitle = "Field Engineer";
            registration.Email = "ann.lee@";
            registration.ServiceCenterCode = "SC-99";
            registration.LookupCodeCommand.Execute();
            Assert.Equal("Service Center Code not found.", registration.ServiceCenterError);

            registration.ServiceCenterCode = "SC-11";
            registration.LookupCodeCommand.Execute();
            Assert.Equal("Denver Service Center", registration.Company);
            Assert.Equal("Rockies/Canada", registration.SelectedRegion);

            registration.RegisterCommand.Execute();
            Assert.Equal("A valid email address is required.", registration.ValidationMessage);
            // A failed registration leaves this same screen on top.
            Assert.Same(registration, _app.Top<RegistrationViewModel>());

            registration.Email = "ann.lee@company.example";
            registration.RegisterCommand.Execute();

            var main = _app.Top<MainViewModel>();
            Assert.Equal("Denver Service Center", main.Company);
            // Registering with a found code marks the user as a service center user and stores the
            // center's key.
            Assert.True(main.IsServiceCenterUser);
            var user = _app.Resolve<IUserRepository>().Get();
            Assert.Equal("Field Engineer", user.Title);
            Assert.Equal(11, user.ServiceCenterId);
            Assert.Contains("[analytics] Registration", _app.Log);
        }

        [Fact]
        public void MyProfileShowsTheStoredUserAndSavesChanges()
        {
            var stored = _app.SaveUser("West");
            stored.Title = "Field Engineer";
            // SaveUser sets no title, so one is added and saved again before start.
            _app.Resolve<IUserRepository>().Upsert(stored);
            _app.Start();
            _app.Top<MainViewModel>().MyProfileCommand.Execute();

            var profile = _app.Top<MyProfileViewModel>();
            Assert.Equal("Ann", profile.FirstName);
            Assert.Equal("Field Engineer", profile.JobTitle);
            Assert.Equal("West", profile.SelectedRegion);

            profile.JobTitle = "Service Manager";
            profile.SelectedRegion = "China";
            // An empty zip code does not block saving the profile.
            profile.ZipCode = string.Empty;
            profile.RegisterCommand.Execute();

            Assert.Equal("China", _app.Top<MainViewModel>().Region);
            var user = _app.Resolve<IUserRepository>().Get();
            // The same Id shows the existing user was updated, not a new one added.
            Assert.Equal(stored.Id, user.Id);
            Assert.Equal("Service Manager", user.Title);
        }
    }
}
