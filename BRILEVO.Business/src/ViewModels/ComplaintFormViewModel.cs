/*
 * Backs the complaint form. Init loads cable-type captions behind an empty first choice and starts
 * an empty image list; the field properties only store text and notify the view, with no checks
 * while typing. SubmitCommand validates the whole form, stops while Errors is non-empty so the
 * messages show through ValidationMessage, and otherwise copies every field into a
 * ComplaintFormModel for IComplaintFormService, alerts the user and closes.
 */
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class ComplaintFormViewModel : BaseFenreriaViewModel
    {
        /// <summary>
        /// Receives the finished ComplaintFormModel on submit.
        /// </summary>
        private readonly IComplaintFormService _complaintFormService;
        private readonly ICableTypeService _cableTypeService;
        /// <summary>
        /// Receives this view model itself and replaces its Errors list.
        /// </summary>
        private readonly IComplaintFormValidator _validator;

        /// <summary>
        /// Backing fields for the bound inputs; all are free text, so temperature, depth, pressure
        /// and tension are passed on exactly as typed, with no parsing or range check.
        /// </summary>
        private string _customerName;
        private string _companyName;
        private string _emailAddress;
        private string _preferredServiceCenter;
        private List<string> _cableTypeOptions;
        private string _cableType;
        private string _maxTemp;
        private string _workingDepth;
        private string _corrosives;
        private string _cEMNumber;
        private string _wellPressure;
        private string _wellFluid;
        private string _minTension;
        private string _maxTension;
        private string _cableProblem;
        private string _customerComments;
        private List<ComplaintFormImageModel> _imagesUploadedInBase64;

        private MvxCommand _submitCommand;
        private MvxCommand _helpCommand;

        /// <summary>
        /// Dependencies come in through the constructor; the base constructor also reports this
        /// screen to analytics as "ComplaintForm".
        /// </summary>
        public ComplaintFormViewModel(IGoogleAnalyticsService analyticsService, IComplaintFormService complaintFormService,
            ICableTypeService cableTypeService, IComplaintFormValidator validator)
            : base(analyticsService)
        {
            _complaintFormService = complaintFormService;
            _cableTypeService = cableTypeService;
            _validator = validator;
        }

        public override void Init()
        {
            // The empty first option lets the picker show no selection; choosing it leaves
            // CableType empty, which the validator reports as required.
            var cableTypeOptions = new List<string> { string.Empty };
            cableTypeOptions.AddRange(_cableTypeService.GetComplaintFormCableTypeCaptions());
            CableTypeOptions = cableTypeOptions;
            // Starts as an empty list so a form without images still submits a non-null
            // collection.
            ImagesUploadedInBase64 = new List<ComplaintFormImageModel>();
        }

        public override string Title { get { return "Complaint Form"; } }

        /// <summary>
        /// Each setter stores the value and raises its own change notice; none triggers validation,
        /// so errors appear only after submit.
        /// </summary>
        public string CustomerName
        {
            get { return _customerName; }
            set
            {
                _customerName = value;
                RaisePropertyChanged(() => CustomerName);
            }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                _companyName = value;
                RaisePropertyChanged(() => CompanyName);
            }
        }

        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                _emailAddress = value;
                RaisePropertyChanged(() => EmailAddress);
            }
        }

        public string PreferredServiceCenter
        {
            get { return _preferredServiceCenter; }
            set
            {
                _preferredServiceCenter = value;
                RaisePropertyChanged(() => PreferredServiceCenter);
            }
        }

        public List<string> CableTypeOptions
        {
            get { return _cableTypeOptions; }
            set
            {
                _cableTypeOptions = value;
                RaisePropertyChanged(() => CableTypeOptions);
            }
        }

        /// <summary>
        /// Bound to the chosen CableTypeOptions entry; it stays null until the user picks one,
        /// which the validator also reports as required.
        /// </summary>
        public string CableType
        {
            get { return _cableType; }
            set
            {
                _cableType = value;
                RaisePropertyChanged(() => CableType);
            }
        }

        public string MaxTemp
        {
            get { return _maxTemp; }
            set
            {
                _maxTemp = value;
                RaisePropertyChanged(() => MaxTemp);
            }
        }

        public string WorkingDepth
        {
            get { return _workingDepth; }
            set
            {
                _workingDepth = value;
                RaisePropertyChanged(() => WorkingDepth);
            }
        }

        public string Corrosives
        {
            get { return _corrosives; }
            set
            {
                _corrosives = value;
                RaisePropertyChanged(() => Corrosives);
            }
        }

        public string CEMNumber
        {
            get { return _cEMNumber; }
            set
            {
                _cEMNumber = value;
                RaisePropertyChanged(() => CEMNumber);
            }
        }

        public string WellPressure
        {
            get { return _wellPressure; }
            set
            {
                _wellPressure = value;
                RaisePropertyChanged(() => WellPressure);
            }
        }

        public string WellFluid
        {
            get { return _wellFluid; }
            set
            {
                _wellFluid = value;
                RaisePropertyChanged(() => WellFluid);
            }
        }

        public string MinTension
        {
            get { return _minTension; }
            set
            {
                _minTension = value;
                RaisePropertyChanged(() => MinTension);
            }
        }

        public string MaxTension
        {
            get { return _maxTension; }
            set
            {
                _maxTension = value;
                RaisePropertyChanged(() => MaxTension);
            }
        }

        public string CableProblem
        {
            get { return _cableProblem; }
            set
            {
                _cableProblem = value;
                RaisePropertyChanged(() => CableProblem);
            }
        }

        public string CustomerComments
        {
            get { return _customerComments; }
            set
            {
                _customerComments = value;
                RaisePropertyChanged(() => CustomerComments);
            }
        }

        /// <summary>
        /// Replacing the list raises a change notice; adding items to the current list does not.
        /// </summary>
        public List<ComplaintFormImageModel> ImagesUploadedInBase64
        {
            get { return _imagesUploadedInBase64; }
            set
            {
                _imagesUploadedInBase64 = value;
                RaisePropertyChanged(() => ImagesUploadedInBase64);
            }
        }

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public IMvxCommand SubmitCommand
        {
            get
            {
                _submitCommand = _submitCommand ?? new MvxCommand(SubmitCommandHandler);
                return _submitCommand;
            }
        }

        private void SubmitCommandHandler()
        {
            // Validation replaces Errors, which also rebuilds ValidationMessage for the view
            // before the early return.
            _validator.Validate(this);
            // Any message blocks submission: nothing is sent and the screen stays open for
            // corrections.
            if (Errors.Any()) return;

            // Every field, including the optional ones the validator ignores, is copied as entered
            // into the outgoing model.
            _complaintFormService.SubmitComplaintForm(new ComplaintFormModel
            {
                CustomerName = CustomerName,
                CompanyName = CompanyName,
                EmailAddress = EmailAddress,
                PreferredServiceCenter = PreferredServiceCenter,
                CableType = CableType,
                MaxTemp = MaxTemp,
                WorkingDepth = WorkingDepth,
                Corrosives = Corrosives,
                CEMNumber = CEMNumber,
                WellPressure = WellPressure,
                WellFluid = WellFluid,
                MinTension = MinTension,
                MaxTension = MaxTension,
                CableProblem = CableProblem,
                CustomerComments = CustomerComments,
                ImagesUploaded = ImagesUploadedInBase64
            });

            // Shown once the service call returns, then the form closes.
            UserDialogs.Instance.Alert("Thank you. Your complaint form has been submitted.");
            Close(this);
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
            // Opens the help screen, which loads its own content in its Init.
            ShowViewModel<ComplaintFormHelpViewModel>();
        }
    }
}
