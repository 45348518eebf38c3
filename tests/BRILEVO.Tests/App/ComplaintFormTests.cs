/*
 * Covers complaint submission. One test walks from the main menu through Let Us Help You to the
 * form. It submits once with the cable problem missing and once complete, then checks the alert in
 * the log, the return to the previous screen, and the stored complaint with its image. The other
 * test calls the service directly with a mostly empty model and expects the failure in the log.
 */
using System.Collections.Generic;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class ComplaintFormTests
    {
        private readonly AppSession _app = new AppSession();

        [Fact]
        public void AComplaintIsKeptWithItsImageUntilItIsSent()
        {
            _app.SaveUser("West", 11);
            // Seeding one product list item makes its SKU a cable type option on the form.
            _app.Resolve<IProductListItemRepository>().BulkReloadAll(new[] { new ProductListItem { Sku = "7H42RP" } });
            _app.Start();
            _app.Top<MainViewModel>().LetUsHelpYouCommand.Execute();
            _app.Top<LetUsHelpYouViewModel>().StartComplaintCommand.Execute();

            var form = _app.Top<ComplaintFormViewModel>();
            Assert.Contains("7H42RP", form.CableTypeOptions);
            form.CustomerName = "Ann Lee";
            form.CompanyName = "Acme Wireline";
            form.EmailAddress = "ann.lee@company.example";
            form.CableType = "7H42RP";
            form.SubmitCommand.Execute();
            // Validation runs on submit, and with the other fields set it names only the missing
            // cable problem.
            Assert.Equal("Cable problem is required.", form.ValidationMessage);

            form.CableProblem = "Armor birdcaged at 3000 ft";
            form.ImagesUploadedInBase64 = new List<ComplaintFormImageModel> { new ComplaintFormImageModel { Base64Bytes = "/9j/4AAQ" } };
            form.SubmitCommand.Execute();

            Assert.Contains("[alert] Thank you. Your complaint form has been submitted.", _app.Log);
            _app.Top<LetUsHelpYouViewModel>();
            var stored = Assert.Single(_app.Resolve<IComplaintFormRepository>().GetAll());
            // The stored complaint carries the user's service center code, not the numeric id.
            Assert.Equal("SC-11", stored.ServiceCenterId);
            Assert.Equal("Armor birdcaged at 3000 ft", stored.CableProblem);
            // The image is stored in its own repository, keyed by the stored complaint's id.
            Assert.Equal("/9j/4AAQ", Assert.Single(_app.Resolve<IComplaintFormImageRepository>().GetAllByComplaintId(stored.Id)).Base64Bytes);
        }

        [Fact]
        public void AFailedSubmissionIsLoggedAsAnError()
        {
            // The call returns normally: the failure is caught and logged with the service's class
            // name and message.
            _app.Resolve<IComplaintFormService>().SubmitComplaintForm(new ComplaintFormModel { CustomerName = "Ann Lee" });

            Assert.Contains("[error] Class: BRILEVO.Business.Services.ComplaintFormService, Error Message:", _app.Log);
        }
    }
}
