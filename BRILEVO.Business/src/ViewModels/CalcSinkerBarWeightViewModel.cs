/*
 * Runs a sinker bar weight calculator screen. Four text inputs each trigger a recalculation when
 * set. The inputs pass a validator gate and then go to a calculator service, and the three results
 * come back as formatted text properties for the view to bind to. The disclaimer is loaded in
 * Init, and the help command opens the help manual for this calculator. Inputs and results are
 * held only as strings, so every recalculation parses the current input text again.
 */
using System;
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class CalcSinkerBarWeightViewModel : BaseFenreriaViewModel
    {
        private readonly ISinkerBarWeightCalculatorService _sinkerBarWeightCalculatorService;
        private readonly IDisclaimerService _disclaimerService;
        private readonly ICalcSinkerBarWeightValidator _validator;

        /// <summary>
        /// Raw user text for the four inputs. They are parsed only after validation passes:
        /// CableDiameter as a double and the other three as integers.
        /// </summary>
        private string _cableDiameter;
        private string _wellPressure;
        private string _toolWeight;
        private string _percentOverBalance;
        private string _balanceWeight;
        private string _finalWeight;
        private string _sinkerBarWeight;
        private string _disclaimer;

        private MvxCommand _helpCommand;

        public CalcSinkerBarWeightViewModel(IGoogleAnalyticsService analyticsService, ISinkerBarWeightCalculatorService sinkerBarWeightCalculatorService, IDisclaimerService disclaimerService, ICalcSinkerBarWeightValidator validator) 
            : base(analyticsService)
        {
            _sinkerBarWeightCalculatorService = sinkerBarWeightCalculatorService;
            _disclaimerService = disclaimerService;
            _validator = validator;
        }

        public override void Init()
        {
            Disclaimer = _disclaimerService.GetCalculatorDisclaimer();
        }

        public override string Title
        {
            get { return "Sinker Bar Weight"; }
        }

        public string CableDiameter
        {
            get { return _cableDiameter; }
            set
            {
                // The field is stored before recalculating so the calculation sees the new value.
                // The other three input setters use the same order.
                _cableDiameter = value;
                CalculateSinkerBarWeightResult();
                RaisePropertyChanged(() => CableDiameter);
            }
        }

        public string WellPressure
        {
            get { return _wellPressure; }
            set
            {
                _wellPressure = value;
                CalculateSinkerBarWeightResult();
                RaisePropertyChanged(() => WellPressure);
            }
        }

        public string ToolWeight
        {
            get { return _toolWeight; }
            set
            {
                _toolWeight = value;
                CalculateSinkerBarWeightResult();
                RaisePropertyChanged(() => ToolWeight);
            }
        }

        public string PercentOverBalance
        {
            get { return _percentOverBalance; }
            set
            {
                _percentOverBalance = value;
                CalculateSinkerBarWeightResult();
                RaisePropertyChanged(() => PercentOverBalance);
            }
        }

        /// <summary>
        /// Result properties only store and notify. They never trigger a recalculation, so setting
        /// them from ClearResults or from the calculation does not loop back into it.
        /// </summary>
        public string BalanceWeight
        {
            get { return _balanceWeight; }
            set
            {
                _balanceWeight = value;
                RaisePropertyChanged(() => BalanceWeight);
            }
        }

        public string FinalWeight
        {
            get { return _finalWeight; }
            set
            {
                _finalWeight = value;
                RaisePropertyChanged(() => FinalWeight);
            }
        }

        public string SinkerBarWeight
        {
            get { return _sinkerBarWeight; }
            set
            {
                _sinkerBarWeight = value;
                RaisePropertyChanged(() => SinkerBarWeight);
            }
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

        public IMvxCommand HelpCommand
        {
            get
            {
                // Created on the first read and reused afterwards, so every read returns the same
                // command instance.
                _helpCommand = _helpCommand ?? new MvxCommand(HelpCommandHandler);
                return _helpCommand;
            }
        }

        private void HelpCommandHandler()
        {
            ShowViewModel<HelpManualViewModel>(new { helpManualType = HelpManualType.SinkerBarWeightCalculator });
        }

        /// <summary>
        /// Blanks all three results so no numbers from an earlier valid input stay on screen when
        /// the current input fails the gate.
        /// </summary>
        private void ClearResults()
        {
            BalanceWeight = string.Empty;
            FinalWeight = string.Empty;
            SinkerBarWeight = string.Empty;
        }

        private void CalculateSinkerBarWeightResult()
        {
            // Validate runs on every input change before the gate below. A result is computed only
            // when CheckInput returns true and the Errors collection is empty; otherwise the
            // results are cleared and the method returns.
            _validator.Validate(this);

            if (!_validator.CheckInput(this) || Errors.Any())
            {
                ClearResults();
                return;
            }

            // Relies on the gate above having accepted the strings, because Parse throws on text
            // it cannot read, for example "1.5" passed to int.Parse for WellPressure.
            var result = _sinkerBarWeightCalculatorService.CalculateResult(double.Parse(CableDiameter), int.Parse(WellPressure), int.Parse(ToolWeight), int.Parse(PercentOverBalance));

            // Math.Round with zero digits rounds half to even by default, so 1234.6 shows as "1234
            // lbs" rounded up to "1235 lbs" and 1234.5 shows as "1234 lbs".
            BalanceWeight = string.Format("{0} lbs", Math.Round(result.BalanceWeight, 0));
            FinalWeight = string.Format("{0} lbs", Math.Round(result.FinalWeight, 0));
            // A sinker bar weight of zero or less is shown as a message instead of a number.
            SinkerBarWeight = result.SinkerBarWeight > 0 ? string.Format("{0} lbs", Math.Round(result.SinkerBarWeight, 0)) : "No Sinker Bar Weight";
        }
    }
}
