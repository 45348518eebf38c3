using System;
using System.Collections.Generic;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class CalcShortLocatorValidator : ICalcShortLocatorValidator
    {
        public void Validate(CalcShortLocatorViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckNotNegative(errors, model.CableEndResistance, "Cable end resistance");
            InputRules.CheckNotNegative(errors, model.DrumEndResistance, "Drum end resistance");
            InputRules.CheckPositive(errors, model.ConductorResistance, "Conductor resistance");
            InputRules.CheckPositive(errors, model.CableLength, "Cable length");

            if (errors.Count == 0 && CheckInput(model) &&
                Math.Abs(double.Parse(model.CableEndResistance) - double.Parse(model.DrumEndResistance)) > double.Parse(model.ConductorResistance))
            {
                errors.Add("The cable end and drum end resistances cannot differ by more than the conductor resistance.");
            }
            model.Errors = errors;
        }

        public bool CheckInput(CalcShortLocatorViewModel model)
        {
            return InputRules.CanParse(model.CableEndResistance, model.DrumEndResistance, model.ConductorResistance, model.CableLength);
        }
    }
}
