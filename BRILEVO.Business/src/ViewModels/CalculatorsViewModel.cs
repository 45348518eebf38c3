/*
 * Serves as the calculators menu, exposing seven commands that are each created on first read and
 * then reused. Six of them navigate to a calculator view model without passing any parameters. The
 * back command closes this view model. Apart from the title override, the only dependency is the
 * analytics service handed to the base class.
 */
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class CalculatorsViewModel : BaseFenreriaViewModel
    {
        private MvxCommand _calcUnitConverterCommand;
        private MvxCommand _calcTempCorrectedLengthCommand;
        private MvxCommand _calcShortLocatorCommand;
        private MvxCommand _calcWeakpointCommand;
        private MvxCommand _calcDrumDiameterCommand;
        private MvxCommand _calcSinkerBarWeightCommand;
        private MvxCommand _backCommand;

        public CalculatorsViewModel(IGoogleAnalyticsService analyticsService) : base(analyticsService)
        {
        }

        public IMvxCommand CalcUnitConverterCommand
        {
            get
            {
                // The ?? assignment builds the command once on the first read and returns that
                // same instance afterwards. Every command property below follows this pattern, so
                // a new calculator entry needs a field, a property and a handler written the same
                // way.
                _calcUnitConverterCommand = _calcUnitConverterCommand ?? new MvxCommand(CalcUnitConverterCommandHandler);
                return _calcUnitConverterCommand;
            }
        }

        private void CalcUnitConverterCommandHandler()
        {
            ShowViewModel<CalcUnitConverterViewModel>();
        }

        public IMvxCommand CalcTempCorrectedLengthCommand
        {
            get
            {
                _calcTempCorrectedLengthCommand = _calcTempCorrectedLengthCommand ?? new MvxCommand(CalcTempCorrectedLengthCommandHandler);
                return _calcTempCorrectedLengthCommand;
            }
        }

        private void CalcTempCorrectedLengthCommandHandler()
        {
            // This command opens CalcLengthViewModel, so the command name and the view model name
            // differ; search by the view model type when tracing it.
            ShowViewModel<CalcLengthViewModel>();
        }

        public IMvxCommand CalcShortLocatorCommand
        {
            get
            {
                _calcShortLocatorCommand = _calcShortLocatorCommand ?? new MvxCommand(CalcShortLocatorCommandHandler);
                return _calcShortLocatorCommand;
            }
        }

        private void CalcShortLocatorCommandHandler()
        {
            ShowViewModel<CalcShortLocatorViewModel>();
        }

        public IMvxCommand CalcWeakpointCommand
        {
            get
            {
                _calcWeakpointCommand = _calcWeakpointCommand ?? new MvxCommand(CalcWeakpointCommandHandler);
                return _calcWeakpointCommand;
            }
        }

        private void CalcWeakpointCommandHandler()
        {
            ShowViewModel<CalcWeakpointViewModel>();
        }

        public IMvxCommand CalcDrumDiameterCommand
        {
            get
            {
                _calcDrumDiameterCommand = _calcDrumDiameterCommand ?? new MvxCommand(CalcDrumDiameterCommandHandler);
                return _calcDrumDiameterCommand;
            }
        }

        private void CalcDrumDiameterCommandHandler()
        {
            ShowViewModel<CalcDrumDiameterViewModel>();
        }

        public IMvxCommand CalcSinkerBarWeightCommand
        {
            get
            {
                _calcSinkerBarWeightCommand = _calcSinkerBarWeightCommand ?? new MvxCommand(CalcSinkerBarWeightCommandHandler);
                return _calcSinkerBarWeightCommand;
            }
        }

        private void CalcSinkerBarWeightCommandHandler()
        {
            // Opens the sinker bar weight calculator, whose inputs recalculate as they are
            // changed.
            ShowViewModel<CalcSinkerBarWeightViewModel>();
        }

        public IMvxCommand BackCommand
        {
            get
            {
                _backCommand = _backCommand ?? new MvxCommand(BackCommandHandler);
                return _backCommand;
            }
        }

        private void BackCommandHandler()
        {
            // Closes this menu view model itself; unlike the other handlers, it shows no new view
            // model.
            Close(this);
        }

        public override string Title
        {
            get { return "Calculators"; }
        }
    }
}
