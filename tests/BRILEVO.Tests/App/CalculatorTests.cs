/*
 * Checks each calculator screen through the strings it displays. Every test starts with a stored
 * West user, opens the calculators list from the main menu, then opens one calculator through
 * Open. Inputs are set as text and results are read back with their units, so each assertion pins
 * both the arithmetic and the formatting. Most tests end by entering an invalid value and
 * expecting the result to be cleared.
 */
using System;
using System.Linq;
using BRILEVO.Business.ViewModels;
using BRILEVO.Business.ViewModels.Components;
using Cirrious.MvvmCross.ViewModels;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class CalculatorTests
    {
        /// <summary>
        /// A field initializer, so each test gets its own session, because xUnit creates a new
        /// class instance per test.
        /// </summary>
        private readonly AppSession _app = new AppSession();

        public CalculatorTests()
        {
            _app.SaveUser("West");
            _app.Start();
            _app.Top<MainViewModel>().CalculatorsCommand.Execute();
        }

        /// <summary>
        /// Runs the command chosen from the calculators list and returns the screen it opened,
        /// failing if that screen is not a T.
        /// </summary>
        private T Open<T>(Func<CalculatorsViewModel, IMvxCommand> command)
        {
            command(_app.Top<CalculatorsViewModel>()).Execute();
            return _app.Top<T>();
        }

        [Fact]
        public void UnitConverterConvertsBothWays()
        {
            var converter = Open<CalcUnitConverterViewModel>(x => x.CalcUnitConverterCommand);

            // 100 ft is 30.48 m. Reversing the direction reads the same 100 as metres, which gives
            // 328.08 ft.
            converter.InputValue = "100";
            Assert.Equal("30.48 m", converter.OutputValue);

            converter.IsRevertConversionType = true;
            Assert.Equal("328.08 ft", converter.OutputValue);

            converter.ConversionType = converter.ConversionTypeOptions.Single(x => x.Caption.StartsWith("Fahrenheit"));
            // The input is set again after the type changes, and the result is read in °F.
            converter.InputValue = "100";
            Assert.Equal("212 °F", converter.OutputValue);
        }

        [Fact]
        public void LengthCalculatorCorrectsTheConductorResistanceForTemperature()
        {
            var calculator = Open<CalcLengthViewModel>(x => x.CalcTempCorrectedLengthCommand);

            calculator.CableType = calculator.CableTypeOptions.Single(x => x.Caption == "1N22PP");
            calculator.MeasuredCableResistance = "41";
            calculator.AmbientTemp = "68";
            // The same measured resistance at a warmer ambient temperature gives a shorter length:
            // 10000 ft at 68, 8945 ft at 122.
            Assert.Equal("10000 ft", calculator.Length);

            calculator.AmbientTemp = "122";
            Assert.Equal("8945 ft", calculator.Length);

            calculator.UnitOfMeasure = new RadioButtonOption("Metric");
            // 41 Ω over 10000 ft is 4.1 Ω per 1000 ft, which shows as 13.45 Ω per 1000 m once
            // metric is chosen.
            Assert.Equal("13.45 Ω", calculator.Resistance);

            calculator.MeasuredCableResistance = "-41";
            // A negative resistance clears the length and reports the rule.
            Assert.Equal("Measured cable resistance must be greater than zero.", calculator.ValidationMessage);
            Assert.Equal(string.Empty, calculator.Length);
        }

        [Fact]
        public void LengthCalculatorTakesAnActualResistanceInMetricUnits()
        {
            var calculator = Open<CalcLengthViewModel>(x => x.CalcTempCorrectedLengthCommand);

            calculator.NominalOrActual = new RadioButtonOption("Actual");
            calculator.UnitOfMeasure = new RadioButtonOption("Metric");
            // Choosing actual resistance turns Resistance into an input. 25 Ω measured against 10
            // Ω per 1000 m gives 25 / 10 × 1000 = 2500 m, with the 20 ambient leaving it
            // uncorrected.
            calculator.Resistance = "10";
            calculator.MeasuredCableResistance = "25";
            calculator.AmbientTemp = "20";

            Assert.Equal("Actual Resistance per 1000 Meters:", calculator.ResistanceLabel);
            Assert.Equal("2500 m", calculator.Length);
        }

        [Fact]
        public void ShortLocatorPlacesTheShortFromBothEnds()
        {
            var locator = Open<CalcShortLocatorViewModel>(x => x.CalcShortLocatorCommand);

            locator.CableEndResistance = "3";
            locator.DrumEndResistance = "5";
            locator.ConductorResistance = "10";
            locator.CableLength = "10000";
            // The two locations add up to the cable length: 4000 + 6000 = 10000 ft.
            Assert.Equal("4000 ft", locator.HeadEndLocation);
            Assert.Equal("6000 ft", locator.DrumEndLocation);

            // Zero conductor resistance is rejected before any division.
            locator.ConductorResistance = "0";
            Assert.Equal("Conductor resistance must be greater than zero.", locator.ValidationMessage);
            Assert.Equal(string.Empty, locator.HeadEndLocation);
        }

        [Fact]
        public void SinkerBarWeightBalancesTheWellPressureOnTheCable()
        {
            var calculator = Open<CalcSinkerBarWeightViewModel>(x => x.CalcSinkerBarWeightCommand);

            calculator.CableDiameter = "0.5";
            calculator.WellPressure = "1000";
            calculator.ToolWeight = "100";
            calculator.PercentOverBalance = "20";
            // A 0.5 in cable has an area of π × 0.25² ≈ 0.196 in², and at 1000 psi that gives 196
            // lbs. A 20% overbalance gives 196 × 1.2 ≈ 236 lbs, and the sinker bar is the final
            // weight minus the 100 lb tool: 136 lbs.
            Assert.Equal("196 lbs", calculator.BalanceWeight);
            Assert.Equal("236 lbs", calculator.FinalWeight);
            Assert.Equal("136 lbs", calculator.SinkerBarWeight);

            calculator.ToolWeight = "300";
            // A 300 lb tool already exceeds the 236 lb final weight, so no sinker bar is needed.
            Assert.Equal("No Sinker Bar Weight", calculator.SinkerBarWeight);

            calculator.WellPressure = "1000.5";
            // Well pressure must be an integer, and a fractional value clears the results.
            Assert.Equal("Well pressure must be a whole number.", calculator.ValidationMessage);
            Assert.Equal(string.Empty, calculator.BalanceWeight);
        }

        [Fact]
        public void WeakpointCalculatorGivesTheRangeOfOuterArmorStrands()
        {
            var calculator = Open<CalcWeakpointViewModel>(x => x.CalcWeakpointCommand);

            calculator.CableType = "7H42";
            calculator.Depth = "10000";
            calculator.ToolStringWeight = "2000";
            // 10000 ft of this cable weighs 3180 lbs, which is 318 lbs per 1000 ft.
            Assert.Equal("3180 lbs", calculator.CableWeight);
            Assert.Equal("5620 lbs", calculator.MaxWeakpoint);
            Assert.Equal("3 to 7", calculator.OuterArmorStrands);

            calculator.ToolStringWeight = "6000";
            // A heavier tool string leaves no strand count in range, and the text says so.
            Assert.Equal("No safe weak point for this tool string at this depth", calculator.OuterArmorStrands);

            calculator.Depth = "0";
            // A zero depth is rejected and the cable weight clears.
            Assert.Equal("Depth must be greater than zero.", calculator.ValidationMessage);
            Assert.Equal(string.Empty, calculator.CableWeight);
        }

        [Fact]
        public void DrumCalculatorFillsTheDrum()
        {
            var calculator = Open<CalcDrumDiameterViewModel>(x => x.CalcDrumDiameterCommand);

            calculator.BarrelOd = "20";
            calculator.FlangeWidth = "30";
            calculator.CableDiameter = "0.5";
            calculator.FlangeHeight = "40";

            Assert.Equal("10878 ft", calculator.CalcLength);
            // Wraps per layer are flange width over cable diameter: 30 / 0.5 = 60. The layers
            // value 23.09 matches (40 − 20) / 2 / (0.5 × √3/2), which is the radial space divided
            // by the pitch of nested layers.
            Assert.Equal("60", calculator.CalculatedWraps);
            Assert.Equal("23.09", calculator.CalculatedLayers);

            calculator.NumberOfWraps = "60";
            calculator.NumberOfLayers = "23";
            // Entering whole counts gives a final length computed from them: 23 layers gives 10842
            // ft, just under the 10878 ft for 23.09 layers.
            Assert.Equal("10842 ft", calculator.FinalLength);

            calculator.FlangeHeight = ".";
            // A lone "." does not parse as a number, so the computed length clears.
            Assert.Equal(string.Empty, calculator.CalcLength);
        }
    }
}
