/*
 * Drives an inventory entry screen where the SKU, quantity and serial/lot number are filled by
 * barcode scans. A scan command chooses which field the next barcode goes to by setting
 * ScanStatus, which also changes the prompt text. BarCodeScannedCommand then writes the scanned
 * string into that field. Save runs the validator on this model, stops if it left any errors, and
 * otherwise maps the model, saves it through the inventory service and closes the screen.
 */
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class InventoryEntryViewModel : BaseFenreriaViewModel
    {
        private readonly IInventoryService _inventoryService;
        private readonly IInventoryMapper _mapper;
        private readonly IInventoryEntryValidator _validator;

        private string _sku;
        private string _serialNumber;
        /// <summary>
        /// Kept as the raw scanned or typed string; no parsing happens in this class.
        /// </summary>
        private string _quantity;
        /// <summary>
        /// Chooses which field the next scanned barcode fills; it holds the enum's zero value until
        /// a scan command runs.
        /// </summary>
        private ScanStatus _scanStatus;

        /// <summary>
        /// Each command is created on first access and then reused, so bindings always get the same
        /// instance.
        /// </summary>
        private MvxCommand _scanSkuCommand;
        private MvxCommand _scanQuantityCommand;
        private MvxCommand _scanSerialCommand;
        private MvxCommand<string> _barCodeScannedCommand;
        private MvxCommand _saveCommand;

        public InventoryEntryViewModel(IGoogleAnalyticsService analyticsService, IInventoryService inventoryService, IInventoryMapper mapper, IInventoryEntryValidator validator)
            : base(analyticsService)
        {
            _inventoryService = inventoryService;
            _mapper = mapper;
            _validator = validator;
        }

        public override string Title { get { return "Inventory Entry"; } }

        public string Sku
        {
            get { return _sku; }
            set
            {
                _sku = value;
                RaisePropertyChanged(() => Sku);
            }
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                _serialNumber = value;
                RaisePropertyChanged(() => SerialNumber);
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

        public ScanStatus ScanStatus
        {
            get { return _scanStatus; }
            set
            {
                _scanStatus = value;
                RaisePropertyChanged(() => ScanStatus);
                // ScanLabel is computed from _scanStatus, so it has to be raised here for bound
                // views to refresh the prompt.
                RaisePropertyChanged(() => ScanLabel);
            }
        }

        public string ScanLabel
        {
            get
            {
                // Any status other than Quantity or Serial, including Sku, prompts for the SKU.
                switch (_scanStatus)
                {
                    case ScanStatus.Quantity:
                        return "Scan the quantity barcode";
                    case ScanStatus.Serial:
                        return "Scan the serial/lot number barcode";
                    default:
                        return "Scan the SKU barcode";
                }
            }
        }

        public IMvxCommand ScanSkuCommand
        {
            get
            {
                _scanSkuCommand = _scanSkuCommand ?? new MvxCommand(ScanSkuCommandHandler);
                return _scanSkuCommand;
            }
        }

        /// <summary>
        /// Each scan handler only switches the target field; nothing is read until
        /// BarCodeScannedCommand runs.
        /// </summary>
        private void ScanSkuCommandHandler()
        {
            ScanStatus = ScanStatus.Sku;
        }

        public IMvxCommand ScanQuantityCommand
        {
            get
            {
                _scanQuantityCommand = _scanQuantityCommand ?? new MvxCommand(ScanQuantityCommandHandler);
                return _scanQuantityCommand;
            }
        }

        private void ScanQuantityCommandHandler()
        {
            ScanStatus = ScanStatus.Quantity;
        }

        public IMvxCommand ScanSerialCommand
        {
            get
            {
                _scanSerialCommand = _scanSerialCommand ?? new MvxCommand(ScanSerialCommandHandler);
                return _scanSerialCommand;
            }
        }

        private void ScanSerialCommandHandler()
        {
            ScanStatus = ScanStatus.Serial;
        }

        public IMvxCommand BarCodeScannedCommand
        {
            get
            {
                _barCodeScannedCommand = _barCodeScannedCommand ?? new MvxCommand<string>(BarCodeScannedCommandHandler);
                return _barCodeScannedCommand;
            }
        }

        /// <summary>
        /// Routes the barcode to the field picked by the last scan command; for example, after
        /// ScanQuantityCommand a scanned "25" sets Quantity to "25". The status is not advanced, so
        /// repeated scans keep overwriting the same field, and a status matching none of the three
        /// cases leaves every field unchanged.
        /// </summary>
        private void BarCodeScannedCommandHandler(string barCode)
        {
            switch (_scanStatus)
            {
                case ScanStatus.Sku:
                    Sku = barCode;
                    break;
                case ScanStatus.Quantity:
                    Quantity = barCode;
                    break;
                case ScanStatus.Serial:
                    SerialNumber = barCode;
                    break;
            }
        }

        public IMvxCommand SaveCommand
        {
            get
            {
                _saveCommand = _saveCommand ?? new MvxCommand(SaveCommandHandler);
                return _saveCommand;
            }
        }

        private void SaveCommandHandler()
        {
            _validator.Validate(this);
            // The validator reports problems through this model's Errors, so this check has to
            // follow Validate; on any error the screen stays open with its entries.
            if (Errors.Any()) return;

            // Maps the current field values into the saved record; Close runs only if
            // SaveInventory returns without throwing.
            _inventoryService.SaveInventory(_mapper.MapFrom(this));
            Close(this);
        }
    }
}
