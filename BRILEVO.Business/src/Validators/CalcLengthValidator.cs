/*
 * Checks the cable-length calculator inputs: Validate writes user-facing messages into
 * model.Errors, and CheckInput reports whether every value the calculation needs parses as a
 * number.
 */
using System.Collections.Generic;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class CalcLengthValidator : ICalcLengthValidator
    {
        public void Validate(CalcLengthViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckPositive(errors, model.MeasuredCableResistance, "Measured cable resistance");
            InputRules.CheckNumber(errors, model.AmbientTemp, "Ambient temperature");
            // Actual resistance is only checked when the nominal option is off.
            if (!model.Nominal)
            {
                InputRules.CheckPositive(errors, model.Resistance, "Actual resistance");
            }
            model.Errors = errors;
        }

        /// <summary>
        /// Stricter than Validate: an empty ambient temperature passes CheckNumber without a
        /// message but fails CanParse here, so CheckInput returns false.
        /// </summary>
        public bool CheckInput(CalcLengthViewModel model)
        {
            return InputRules.CanParse(model.MeasuredCableResistance, model.AmbientTemp) &&
                (model.Nominal || InputRules.CanParse(model.Resistance));
        }
    }
}
