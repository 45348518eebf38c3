/*
 * Validates the complaint form by building a fresh error list: customer, company, cable type and
 * cable problem must contain non-whitespace text, and the e-mail address is judged by the injected
 * IEmailValidator.
 */
using System.Collections.Generic;
using BRILEVO.Business.Validators.Properties;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class ComplaintFormValidator : IComplaintFormValidator
    {
        private readonly IEmailValidator _emailValidator;

        public ComplaintFormValidator(IEmailValidator emailValidator)
        {
            _emailValidator = emailValidator;
        }

        public void Validate(ComplaintFormViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckRequired(errors, model.CustomerName, "Customer name");
            InputRules.CheckRequired(errors, model.CompanyName, "Company name");
            if (!_emailValidator.IsValid(model.EmailAddress))
            {
                // A fixed message is used because the e-mail check only answers yes or no.
                errors.Add("A valid email address is required.");
            }
            InputRules.CheckRequired(errors, model.CableType, "Cable type");
            InputRules.CheckRequired(errors, model.CableProblem, "Cable problem");
            model.Errors = errors;
        }
    }
}
