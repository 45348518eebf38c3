/*
 * Estimates cable length from measured resistance and temperature, in feet or meters, using either
 * a known cable type or a given resistance per 1000 feet or meters. Fahrenheit pairs with feet and
 * Celsius with meters.
 */
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Services
{
    public interface ICalcLengthService
    {
        double GetLengthInFeetByCable(CableType cableType, double cableOhms, double temperatureF);

        double GetLengthInMetersByCable(CableType cableType, double cableOhms, double temperatureC);

        double GetLengthInFeetByResistance(double cableResistanceOhms, double temperatureF, double ohmsPer1000Feet);

        double GetLengthInMetersByResistance(double cableResistanceOhms, double temperatureC, double ohmsPer1000Meters);
    }
}
