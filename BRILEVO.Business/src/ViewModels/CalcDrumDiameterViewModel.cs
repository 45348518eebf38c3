/*
 * Backs the drum calculator screen. The user types flange height, flange width, barrel outside
 * diameter, cable diameter, wrap and layer counts and barrel circumference as text, and each
 * setter stores the text and at once recomputes every result that depends on it. Each Calculate
 * method first checks that all of its inputs parse. If any does not, it blanks its result;
 * otherwise it passes the parsed doubles to ICalcDrumDiameterService and formats the answer into a
 * bound string property. Results are kept as display strings, so every change reaches the view
 * through RaisePropertyChanged, and Init must run to load the disclaimer text.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class CalcDrumDiameterViewModel : BaseFenreriaViewModel
    {
        private readonly ICalcDrumDiameterService _calculatorService;
        private readonly IDisclaimerService _disclaimerService;

        /// <summary>
        /// Input fields hold raw text exactly as typed, including null before the first edit. They
        /// are parsed only inside the Calculate methods, after InputRules.CanParse accepts them.
        /// </summary>
        private string _flangeHeight;
        private string _barrelOd;
        private string _flangeWidth;
        private string _cableDiameter;
        /// <summary>
        /// Result fields are written through their properties so the view is notified. They hold
        /// formatted text, string.Empty after a failed parse, or null before any calculation.
        /// </summary>
        private string _calcLength;
        private string _calculatedWraps;
        private string _calculatedLayers;
        private string _numberOfWraps;
        private string _numberOfLayers;
        private string _finalLength;
        private string _barrelCirc;
        private string _barrelDiameter;
        private string _disclaimer;
        /// <summary>
        /// Created on the first read of HelpCommand and reused afterwards.
        /// </summary>
        private MvxCommand _helpCommand;

        public CalcDrumDiameterViewModel(IGoogleAnalyticsService analyticsService, ICalcDrumDiameterService calculatorService, IDisclaimerService disclaimerService) : base(analyticsService)
        {
            _calculatorService = calculatorService;
            _disclaimerService = disclaimerService;
        }

        public override void Init()
        {
            // Until Init runs, Disclaimer stays null.
            Disclaimer = _disclaimerService.GetCalculatorDisclaimer();
        }

        public override string Title { get { return "Drum Calculator"; } }

        public string FlangeHeight
        {
            get { return _flangeHeight; }
            set
            {
                _flangeHeight = value;
                // Flange height feeds the cable length and the layer count but not the final
                // length, so only those two are recomputed. The results are refreshed before this
                // property's own change is raised.
                CalculateLength();
                CalculateCalculatedLayers();
                RaisePropertyChanged(() => FlangeHeight);
            }
        }

        public string BarrelOd
        {
            get { return _barrelOd; }
            set
            {
                _barrelOd = value;
                // Barrel OD is an input to length, final length and layers, but not to wraps.
                CalculateLength();
                CalculateFinalLength();
                CalculateCalculatedLayers();
                RaisePropertyChanged(() => BarrelOd);
            }
        }

        public string FlangeWidth
        {
            get { return _flangeWidth; }
            set
            {
                _flangeWidth = value;
                // Flange width affects length, wraps and layers only.
                CalculateLength();
                CalculateCalculatedWraps();
                CalculateCalculatedLayers();
                RaisePropertyChanged(() => FlangeWidth);
            }
        }

        public string CableDiameter
        {
            get { return _cableDiameter; }
            set
            {
                _cableDiameter = value;
                // Cable diameter is an input to all four drum results, so each one is recomputed.
                CalculateLength();
                CalculateFinalLength();
                CalculateCalculatedWraps();
                CalculateCalculatedLayers();
                RaisePropertyChanged(() => CableDiameter);
            }
        }

        public string CalcLength
        {
            get { return _calcLength; }
            set
            {
                _calcLength = value;
                RaisePropertyChanged(() => CalcLength);
            }
        }

        public string CalculatedWraps
        {
            get { return _calculatedWraps; }
            set
            {
                _calculatedWraps = value;
                RaisePropertyChanged(() => CalculatedWraps);
            }
        }

        public string CalculatedLayers
        {
            get { return _calculatedLayers; }
            set
            {
                _calculatedLayers = value;
                RaisePropertyChanged(() => CalculatedLayers);
            }
        }

        public string NumberOfWraps
        {
            get { return _numberOfWraps; }
            set
            {
                _numberOfWraps = value;
                // Hand-entered wraps and layers drive only the final length; they are separate
                // from the CalculatedWraps and CalculatedLayers outputs.
                CalculateFinalLength();
                RaisePropertyChanged(() => NumberOfWraps);
            }
        }

        public string NumberOfLayers
        {
            get { return _numberOfLayers; }
            set
            {
                _numberOfLayers = value;
                CalculateFinalLength();
                RaisePropertyChanged(() => NumberOfLayers);
            }
        }

        public string FinalLength
        {
            get { return _finalLength; }
            set
            {
                _finalLength = value;
                RaisePropertyChanged(() => FinalLength);
            }
        }

        public string BarrelCirc
        {
            get { return _barrelCirc; }
            set
            {
                _barrelCirc = value;
                // Circumference drives only the barrel diameter conversion, which does not depend
                // on any of the drum fields.
                CalculateBarrelDiameter();
                RaisePropertyChanged(() => BarrelCirc);
            }
        }

        public string BarrelDiameter
        {
            get { return _barrelDiameter; }
            set
            {
                _barrelDiameter = value;
                RaisePropertyChanged(() => BarrelDiameter);
            }
        }

        private void CalculateLength()
        {
            // All four texts must parse. If any is null, blank or non-numeric, the previous result
            // is replaced with string.Empty so a stale length is not left on screen.
            if(!InputRules.CanParse(_flangeHeight, _flangeWidth, _barrelOd, _cableDiameter))
            { 
                CalcLength = string.Empty; 
                return; }
            
            // The service receives height, barrel OD, width and then cable diameter, which is a
            // different order from the check above.
            var length = _calculatorService.CalculateCableLength(double.Parse(_flangeHeight), 
                double.Parse(_barrelOd), 
                double.Parse(_flangeWidth), 
                double.Parse(_cableDiameter));

            // The service returns an object, and only its Length member is shown, unrounded; for
            // example, 1250.5 becomes "1250.5 ft".
            CalcLength = string.Format("{0} ft", length.Length);
        }

        private void CalculateFinalLength()
        {
            if(!InputRules.CanParse(_numberOfLayers, _barrelOd, _numberOfWraps, _cableDiameter))
            { 
                FinalLength = string.Empty; 
                return; 
            }
            // Arguments go to the service as barrel OD, cable diameter, wraps, then layers.
            var length = _calculatorService.CalculateCableLengthFromDesired(double.Parse(_barrelOd), 
                double.Parse(_cableDiameter), 
                double.Parse(_numberOfWraps),  
                double.Parse(_numberOfLayers));

            // Unlike CalcLength, the service result here is itself the number that is formatted.
            FinalLength = string.Format("{0} ft", length);
        }

        private void CalculateCalculatedWraps()
        {
            if(!InputRules.CanParse(_flangeWidth, _cableDiameter))
            { 
                CalculatedWraps = string.Empty; 
                return;
            }
            var wraps = _calculatorService.CalculatedWraps(double.Parse(_flangeWidth), 
                double.Parse(_cableDiameter));

            // Formatted with no unit and no rounding, using the current culture's number format.
            CalculatedWraps = String.Format("{0}",wraps);
        }

        private void CalculateCalculatedLayers()
        {
            if(!InputRules.CanParse(_flangeHeight, _barrelOd, _cableDiameter)) 
            {
                CalculatedLayers = string.Empty;
                return; 
            }
            var calculatedLayers = _calculatorService.CalculatedLayers(double.Parse(_flangeHeight), 
                double.Parse(_barrelOd), 
                double.Parse(_cableDiameter));
            CalculatedLayers = String.Format("{0}",calculatedLayers);
        }

        public void CalculateBarrelDiameter()
        {
            // A single parseable circumference is enough; for example, a service result of 12 is
            // shown as "12 in".
            if(!InputRules.CanParse(_barrelCirc))
            {
                BarrelDiameter = string.Empty;
                return; 
            }
            var barrelDiameter = _calculatorService.CalculateBarrelDiameter(double.Parse(_barrelCirc));
            BarrelDiameter = string.Format("{0} in", barrelDiameter);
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
                // Because of lazy creation, every read returns the same command instance.
                _helpCommand = _helpCommand ?? new MvxCommand(HelpCommandHandler);
                return _helpCommand;
            }
        }

        private void HelpCommandHandler()
        {
            // Opens the help manual at the drum-calculator section, passed as an anonymous
            // parameter object.
            ShowViewModel<HelpManualViewModel>(new { helpManualType = HelpManualType.DrumDiameterCalculator });
        }
    }
}
