/*
 * Drives the weak-point calculator screen. Init fills the cable-type list behind an empty first
 * entry and loads the disclaimer; after that, each change to cable type, depth or tool string
 * weight reruns CalculateWeakpoint, which validates, asks ICalcWeakpointService for a result and
 * formats cable weight, maximum weak point and strand range as text. Invalid or incomplete input
 * clears those results, and messages reach the view through the base Errors and ValidationMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class CalcWeakpointViewModel : BaseFenreriaViewModel
    {
        private readonly ICalcWeakpointService _calculatorService;
        private readonly ICableTypeService _cableTypeService;
        private readonly IDisclaimerService _disclaimerService;
        /// <summary>
        /// Receives this view model itself; Validate rewrites Errors and CheckInput guards the
        /// int.Parse calls.
        /// </summary>
        private readonly ICalcWeakpointValidator _validator;

        private List<string> _cableTypeOptions;
        private string _cableType;
        private string _depth;
        private string _toolStringWeight;
        private string _cableWeight;
        private string _maxWeakpoint;
        private string _outerArmorStrands;
        private string _disclaimer;
        private MvxCommand _helpCommand;

        public CalcWeakpointViewModel(IGoogleAnalyticsService analyticsService, ICalcWeakpointService calculatorService, ICableTypeService cableTypeService, IDisclaimerService disclaimerService, ICalcWeakpointValidator validator)
            : base(analyticsService)
        {
            _calculatorService = calculatorService;
            _cableTypeService = cableTypeService;
            _disclaimerService = disclaimerService;
            _validator = validator;
        }

        /// <summary>
        /// Setting CableType to the empty first entry already runs a calculation, which fails
        /// CheckInput and clears the results, so the screen starts blank.
        /// </summary>
        public override void Init()
        {
            var cableTypeOptions = new List<string> { string.Empty };
            cableTypeOptions.AddRange(_cableTypeService.GetCalcWeakpointCableTypeCaptions());
            CableTypeOptions = cableTypeOptions;
            CableType = cableTypeOptions[0];

            Disclaimer = _disclaimerService.GetCalculatorDisclaimer();
        }

        public override string Title { get { return "Weakpoint Calculator"; } }

        public List<string> CableTypeOptions
        {
            get { return _cableTypeOptions; }
            set
            {
                _cableTypeOptions = value;
                RaisePropertyChanged(() => CableTypeOptions);
            }
        }

        public string CableType
        {
            get { return _cableType; }
            set
            {
                // The field is stored before calculating because CalculateWeakpoint reads the
                // fields; the change notice follows.
                _cableType = value;
                CalculateWeakpoint();
                RaisePropertyChanged(() => CableType);
            }
        }

        public string Depth
        {
            get { return _depth; }
            set
            {
                _depth = value;
                CalculateWeakpoint();
                RaisePropertyChanged(() => Depth);
            }
        }

        public string ToolStringWeight
        {
            get { return _toolStringWeight; }
            set
            {
                _toolStringWeight = value;
                CalculateWeakpoint();
                RaisePropertyChanged(() => ToolStringWeight);
            }
        }

        /// <summary>
        /// The three result properties are set only by CalculateWeakpoint and ClearResults and
        /// never trigger a recalculation.
        /// </summary>
        public string CableWeight
        {
            get { return _cableWeight; }
            set
            {
                _cableWeight = value;
                RaisePropertyChanged(() => CableWeight);
            }
        }

        public string MaxWeakpoint
        {
            get { return _maxWeakpoint; }
            set
            {
                _maxWeakpoint = value;
                RaisePropertyChanged(() => MaxWeakpoint);
            }
        }

        public string OuterArmorStrands
        {
            get { return _outerArmorStrands; }
            set
            {
                _outerArmorStrands = value;
                RaisePropertyChanged(() => OuterArmorStrands);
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
                _helpCommand = _helpCommand ?? new MvxCommand(HelpCommandHandler);
                return _helpCommand;
            }
        }

        private void HelpCommandHandler()
        {
            ShowViewModel<HelpManualViewModel>(new { helpManualType = HelpManualType.WeakpointCalculator });
        }

        /// <summary>
        /// Empties the outputs so earlier results do not stay on screen once input stops being
        /// usable.
        /// </summary>
        private void ClearResults()
        {
            CableWeight = string.Empty;
            MaxWeakpoint = string.Empty;
            OuterArmorStrands = string.Empty;
        }

        private void CalculateWeakpoint()
        {
            // Validate runs first so Errors and ValidationMessage update even when the input is
            // incomplete.
            _validator.Validate(this);
            // Both guards are needed: Validate ignores empty fields and CheckInput ignores ranges.
            // Depth "5000" with an empty tool weight passes Validate yet fails CheckInput; depth
            // "-5" parses but adds an error.
            if (!_validator.CheckInput(this) || Errors.Any())
            {
                ClearResults();
                return;
            }

            // Both strings are known to convert to int here because CheckInput passed.
            var result = _calculatorService.CalculateResult(_cableType, int.Parse(_depth), int.Parse(_toolStringWeight));

            // Rounded to whole pounds, for example 1234.6 becomes "1235 lbs".
            CableWeight = string.Format("{0} lbs", Math.Round(result.CableWeight, 0));
            MaxWeakpoint = string.Format("{0} lbs", Math.Round(result.MaxWeakpoint, 0));
            // A minimum above the maximum means no strand count fits; min 12 and max 10 show the
            // message instead of a range.
            OuterArmorStrands = result.MinStrands <= result.MaxStrands
                ? string.Format("{0} to {1}", result.MinStrands, result.MaxStrands)
                : "No safe weak point for this tool string at this depth";
        }
    }
}
