/*
 * Checks the short-locator inputs: Validate collects per-field messages into model.Errors, and
 * CheckInput returns true only when all four values parse as doubles.
 */
using System.Collections.Generic;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class CalcShortLocatorValidator : ICalcShortLocatorValidator
    {
        public void Validate(CalcShortLocatorViewModel model)
        {
            var errors = new List<string>();
            // Both end resistances may be zero, while conductor resistance and cable length below
            // must be strictly positive; empty fields add no message.
            InputRules.CheckNotNegative(errors, model.CableEndResistance, "Cable end resistance");
            InputRules.CheckNotNegative(errors, model.DrumEndResistance, "Drum end resistance");
            InputRules.CheckPositive(errors, model.ConductorResistance, "Conductor resistance");
            InputRules.CheckPositive(errors, model.CableLength, "Cable length");
            model.Errors = errors;
        }

        /// <summary>
        /// Needed alongside Validate because Validate stays silent on empty fields.
        /// </summary>
        public bool CheckInput(CalcShortLocatorViewModel model)
        {
            return InputRules.CanParse(model.CableEndResistance, model.DrumEndResistance, model.ConductorResistance, model.CableLength);
        }
    }
}
