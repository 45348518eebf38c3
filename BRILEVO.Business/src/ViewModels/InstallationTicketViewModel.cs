/*
 * Builds an installation ticket for one inventory item. Init loads the item by id and lets the
 * mapper copy its fields into this view model's bindable string properties. It then looks up the
 * product by the mapped Sku to fill ProductType. On submit, the validator checks the same
 * properties, and only a clean result is mapped back into a ticket, handed to the installed ticket
 * service and followed by closing the screen. Every setter raises a change notification so that
 * the bound form stays in sync with values written by the mapper or the user.
 */
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class InstallationTicketViewModel : BaseFenreriaViewModel
    {
        private readonly IInventoryService _inventoryService;
        private readonly IInventoryMapper _mapper;
        private readonly IInstalledTicketService _installedTicketService;
        private readonly IInstallationTicketValidator _validator;

        /// <summary>
        /// Holds the local database id of the inventory item. The mapper sets it in Init, and it is
        /// kept apart from InventoryUid.
        /// </summary>
        private int _localInventoryId;
        private string _inventoryUid;
        private string _installedDate;
        private string _sku;
        private string _productType;
        private string _cemNumber;
        /// <summary>
        /// Quantity and the other entry fields are kept as raw strings, as they are bound to text
        /// inputs. Checking their content is left to the validator.
        /// </summary>
        private string _quantity;
        private string _tempRating;
        private string _customerName;
        private string _customerUnitNumber;
        private string _customerAddress1;
        private string _customerAddress2;
        private string _customerCity;
        private string _customerState;
        private string _customerZipcode;
        private string _note;

        private MvxCommand _submitCommand;

        public InstallationTicketViewModel(IGoogleAnalyticsService analyticsService, IInventoryService inventoryService, IInventoryMapper mapper,
            IInstalledTicketService installedTicketService, IInstallationTicketValidator validator)
            : base(analyticsService)
        {
            _inventoryService = inventoryService;
            _mapper = mapper;
            _installedTicketService = installedTicketService;
            _validator = validator;
        }

        /// <summary>
        /// The id comes from the navigation parameter sent by InventoryDetailViewModel. The mapping
        /// has to run first, because the SKU lookup below reads the Sku that the mapping just set.
        /// </summary>
        public void Init(int id)
        {
            _mapper.MapInventoryToInstallationTicketViewModel(_inventoryService.GetById(id), this);

            var productSku = _inventoryService.GetProductSkuBySku(Sku);
            // If no product matches the SKU, ProductType becomes an empty string instead of null.
            ProductType = productSku == null ? string.Empty : productSku.DisplayName;
        }

        public override string Title { get { return "Installation Ticket"; } }

        public int LocalInventoryId
        {
            get { return _localInventoryId; }
            set
            {
                _localInventoryId = value;
                RaisePropertyChanged(() => LocalInventoryId);
            }
        }

        public string InventoryUid
        {
            get { return _inventoryUid; }
            set
            {
                _inventoryUid = value;
                RaisePropertyChanged(() => InventoryUid);
            }
        }

        public string InstalledDate
        {
            get { return _installedDate; }
            set
            {
                _installedDate = value;
                RaisePropertyChanged(() => InstalledDate);
            }
        }

        public string Sku
        {
            get { return _sku; }
            set
            {
                _sku = value;
                RaisePropertyChanged(() => Sku);
            }
        }

        public string ProductType
        {
            get { return _productType; }
            set
            {
                _productType = value;
                RaisePropertyChanged(() => ProductType);
            }
        }

        public string CemNumber
        {
            get { return _cemNumber; }
            set
            {
                _cemNumber = value;
                RaisePropertyChanged(() => CemNumber);
            }
        }

        public string Quantity
        {
            get { return _quantity; }
            set
            {
                _quantity = value;
                RaisePropertyChanged(() => Quantity);
            }
        }

        public string TempRating
        {
            get { return _tempRating; }
            set
            {
                _tempRating = value;
                RaisePropertyChanged(() => TempRating);
            }
        }

        public string CustomerName
        {
            get { return _customerName; }
            set
            {
                _customerName = value;
                RaisePropertyChanged(() => CustomerName);
            }
        }

        public string CustomerUnitNumber
        {
            get { return _customerUnitNumber; }
            set
            {
                _customerUnitNumber = value;
                RaisePropertyChanged(() => CustomerUnitNumber);
            }
        }

        public string CustomerAddress1
        {
            get { return _customerAddress1; }
            set
            {
                _customerAddress1 = value;
                RaisePropertyChanged(() => CustomerAddress1);
            }
        }

        public string CustomerAddress2
        {
            get { return _customerAddress2; }
            set
            {
                _customerAddress2 = value;
                RaisePropertyChanged(() => CustomerAddress2);
            }
        }

        public string CustomerCity
        {
            get { return _customerCity; }
            set
            {
                _customerCity = value;
                RaisePropertyChanged(() => CustomerCity);
            }
        }

        public string CustomerState
        {
            get { return _customerState; }
            set
            {
                _customerState = value;
                RaisePropertyChanged(() => CustomerState);
            }
        }

        public string CustomerZipcode
        {
            get { return _customerZipcode; }
            set
            {
                _customerZipcode = value;
                RaisePropertyChanged(() => CustomerZipcode);
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                _note = value;
                RaisePropertyChanged(() => Note);
            }
        }

        public IMvxCommand SubmitCommand
        {
            get
            {
                // The command is created on first access and reused afterwards, so every binding
                // gets the same instance.
                _submitCommand = _submitCommand ?? new MvxCommand(SubmitCommandHandler);
                return _submitCommand;
            }
        }

        private void SubmitCommandHandler()
        {
            // Validation runs against this view model and records problems in Errors. Any entry
            // there stops the submit, leaves the screen open and sends nothing.
            _validator.Validate(this);
            if (Errors.Any()) return;

            // The ticket is built from the current property values only after validation has
            // passed. The screen closes only after the service call returns.
            _installedTicketService.SubmitInstallTicket(_mapper.MapFrom(this));
            Close(this);
        }
    }
}
