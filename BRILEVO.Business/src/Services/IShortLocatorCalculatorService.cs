/*
 * Locates a short along a cable from the resistances measured at the cable end and drum end, the
 * conductor resistance and the cable length, reported from either end.
 */
namespace BRILEVO.Business.Services
{
    public interface IShortLocatorCalculatorService
    {
        double CalculateHeadEndLocation(double cableEndResistance,
            double drumEndResistance,
            double conductorResistance,
            double cableLength);

        double CalculateDrumEndLocation(double cableEndResistance,
            double drumEndResistance,
            double conductorResistance,
            double cableLength);
    }
}
