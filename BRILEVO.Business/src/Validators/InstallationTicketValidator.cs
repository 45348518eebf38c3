/*
 * Validates an installation ticket into model.Errors: customer name, address, city and state must
 * be filled, the zip code goes to the injected IZipCodeValidator, the installed date must match an
 * exact pattern, and the installed length must be a positive number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BRILEVO.Business.Validators.Properties;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class InstallationTicketValidator : IInstallationTicketValidator
    {
        private readonly IZipCodeValidator _zipCodeValidator;

        public InstallationTicketValidator(IZipCodeValidator zipCodeValidator)
        {
            _zipCodeValidator = zipCodeValidator;
        }

        public void Validate(InstallationTicketViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckRequired(errors, model.CustomerName, "Customer name");
            InputRules.CheckRequired(errors, model.CustomerAddress1, "Address");
            InputRules.CheckRequired(errors, model.CustomerCity, "City");
            InputRules.CheckRequired(errors, model.CustomerState, "State");
            if (!_zipCodeValidator.IsValid(model.CustomerZipcode))
            {
                errors.Add("A valid zip code is required.");
            }
            DateTime installedDate;
            // Exact month/day/four-digit-year format; the slash stands for the current culture's
            // date separator, so the accepted text depends on the device locale.
            if (!DateTime.TryParseExact(model.InstalledDate, "M/d/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out installedDate))
            {
                errors.Add("A valid installation date is required.");
            }
            // Required runs first; for empty input CheckPositive adds nothing, so the user sees
            // one message. A fractional length is allowed here.
            InputRules.CheckRequired(errors, model.Quantity, "Length installed");
            InputRules.CheckPositive(errors, model.Quantity, "Length installed");
            model.Errors = errors;
        }
    }
}
