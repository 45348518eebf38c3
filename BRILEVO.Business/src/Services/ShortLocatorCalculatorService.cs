namespace BRILEVO.Business.Services
{
    public class ShortLocatorCalculatorService : IShortLocatorCalculatorService
    {
        public ShortLocatorCalculatorService() { }

        // Each end reading is the conductor's resistance to the short plus the short's own resistance, so
        // their difference is free of the latter: cableEnd - drumEnd = conductor * (2 * distance / length - 1).
        public double CalculateHeadEndLocation(double cableEndResistance, double drumEndResistance, double conductorResistance, double cableLength)
        {
            return (conductorResistance + cableEndResistance - drumEndResistance) / (2 * conductorResistance) * cableLength;
        }

        public double CalculateDrumEndLocation(double cableEndResistance, double drumEndResistance, double conductorResistance, double cableLength)
        {
            return cableLength - CalculateHeadEndLocation(cableEndResistance, drumEndResistance, conductorResistance, cableLength);
        }
    }
}
