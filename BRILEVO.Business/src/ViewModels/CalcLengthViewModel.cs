/*
 * Backs the temperature-corrected length calculator. The user picks nominal or actual resistance,
 * standard or metric units and a cable type, enters measured resistance and ambient temperature,
 * and in actual mode also enters the resistance per thousand feet or metres; the result is a cable
 * length. Every input setter calls DoCalculation, which runs ICalcLengthValidator and the base
 * Errors list, checks the fields required by the current mode, and then picks one of four
 * ICalcLengthService methods by mode and unit. In nominal mode the per-thousand resistance comes
 * from the selected CableType and is written into Resistance for display; when the cable's metre
 * value is zero, it is first looked up through ICableTypeService. Init sets up the options in an
 * order that the other setters depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class CalcLengthViewModel : BaseFenreriaViewModel
    {
        private readonly ICalcLengthService _lengthCalculatorService;
        private readonly ICableTypeService _cableTypeService;
        private readonly IDisclaimerService _disclaimerService;
        private readonly ICalcLengthValidator _validator;

        /// <summary>
        /// Appended to the nominal resistance shown in Resistance.
        /// </summary>
        private const string OHM_SIGN = "Ω";

        /// <summary>
        /// Derived from the UnitOfMeasure caption in ChangeUnits; it stays false until
        /// UnitOfMeasure is first set.
        /// </summary>
        private bool _standardUnits;

        /// <summary>
        /// True when the selected option's caption contains "Nominal". It decides both which fields
        /// are required and which service method is used.
        /// </summary>
        private bool _nominal;

        private List<RadioButtonOption> _nominalOrActualOptions;
        private RadioButtonOption _nominalOrActual;

        private List<RadioButtonOption> _unitOfMeasureOptions;
        private RadioButtonOption _unitOfMeasure;

        private CableType _cableType;
        private List<CableType> _cableTypeOptions;

        private string _measuredCableResistance;
        private string _ambientTemp;
        private string _ambientTempUnits;
        private string _resistanceLabel;
        private string _resistance;

        private string _length;
        
        private string _lengthLabel;

        private string _disclaimer;
        private MvxCommand _helpCommand;

        public CalcLengthViewModel(IGoogleAnalyticsService analyticsService, 
            ICableTypeService cableTypeService, 
            ICalcLengthService lengthCalculatorService, 
            IDisclaimerService disclaimerService, ICalcLengthValidator validator) : base(analyticsService)
        {
            _cableTypeService = cableTypeService;
            _lengthCalculatorService = lengthCalculatorService;
            _disclaimerService = disclaimerService;
            _validator = validator;
        }

        public override void Init()
        {
            NominalOrActualOptions = new List<RadioButtonOption>
            {
                new RadioButtonOption("Nominal"),
                new RadioButtonOption("Actual"),
            };
            // Setting this runs ClearValues and DoCalculation while _cableType is still null. The
            // cleared inputs make MissingRequiredFields true, so MissingNominalRequiredFields,
            // which reads _cableType.Caption, is not reached at that point.
            NominalOrActual = new RadioButtonOption("Nominal");

            UnitOfMeasureOptions = new List<RadioButtonOption>
            {
                new RadioButtonOption("Standard"),
                new RadioButtonOption("Metric")
            };
            // Runs ChangeUnits, which sets _standardUnits, the temperature unit and the resistance
            // label. The nominal resistance reload is skipped here because no cable type is
            // selected yet.
            UnitOfMeasure = new RadioButtonOption("Standard");

            // An empty-caption placeholder comes first and is selected by default.
            // MissingNominalRequiredFields treats its empty caption as no cable chosen, so no
            // nominal length is computed until the user picks another entry.
            _cableTypeOptions = new List<CableType>
            {
                new CableType(string.Empty, 0,null)
            };
            _cableTypeOptions.AddRange(_cableTypeService.GetCalcLengthCableTypes());
            // Selecting the placeholder goes through the CableType setter, which runs
            // UpdateNominalResistance and DoCalculation.
            CableType = _cableTypeOptions[0];

            Disclaimer = _disclaimerService.GetCalculatorDisclaimer();
        }

        public override string Title { get { return "Temp Corrected Length Calculator"; } }

        /// <summary>
        /// Each of these setters calls DoCalculation, so clearing runs the calculation four times.
        /// With the measured resistance empty, every run leaves Length empty.
        /// </summary>
        private void ClearValues()
        {
            MeasuredCableResistance = string.Empty;
            AmbientTemp = string.Empty;
            Resistance = string.Empty;
            Length = string.Empty;
        }

        public bool Nominal
        {
            get { return _nominal; }
            set
            {
                _nominal = value;
                RaisePropertyChanged(() => Nominal);
            }
        }

        public List<RadioButtonOption> NominalOrActualOptions
        {
            get { return _nominalOrActualOptions; }
            set
            {
                _nominalOrActualOptions = value;
                RaisePropertyChanged(() => NominalOrActualOptions);
            }
        }

        public RadioButtonOption NominalOrActual
        {
            get { return _nominalOrActual; }
            set
            {
                _nominalOrActual = value;
                // Switching mode clears the entered values, including Resistance, before the label
                // and the result are refreshed, so a value from the other mode is not carried
                // over.
                ClearValues();
                ChangeEditFields(value);
                DoCalculation();
                RaisePropertyChanged(() => NominalOrActual);
            }
        }

        private void ChangeEditFields(RadioButtonOption value)
        {
            // Any caption without "Nominal", such as "Actual", turns nominal mode off.
            Nominal = value.Caption.Contains("Nominal");
            SetResistanceLabel();
        }

        public List<RadioButtonOption> UnitOfMeasureOptions
        {
            get { return _unitOfMeasureOptions; }
            set
            {
                _unitOfMeasureOptions = value;
                RaisePropertyChanged(() => UnitOfMeasureOptions);
            }
        }

        public RadioButtonOption UnitOfMeasure
        {
            get { return _unitOfMeasure; }
            set
            {
                _unitOfMeasure = value; 
                ChangeUnits();
                DoCalculation();
                RaisePropertyChanged(() => UnitOfMeasure);
            }
        }

        private void ChangeUnits()
        {
            // Units are matched by caption text. "Metric", or any caption without "Standard",
            // selects °C and a resistance per 1000 metres.
            _standardUnits = _unitOfMeasure.Caption.Contains("Standard");
            AmbientTempUnits = _standardUnits ? "°F" : "°C";
            SetResistanceLabel();
            // In nominal mode the shown resistance depends on the unit, so it is reloaded for the
            // new unit. In actual mode the user's typed value is kept.
            if (Nominal && _cableType != null)
            {
                UpdateNominalResistance();
            }
        }

        private void SetResistanceLabel()
        {
            var str = new StringBuilder();
            // For example, nominal mode with metric units gives "Nominal Resistance per 1000
            // Meters:".
            str.Append(Nominal ? "Nominal " : "Actual ");
            str.Append("Resistance per 1000 ");
            str.Append(_standardUnits ? "Feet:" : "Meters:");
            ResistanceLabel = str.ToString();
        }

        public CableType CableType
        {
            get { return _cableType; }
            set
            {
                _cableType = value;
                UpdateNominalResistance();
                DoCalculation();
                RaisePropertyChanged(() => CableType);
            }
        }

        private void UpdateNominalResistance()
        {
            var resistanceValue = GetResistanceValue();
            // A zero value leaves Resistance as it was instead of showing 0 Ω.
            if (resistanceValue != 0)
            {
                // Rounded to two places, so 3.14159 shows as "3.14 Ω". Writing Resistance also
                // triggers DoCalculation.
                Resistance = string.Format("{0} {1}", Math.Round(resistanceValue, 2), OHM_SIGN);
            }
        }

        private double GetResistanceValue()
        {
            // In actual mode the value is the Resistance text as typed. In nominal mode it comes
            // from the selected cable for the current unit.
            if (!Nominal)
            {
                return double.Parse(_resistance);
            }
            // Only the metre value is filled in by the lookup; the feet value is read straight
            // from the cable type.
            LookupNorminalResistanceValueIfZero();
            return _standardUnits
                        ? CableType.NominalResistancePer1KFeet
                        : CableType.NominalResistancePer1KMeters;
        }

        private void LookupNorminalResistanceValueIfZero()
        {
            // A positive metre value is kept as it is; zero or a negative value triggers a lookup.
            if (CableType.NominalResistancePer1KMeters > 0)
            {
                return;
            }

            var nominalResistance = 0d;
            // Matches by caption against a fresh list from the service. If several entries match,
            // the loop keeps the last one's value; if none match, the value stays 0.
            var knownCableTypes = _cableTypeService.GetCalcLengthCableTypes().Where(cableType => cableType.Caption.Equals(CableType.Caption));
            foreach (var knownCableType in knownCableTypes)
            {
                nominalResistance = knownCableType.NominalResistancePer1KMeters;
            }
            // The value is stored on the selected CableType object itself, so later calls for that
            // object skip the lookup once the value is positive.
            CableType.NominalResistancePer1KMeters = nominalResistance;
        }

        public List<CableType> CableTypeOptions
        {
            get { return _cableTypeOptions; }
            set
            {
                _cableTypeOptions = value;
                RaisePropertyChanged(() => CableTypeOptions);
            }
        }

        public string MeasuredCableResistance
        {
            get { return _measuredCableResistance; }
            set
            {
                _measuredCableResistance = value;
                DoCalculation();
                RaisePropertyChanged(() => MeasuredCableResistance);
            }
        }

        public string AmbientTemp
        {
            get { return _ambientTemp; }
            set
            {
                _ambientTemp = value;
                DoCalculation();
                RaisePropertyChanged(() => AmbientTemp);
            }
        }

        public string AmbientTempUnits
        {
            get { return _ambientTempUnits; }
            set
            {
                _ambientTempUnits = value;
                RaisePropertyChanged(() => AmbientTempUnits);
            }
        }

        public string ResistanceLabel
        {
            get { return _resistanceLabel; }
            set
            {
                _resistanceLabel = value;
                RaisePropertyChanged(() => ResistanceLabel);
            }
        }

        public string Resistance
        {
            get { return _resistance; }
            set
            {
                _resistance = value;
                DoCalculation();
                RaisePropertyChanged(() => Resistance);
            }
        }

        public string Length
        {
            get { return _length; }
            set
            {
                _length = value;
                RaisePropertyChanged(() => Length);
            }
        }

        public string LengthLabel
        {
            get { return _lengthLabel; }
            set
            {
                _lengthLabel = value;
                RaisePropertyChanged(() => LengthLabel);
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

        public void DoCalculation()
        {
            _validator.Validate(this);
            // The conditions are tried left to right and stop at the first true one, so
            // _cableType.Caption is read only after the earlier checks have passed.
            if (!_validator.CheckInput(this) ||
                Errors.Any() ||
                MissingRequiredFields() ||
                MissingNominalRequiredFields() ||
                MissingActualRequiredFields()
                )
            {
                Length = string.Empty;
                return;
            }

            var measuredResistance = double.Parse(_measuredCableResistance);
            // In actual mode this parses Resistance; the nominal branches pass the cable type to
            // the service instead.
            var resistance = GetResistanceValue();
            var ambientTemp = double.Parse(_ambientTemp);
            double length = 0;
            // Exactly one of the four branches matches each mode-and-unit pair; for example,
            // actual mode with standard units calls GetLengthInFeetByResistance.
            if (Nominal && _standardUnits)
            {
                length = _lengthCalculatorService.GetLengthInFeetByCable(_cableType, measuredResistance, ambientTemp);
            }
            if (Nominal && !_standardUnits)
            {
                length = _lengthCalculatorService.GetLengthInMetersByCable(_cableType, measuredResistance, ambientTemp);
            }
            if (!Nominal && _standardUnits)
            {
                length = _lengthCalculatorService.GetLengthInFeetByResistance(measuredResistance, ambientTemp,
                    resistance);
            }
            if (!Nominal && !_standardUnits)
            {
                length = _lengthCalculatorService.GetLengthInMetersByResistance(measuredResistance, ambientTemp,
                    resistance);
            }

            // Math.Round with zero places rounds half to even, so 1234.5 shows as "1234 ft" and
            // 1235.5 as "1236 ft".
            Length = string.Format("{0} {1}", Math.Round(length, 0), _standardUnits ? "ft" : "m");
        }

        private bool MissingRequiredFields()
        {
            return string.IsNullOrEmpty(_measuredCableResistance) || string.IsNullOrEmpty(_ambientTemp); 
        }

        private bool MissingActualRequiredFields()
        {
            return !Nominal && string.IsNullOrEmpty(_resistance);
        }

        private bool MissingNominalRequiredFields()
        {
            // In nominal mode an empty caption, as on the default placeholder, counts as no cable
            // selected.
            return Nominal && string.IsNullOrEmpty(_cableType.Caption);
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
            // Opens the help manual at the length-calculator section.
            ShowViewModel<HelpManualViewModel>(new { helpManualType = HelpManualType.LengthCalculator });
        }
    }
}
