using System;
using BRILEVO.Business.Exceptions;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;
using BRILEVO.Tests.App;
using Xunit;

namespace BRILEVO.Tests.Rules
{
    public class CalculationRuleTests
    {
        private readonly AppSession _app = new AppSession();

        [Fact]
        public void UnitConversionsMeetKnownPointsAndRoundTrip()
        {
            var units = _app.Resolve<IUnitConversionService>();

            Assert.Equal(0, units.FahrenheitToCelcius(32), 9);
            Assert.Equal(-40, units.CelsiusToFahrenheit(-40), 9);
            Assert.Equal(0.3048, units.FeetToMeters(1), 9);
            Assert.Equal(2.20462, units.KilogramsToPounds(1), 5);
            Assert.Equal(4.44822, units.PoundsOfForceToNewtons(1), 5);
            Assert.Equal(25.4, units.InchesToMillimeter(1), 9);

            Assert.Equal(123.4, units.MetersToFeet(units.FeetToMeters(123.4)), 9);
            Assert.Equal(123.4, units.CelsiusToFahrenheit(units.FahrenheitToCelcius(123.4)), 9);
            Assert.Equal(123.4, units.KilogramsToPounds(units.PoundsToKilograms(123.4)), 9);
            Assert.Equal(123.4, units.NewtonsToPoundsOfForce(units.PoundsOfForceToNewtons(123.4)), 9);
            Assert.Equal(123.4, units.MillimeterToInches(units.InchesToMillimeter(123.4)), 9);
        }

        [Fact]
        public void ACableHasOneLengthInFeetOrMetersAndNeedsANominalResistance()
        {
            var lengths = _app.Resolve<ICalcLengthService>();
            var cable = new CableType("1N32PTZ", 9.186351706, null);

            var feet = lengths.GetLengthInFeetByCable(cable, 30, 150);
            var meters = lengths.GetLengthInMetersByCable(cable, 30, _app.Resolve<IUnitConversionService>().FahrenheitToCelcius(150));

            Assert.Equal(meters, feet * 0.3048, 6);
            Assert.Throws<CalcLengthCableTypeNotValidException>(() => lengths.GetLengthInFeetByCable(new CableType("0.224", 0, null), 30, 150));
        }

        [Fact]
        public void AWeakpointHoldsMoreThanTheToolStringWeighs()
        {
            var result = _app.Resolve<ICalcWeakpointService>().CalculateResult("7H42", 0, 2 * 765);

            Assert.Equal(3, result.MinStrands);
            Assert.Equal(11, result.MaxStrands);
        }
    }
}
