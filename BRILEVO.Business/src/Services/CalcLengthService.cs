/*
 * Estimates a cable's length from its measured conductor resistance and its temperature. The
 * cable-type methods pass that type's nominal per-1000 rating for the chosen unit to the matching
 * resistance method. The feet path converts Fahrenheit to Celsius first because GetLength corrects
 * in Celsius. GetLength scales the rating to the temperature and divides the measurement by it.
 */
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Services
{
    public class CalcLengthService : ICalcLengthService
    {
        // A copper conductor's resistance is rated at 20 °C and rises by this fraction for each degree above.
        private const double RatedTemperatureC = 20;
        private const double CopperTemperatureCoefficient = 0.00393;

        private readonly IUnitConversionService _unitConversionService;

        public CalcLengthService(IUnitConversionService unitConversionService)
        {
            _unitConversionService = unitConversionService;
        }

        public double GetLengthInFeetByCable(CableType cableType, double cableOhms, double temperatureF)
        {
            return GetLengthInFeetByResistance(cableOhms, temperatureF, cableType.NominalResistancePer1KFeet);
        }

        public double GetLengthInMetersByCable(CableType cableType, double cableOhms, double temperatureC)
        {
            return GetLengthInMetersByResistance(cableOhms, temperatureC, cableType.NominalResistancePer1KMeters);
        }

        public double GetLengthInFeetByResistance(double cableResistanceOhms, double temperatureF, double ohmsPer1000Feet)
        {
            return GetLength(cableResistanceOhms, _unitConversionService.FahrenheitToCelcius(temperatureF), ohmsPer1000Feet);
        }

        public double GetLengthInMetersByResistance(double cableResistanceOhms, double temperatureC, double ohmsPer1000Meters)
        {
            return GetLength(cableResistanceOhms, temperatureC, ohmsPer1000Meters);
        }

        private static double GetLength(double cableResistanceOhms, double temperatureC, double ratedOhmsPer1000Units)
        {
            // Example: a rating of 10 ohms per 1000 ft at 40 °C gives 10 * (1 + 0.00393 * 20) =
            // 10.786, and a reading of 21.572 ohms then yields 21.572 / 10.786 * 1000 = 2000 ft.
            // The output is in whatever unit the rating uses.
            var ohmsPer1000Units = ratedOhmsPer1000Units * (1 + CopperTemperatureCoefficient * (temperatureC - RatedTemperatureC));
            return cableResistanceOhms / ohmsPer1000Units * 1000;
        }
    }
}
