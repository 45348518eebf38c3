/*
 * Checks the weak-point calculator inputs: Validate flags a non-positive depth or a negative tool
 * string weight, both required to be whole numbers.
 */
using System.Collections.Generic;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class CalcWeakpointValidator : ICalcWeakpointValidator
    {
        public void Validate(CalcWeakpointViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckPositive(errors, model.Depth, "Depth", true);
            InputRules.CheckNotNegative(errors, model.ToolStringWeight, "Tool string weight", true);
            model.Errors = errors;
        }

        public bool CheckInput(CalcWeakpointViewModel model)
        {
            // Requires a chosen cable type and both numbers parsing as ints, which
            // CalcWeakpointViewModel relies on before it calls int.Parse.
            return !string.IsNullOrEmpty(model.CableType) && InputRules.CanParseWhole(model.Depth, model.ToolStringWeight);
        }
    }
}
