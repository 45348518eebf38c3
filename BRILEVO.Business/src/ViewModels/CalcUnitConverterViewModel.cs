/*
 * Converts one typed value between a pair of units, for one of five conversion types chosen from a
 * drop-down, with a flag that reverses the direction. Changing the conversion type clears the
 * input and output and recomputes the unit labels. Changing the direction recomputes the labels
 * and then the output, and changing the input recomputes the output. UpdateUnits sets the labels:
 * InputUnits for display, and a private field used as the output suffix. The arithmetic is
 * delegated to the unit conversion service, the disclaimer is loaded in Init, and a help command
 * opens the converter's help manual.
 */
using System;
using System.Collections.Generic;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class CalcUnitConverterViewModel : BaseFenreriaViewModel
    {
        private readonly IUnitConversionService _unitConversionService;
        private readonly IDisclaimerService _disclaimerService;

        /// <summary>
        /// Not bound to the view. It only supplies the unit suffix appended to OutputValue and is
        /// set only by UpdateUnits.
        /// </summary>
        private string _outputUnits;
        private string _disclaimer;

        private DropDownOption _conversionType;
        private List<DropDownOption> _conversionTypeOptions;
        private bool _isRevertConversionType;
        private string _inputUnits;
        private string _inputValue;
        private string _outputValue;

        private MvxCommand _helpCommand;

        /// <summary>
        /// Captions for the drop-down options. The same constants are the case labels in
        /// UpdateUnits and UpdateOutputValue, so the options and the cases match only while both
        /// use these constants.
        /// </summary>
        public static class ConversionTypeOption
        {
            public const string FeetToMeters = "Feet <-> Meters";
            public const string FahrenheitToCelsius = "Fahrenheit <-> Celsius";
            public const string PoundsToKilograms = "Pounds <-> Kilograms";
            public const string PoundsOfForceToNewtons = "PoundsOfForce <-> Newtons";
            public const string InchesToMillimeter = "Inches <-> Millimeter";
        }

        public CalcUnitConverterViewModel(IGoogleAnalyticsService analyticsService, IUnitConversionService unitConversionService, IDisclaimerService disclaimerService) 
            : base(analyticsService)
        {
            _unitConversionService = unitConversionService;
            _disclaimerService = disclaimerService;

            // The list must be filled before ConversionType is set. The next line reads its first
            // element, and the ConversionType setter calls UpdateUnits, which reads the selected
            // caption.
            ConversionTypeOptions = new List<DropDownOption>
            {
                new DropDownOption(ConversionTypeOption.FeetToMeters),
                new DropDownOption(ConversionTypeOption.FahrenheitToCelsius),
                new DropDownOption(ConversionTypeOption.PoundsToKilograms),
                new DropDownOption(ConversionTypeOption.PoundsOfForceToNewtons),
                new DropDownOption(ConversionTypeOption.InchesToMillimeter),
            };

            // Selecting the first option through the property also fills the unit labels, here
            // "ft" and "m", because the reverse flag starts false.
            ConversionType = ConversionTypeOptions[0];
        }

        public override void Init()
        {
            Disclaimer = _disclaimerService.GetCalculatorDisclaimer();
        }

        public override string Title
        {
            get { return "Unit Converter"; }
        }

        public string Disclaimer
        {
            get
            {
                return _disclaimer;
            }
            set
            { 
                _disclaimer = value;
                RaisePropertyChanged(() => Disclaimer);
            }
        }
            
        public DropDownOption ConversionType
        {
            get { return _conversionType; }
            set
            {
                // Stored first so the resets and UpdateUnits below work on the new type.
                _conversionType = value;

                // reset initial input and output
                InputValue = string.Empty;
                InputUnits = string.Empty;
                OutputValue = string.Empty;

                // The reverse flag is not reset on a type change, so the new type opens in the
                // last chosen direction. Clearing InputValue above already ran UpdateOutputValue,
                // which returned early on the empty string.
                UpdateUnits();
                RaisePropertyChanged(() => ConversionType);
            }
        }

        public List<DropDownOption> ConversionTypeOptions
        {
            get
            {
                return _conversionTypeOptions;
            }
            set
            {
                _conversionTypeOptions = value;
                RaisePropertyChanged(() => ConversionTypeOptions);
            }
        }

        public bool IsRevertConversionType
        {
            get { return _isRevertConversionType; }
            set
            {
                // UpdateUnits must run before UpdateOutputValue because the output suffix comes
                // from _outputUnits. The typed value is kept and reread in the new direction, so
                // 10 entered as ft becomes 10 m converted to ft.
                _isRevertConversionType = value;
                UpdateUnits();
                UpdateOutputValue();
                RaisePropertyChanged(() => IsRevertConversionType);
            }
        }

        public string InputUnits
        {
            get { return _inputUnits; }
            set
            {
                _inputUnits = value;
                RaisePropertyChanged(() => InputUnits);
            }
        }

        public string InputValue
        {
            get { return _inputValue; }
            set
            {
                _inputValue = value; 
                // Each assignment recomputes OutputValue before InputValue's change notification
                // is raised.
                UpdateOutputValue();
                RaisePropertyChanged(() => InputValue); 
            }
        }

        public string OutputValue
        {
            get { return _outputValue; }
            set
            {
                _outputValue = value;
                RaisePropertyChanged(() => OutputValue);
            }
        }

        public IMvxCommand HelpCommand
        {
            get
            {
                // Built once on the first read, then the same instance is returned.
                _helpCommand = _helpCommand ?? new MvxCommand(HelpCommandHandler);
                return _helpCommand;
            }
        }

        private void HelpCommandHandler()
        {
            ShowViewModel<HelpManualViewModel>(new { helpManualType = HelpManualType.UnitConverter });
        }

        private void UpdateUnits()
        {
            // Picks labels from the caption and the reverse flag. ConversionType must not be null
            // here because its Caption is read. A caption that matches no case leaves both labels
            // unchanged.
            switch (_conversionType.Caption)
            {
                case ConversionTypeOption.FeetToMeters:
                    InputUnits = _isRevertConversionType ? "m" : "ft";
                    _outputUnits = _isRevertConversionType ? "ft" : "m";
                    break;
                case ConversionTypeOption.FahrenheitToCelsius:
                    InputUnits = _isRevertConversionType ? "°C" : "°F";
                    _outputUnits = _isRevertConversionType ? "°F" : "°C";
                    break;
                case ConversionTypeOption.PoundsToKilograms:
                    InputUnits = _isRevertConversionType ? "kg" : "lbs";
                    _outputUnits = _isRevertConversionType ? "lbs" : "kg";
                    break;
                case ConversionTypeOption.PoundsOfForceToNewtons:
                    InputUnits = _isRevertConversionType ? "N" : "lbf";
                    _outputUnits = _isRevertConversionType ? "lbf" : "N";
                    break;
                case ConversionTypeOption.InchesToMillimeter:
                    InputUnits = _isRevertConversionType ? "mm" : "in";
                    _outputUnits = _isRevertConversionType ? "in" : "mm";
                    break;
            }
        }

        private void UpdateOutputValue()
        {
            // Empty or unparsable input clears the output instead of showing a partial result.
            // TryParse uses the current culture, so the accepted decimal separator follows the
            // device settings.
            if (string.IsNullOrEmpty(_inputValue))
            {
                OutputValue = string.Empty;
                return;
            }

            double parsedInput;
            if (!double.TryParse(_inputValue, out parsedInput))
            {
                OutputValue = string.Empty;
                return;
            }

            // Stays 0 if the caption matches no case, and would then be shown as 0 followed by the
            // current output unit.
            var outputVal = 0d;
            switch (_conversionType.Caption)
            {
                // Without the reverse flag, the forward method named after the option runs. With
                // it, the inverse method runs, which matches the swapped labels set by
                // UpdateUnits.
                case ConversionTypeOption.FeetToMeters:
                    outputVal = !_isRevertConversionType ? _unitConversionService.FeetToMeters(double.Parse(_inputValue)) : _unitConversionService.MetersToFeet(double.Parse(_inputValue));
                    break;
                case ConversionTypeOption.FahrenheitToCelsius:
                    outputVal = !_isRevertConversionType ? _unitConversionService.FahrenheitToCelcius(double.Parse(_inputValue)) : _unitConversionService.CelsiusToFahrenheit(double.Parse(_inputValue));
                    break;
                case ConversionTypeOption.PoundsToKilograms:
                    outputVal = !_isRevertConversionType ? _unitConversionService.PoundsToKilograms(double.Parse(_inputValue)) : _unitConversionService.KilogramsToPounds(double.Parse(_inputValue));
                    break;
                case ConversionTypeOption.PoundsOfForceToNewtons:
                    outputVal = !_isRevertConversionType ? _unitConversionService.PoundsOfForceToNewtons(double.Parse(_inputValue)) : _unitConversionService.NewtonsToPoundsOfForce(double.Parse(_inputValue));
                    break;
                case ConversionTypeOption.InchesToMillimeter:
                    outputVal = !_isRevertConversionType ? _unitConversionService.InchesToMillimeter(double.Parse(_inputValue)) : _unitConversionService.MillimeterToInches(double.Parse(_inputValue));
                    break;
            }

            // Rounded to two decimals and followed by the output unit. For example, a service
            // result of 3.048 in feet-to-meters mode displays as "3.05 m".
            OutputValue = string.Format("{0} {1}", Math.Round(outputVal, 2), _outputUnits);
        }
    }
}
