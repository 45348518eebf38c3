/*
 * Pure arithmetic for the drum calculator. From drum dimensions and cable diameter it estimates
 * cable length, wraps and layers; it also gives length from desired wraps and layers, and barrel
 * diameter from circumference. Nothing is stored between calls and no unit conversion is done, so
 * all inputs must share one unit.
 */
using System;

namespace BRILEVO.Business.Services
{
    public class CalcDrumDiameterService : ICalcDrumDiameterService
    {
        public CalcDrumDiameterService() { }

        /// <summary>
        /// Example: flangeHeight 20, barrelOd 10, flangeWidth 10 and cableDiameter 0.5 give
        /// distance 5 and volume 15 × 3.14 × 10 × 5 = 2355. The divisor is 2.598, so Length is 906,
        /// Wraps is 20 and Layers is 5 / 0.433 = 11.55. A cableDiameter of 0 makes the double
        /// divisions yield infinity or NaN instead of throwing.
        /// </summary>
        public CalcDrumDiameterCableLength CalculateCableLength(double flangeHeight, double barrelOd, double flangeWidth, double cableDiameter)
        {
            var distance = (flangeHeight - barrelOd) / 2;
            var volume = (barrelOd + distance) * 3.14 * flangeWidth * distance;
            var volumePerMeter = 12 * cableDiameter * cableDiameter * 0.866;
            var length = volume / volumePerMeter;
            var wraps = flangeWidth / cableDiameter;
            var layers = (flangeHeight - barrelOd) / 2 / (cableDiameter * .866);

            return new CalcDrumDiameterCableLength { Length = Math.Round(length, 0), Wraps = Math.Round(wraps, 2), Layers = Math.Round(layers, 2) };
        }

        public double CalculateCableLengthFromDesired(double barrelOd, double cableDiameter, double wraps, double layers)
        {
            var schar = (barrelOd + cableDiameter * (0.134 + 0.866 * layers)) * 0.26166666666666666 * wraps * (0.866 * layers);
            var length = schar / 0.866;

            return Math.Round(length, 0);
        }

        public double CalculateBarrelDiameter(double circumference)
        {
            // Rounds to one decimal, so a circumference of 31.42 gives 10.0.
            return Math.Round(circumference / 3.142, 1);
        }

        public double CalculatedWraps(double flangeWidth, double cableDiameter)
        {
            return Math.Round(flangeWidth / cableDiameter, 2);
        }

        public double CalculatedLayers(double flangeHeight, double barrelOd, double cableDiameter)
        {
            return Math.Round((flangeHeight - barrelOd) / 2 / (cableDiameter * .866), 2);
        }       
    }

    public class CalcDrumDiameterCableLength
    {
        public double Length { get; set; }
        public double Wraps { get; set; }
        public double Layers { get; set; }
    }
}
