/*
 * Converts values between imperial and metric units for length, temperature, mass, force and
 * inch-millimeter sizes. Each pair multiplies by one constant in one direction and divides by it
 * in the other, so a round trip returns the input up to floating-point rounding. The foot, pound
 * and inch factors are the exact international definitions.
 */
namespace BRILEVO.Business.Services
{
    public class UnitConversionService : IUnitConversionService
    {
        private const double MetersPerFoot = 0.3048;
        private const double KilogramsPerPound = 0.45359237;
        private const double NewtonsPerPoundOfForce = 4.4482216152605;
        private const double MillimetersPerInch = 25.4;

        public UnitConversionService() { }

        public double FeetToMeters(double feet)
        {
            return feet * MetersPerFoot;
        }

        public double MetersToFeet(double meters)
        {
            return meters / MetersPerFoot;
        }

        public double FahrenheitToCelcius(double fahrenheit)
        {
            // Example: 212 gives 180 * 5 / 9 = 100, and 32 gives 0; CelsiusToFahrenheit reverses
            // it.
            return (fahrenheit - 32) * 5 / 9;
        }

        public double CelsiusToFahrenheit(double celsius)
        {
            return celsius * 9 / 5 + 32;
        }

        public double PoundsToKilograms(double pounds)
        {
            return pounds * KilogramsPerPound;
        }

        public double KilogramsToPounds(double kilograms)
        {
            return kilograms / KilogramsPerPound;
        }

        public double PoundsOfForceToNewtons(double poundsOfForce)
        {
            return poundsOfForce * NewtonsPerPoundOfForce;
        }

        public double NewtonsToPoundsOfForce(double newtons)
        {
            return newtons / NewtonsPerPoundOfForce;
        }

        public double InchesToMillimeter(double inches)
        {
            return inches * MillimetersPerInch;
        }

        public double MillimeterToInches(double millimeter)
        {
            return millimeter / MillimetersPerInch;
        }
    }
}
