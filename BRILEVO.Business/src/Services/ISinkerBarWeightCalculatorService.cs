/*
 * Computes sinker bar weight in chained steps, as the parameter lists show: balance weight from
 * well pressure and cable diameter, then final weight from that and a percent over balance, then
 * sinker bar weight from the final weight and the tool weight. CalculateResult takes all four
 * inputs at once.
 */
namespace BRILEVO.Business.Services
{
    public interface ISinkerBarWeightCalculatorService
    {
        SinkerBarWeightCalculatorServiceResult CalculateResult(double cableDiameter,
                                                               int wellPressure,
                                                               int toolWeight,
                                                               int percentOverBalance);

        double CalculateBalanceWeight(int wellPressure, double cableDiameter);

        double CalculateFinalWeight(double balanceWeight, int percentOverBalance);

        double CalculateSinkerBarWeight(double finalWeight, int toolWeight);
    }
}
