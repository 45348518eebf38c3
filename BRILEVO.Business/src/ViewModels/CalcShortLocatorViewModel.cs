/*
 * Backs the short locator calculator. The user enters cable-end resistance, drum-end resistance,
 * conductor resistance and cable length as text, and each setter stores the value and reruns
 * CalculateShortLocation. That method runs ICalcShortLocatorValidator against the whole view model
 * and shows results only when CheckInput passes and the base Errors list is empty; otherwise both
 * locations are blanked. The head-end and drum-end distances each come from a separate
 * IShortLocatorCalculatorService call with the same four parsed inputs, and both are shown rounded
 * to whole feet.
 */
using System;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class CalcShortLocatorViewModel : BaseFenreriaViewModel
    {
        private readonly IShortLocatorCalculatorService _calculatorService;
        private readonly IDisclaimerService _disclaimerService;
        private readonly ICalcShortLocatorValidator _validator;

        /// <summary>
        /// Inputs hold raw text and are parsed only after validation succeeds.
        /// </summary>
        private string _cableEndResistance;
        private string _drumEndResistance;
        private string _conductorResistance;
        private string _cableLength;
        /// <summary>
        /// Outputs are display strings ending in " ft", or string.Empty when the inputs fail
        /// validation.
        /// </summary>
        private string _headEndLocation;
        private string _drumEndLocation;
        private string _disclaimer;
        private MvxCommand _helpCommand;

        public CalcShortLocatorViewModel(IGoogleAnalyticsService analyticsService, IShortLocatorCalculatorService calculatorService, IDisclaimerService disclaimerService, ICalcShortLocatorValidator validator) : base(analyticsService)
        {
            _calculatorService = calculatorService;
            _disclaimerService = disclaimerService;
            _validator = validator;
        }

        public override void Init()
        {
            Disclaimer = _disclaimerService.GetCalculatorDisclaimer();
        }

        public override string Title { get { return "Short Locator"; } }

        public string CableEndResistance
        {
            get { return _cableEndResistance; }
            set
            {
                _cableEndResistance = value;
                // The result is recalculated before this field's own change is raised, so
                // listeners see the updated locations along with the new input.
                CalculateShortLocation();
                RaisePropertyChanged(() => CableEndResistance);
            }
        }

        public string DrumEndResistance
        {
            get { return _drumEndResistance; }
            set
            {
                _drumEndResistance = value;
                CalculateShortLocation();
                RaisePropertyChanged(() => DrumEndResistance);
            }
        }

        public string ConductorResistance
        {
            get { return _conductorResistance; }
            set
            {
                _conductorResistance = value;
                CalculateShortLocation();
                RaisePropertyChanged(() => ConductorResistance);
            }
        }

        public string CableLength
        {
            get { return _cableLength; }
            set
            {
                _cableLength = value;
                CalculateShortLocation();
                RaisePropertyChanged(() => CableLength);
            }
        }

        public string HeadEndLocation
        {
            get { return _headEndLocation; }
            set
            {
                _headEndLocation = value;
                RaisePropertyChanged(() => HeadEndLocation);
            }
        }

        public string DrumEndLocation
        {
            get { return _drumEndLocation; }
            set
            {
                _drumEndLocation = value;
                RaisePropertyChanged(() => DrumEndLocation);
            }
        }

        public string Disclaimer
        {
            get { return _disclaimer; }
            set
            {
                _disclaimer = value;
                RaisePropertyChanged(() => Disclaimer);
            }
        }

        public IMvxCommand HelpCommand
        {
            get
            {
                // Created on the first read and reused afterwards.
                _helpCommand = _helpCommand ?? new MvxCommand(HelpCommandHandler);
                return _helpCommand;
            }
        }

        private void HelpCommandHandler()
        {
            ShowViewModel<HelpManualViewModel>(new { helpManualType = HelpManualType.ShortLocatorCalculator });
        }

        private void ClearResult()
        {
            // Both results are blanked together so the two locations stay consistent.
            DrumEndLocation = string.Empty;
            HeadEndLocation = string.Empty;
        }

        private void CalculateShortLocation()
        {
            _validator.Validate(this);
            // Validate and CheckInput both receive this view model, so they see the current field
            // values. Any failed check skips the parsing below.
            if (!_validator.CheckInput(this) || Errors.Any())
            {
                ClearResult();
                return;
            }

            // Parsed values go to both service calls in the same order: cable end, drum end,
            // conductor, then length.
            var headEndLocation = _calculatorService.CalculateHeadEndLocation(
                double.Parse(_cableEndResistance),
                double.Parse(_drumEndResistance),
                double.Parse(_conductorResistance),
                double.Parse(_cableLength));
            // Rounded half to even to whole feet, so 512.5 gives "512 ft".
            HeadEndLocation = string.Format("{0} ft", Math.Round(headEndLocation, 0));


            // Computed separately from the head-end result, using the same four inputs.
            var drumEndLocation = _calculatorService.CalculateDrumEndLocation(
                double.Parse(_cableEndResistance),
                double.Parse(_drumEndResistance),
                double.Parse(_conductorResistance),
                double.Parse(_cableLength));
            DrumEndLocation = string.Format("{0} ft", Math.Round(drumEndLocation, 0));
        }
    }
}
