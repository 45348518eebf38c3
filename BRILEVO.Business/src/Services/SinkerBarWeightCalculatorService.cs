/*
 * Computes the sinker bar weight needed to run cable against well pressure. This is the pressure's
 * push on the cable cross-section, raised by an over-balance percentage, minus the tool's own
 * weight. CalculateResult chains the three public steps and returns all three values.
 */
using System;

namespace BRILEVO.Business.Services
{
    public class SinkerBarWeightCalculatorService : ISinkerBarWeightCalculatorService
    {
        public SinkerBarWeightCalculatorService() { }

        public SinkerBarWeightCalculatorServiceResult CalculateResult(double cableDiameter, int wellPressure, int toolWeight, int percentOverBalance)
        {
            // Example: a pressure of 1000 and a diameter of 0.25 give 1000 * π * 0.0625 / 4 ≈
            // 49.09. Twenty percent over gives ≈ 58.90, and a tool weight of 30 leaves ≈ 28.90.
            var balanceWeight = CalculateBalanceWeight(wellPressure, cableDiameter);
            var finalWeight = CalculateFinalWeight(balanceWeight, percentOverBalance);

            return new SinkerBarWeightCalculatorServiceResult
            {
                BalanceWeight = balanceWeight,
                FinalWeight = finalWeight,
                SinkerBarWeight = CalculateSinkerBarWeight(finalWeight, toolWeight)
            };
        }

        // The well pressure pushes the cable out across its cross-section at the pack-off.
        public double CalculateBalanceWeight(int wellPressure, double cableDiameter)
        {
            return wellPressure * Math.PI * cableDiameter * cableDiameter / 4;
        }

        public double CalculateFinalWeight(double balanceWeight, int percentOverBalance)
        {
            return balanceWeight * (100 + percentOverBalance) / 100;
        }

        public double CalculateSinkerBarWeight(double finalWeight, int toolWeight)
        {
            // The result is not clamped, so a tool heavier than the final weight gives a negative
            // value.
            return finalWeight - toolWeight;
        }
    }

    public class SinkerBarWeightCalculatorServiceResult
    {
        public double BalanceWeight { get; set; }
        public double FinalWeight { get; set; }
        public double SinkerBarWeight { get; set; }
    }
}
