/*
 * Converts in both directions between imperial and metric units for length, temperature, mass,
 * force, and inches against millimeters. Every method takes and returns a double.
 */
namespace BRILEVO.Business.Services
{
    public interface IUnitConversionService
    {
        double FeetToMeters(double feet);

        double MetersToFeet(double meters);

        double FahrenheitToCelcius(double fahrenheit);

        double CelsiusToFahrenheit(double celsius);

        double PoundsToKilograms(double pounds);

        double KilogramsToPounds(double kilograms);

        double PoundsOfForceToNewtons(double poundsOfForce);

        double NewtonsToPoundsOfForce(double newtons);

        double InchesToMillimeter(double inches);

        double MillimeterToInches(double millimeter);
    }
}
