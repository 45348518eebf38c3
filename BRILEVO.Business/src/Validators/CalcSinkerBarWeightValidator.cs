/*
 * Checks the sinker-bar weight inputs, filling model.Errors through InputRules and reporting
 * through CheckInput whether all four fields parse.
 */
using System.Collections.Generic;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class CalcSinkerBarWeightValidator : ICalcSinkerBarWeightValidator
    {
        public void Validate(CalcSinkerBarWeightViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckPositive(errors, model.CableDiameter, "Cable diameter");
            // The true argument demands whole numbers, so well pressure "1500.5" adds "Well
            // pressure must be a whole number."; cable diameter above may be fractional.
            InputRules.CheckNotNegative(errors, model.WellPressure, "Well pressure", true);
            InputRules.CheckNotNegative(errors, model.ToolWeight, "Tool weight", true);
            InputRules.CheckNotNegative(errors, model.PercentOverBalance, "Percent over balance", true);
            model.Errors = errors;
        }

        /// <summary>
        /// Mirrors the split above: diameter must parse as a double, the other three as ints.
        /// </summary>
        public bool CheckInput(CalcSinkerBarWeightViewModel model)
        {
            return InputRules.CanParse(model.CableDiameter) &&
                InputRules.CanParseWhole(model.WellPressure, model.ToolWeight, model.PercentOverBalance);
        }
    }
}
