/*
 * Validates registration details into model.Errors. Names and company are required and the e-mail
 * goes to the injected IEmailValidator; the zip code is only checked once a region is chosen and
 * RegionOptions does not class it as international; a typed service-center code needs a resolved
 * id.
 */
using System.Collections.Generic;
using BRILEVO.Business.Models;
using BRILEVO.Business.Validators.Properties;
using BRILEVO.Business.ViewModels.Registration;

namespace BRILEVO.Business.Validators
{
    public class RegistrationValidator : IRegistrationValidator
    {
        private readonly IEmailValidator _emailValidator;
        private readonly IZipCodeValidator _zipCodeValidator;

        public RegistrationValidator(IEmailValidator emailValidator, IZipCodeValidator zipCodeValidator)
        {
            _emailValidator = emailValidator;
            _zipCodeValidator = zipCodeValidator;
        }

        public void Validate(BaseRegistrationViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckRequired(errors, model.FirstName, "First name");
            InputRules.CheckRequired(errors, model.LastName, "Last name");
            if (!_emailValidator.IsValid(model.Email))
            {
                errors.Add("A valid email address is required.");
            }
            InputRules.CheckRequired(errors, model.Company, "Company");
            // Without a region the zip check is skipped, so a missing region yields one message
            // rather than two.
            if (string.IsNullOrEmpty(model.SelectedRegion))
            {
                errors.Add("Region is required.");
            }
            else if (!RegionOptions.IsInternationalRegion(model.SelectedRegionEnum) && !_zipCodeValidator.IsValid(model.ZipCode))
            {
                errors.Add("A valid zip code is required.");
            }
            // Text in the code field is accepted only once ServiceCenterId holds a positive value;
            // an empty code skips this check.
            if (!string.IsNullOrEmpty(model.ServiceCenterCode) && !(model.ServiceCenterId > 0))
            {
                errors.Add("Look up the service center code, or clear it.");
            }
            model.Errors = errors;
        }
    }
}
