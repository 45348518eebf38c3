/*
 * Declares the drum calculations: the cable length that fits a drum, the length from chosen wraps
 * and layers, the barrel diameter from circumference, and how many wraps and layers fit.
 */
namespace BRILEVO.Business.Services
{
    public interface ICalcDrumDiameterService
    {
        CalcDrumDiameterCableLength CalculateCableLength(double flangeHeight,
                                                         double barrelOd,
                                                         double flangeWidth,
                                                         double cableDiameter);

        double CalculateCableLengthFromDesired(double barrelOd, double cableDiameter, double wraps, double layers);

        double CalculateBarrelDiameter(double circumference);

        double CalculatedWraps(double flangeWidht, double cableDiameter);

        double CalculatedLayers(double flangeHeight, double barrelOd, double cableDiameter);
    }
}
