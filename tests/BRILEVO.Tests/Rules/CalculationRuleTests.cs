/*
 * Checks the unit conversion service, resolved from the app's container, at points whose answers
 * are known.
 */
using BRILEVO.Business.Services;
using BRILEVO.Tests.App;
using Xunit;

namespace BRILEVO.Tests.Rules
{
    public class CalculationRuleTests
    {
        private readonly AppSession _app = new AppSession();

        [Fact]
        public void UnitConversionsMeetKnownPoints()
        {
            var units = _app.Resolve<IUnitConversionService>();

            // The last argument is decimal places: 9 for exact factors and 5 for rounded ones.
            Assert.Equal(0, units.FahrenheitToCelcius(32), 9);
            Assert.Equal(-40, units.CelsiusToFahrenheit(-40), 9);
            Assert.Equal(0.3048, units.FeetToMeters(1), 9);
            Assert.Equal(2.20462, units.KilogramsToPounds(1), 5);
            Assert.Equal(4.44822, units.PoundsOfForceToNewtons(1), 5);
            Assert.Equal(25.4, units.InchesToMillimeter(1), 9);
        }
    }
}
