/*
 * Shows one inventory item and offers to install or delete it. Init loads the item by id, and the
 * mapper copies its fields into the bindable properties. Id, which the mapper sets, is then the
 * key for both commands. Each command acts on that Id and then closes this screen.
 */
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class InventoryDetailViewModel : BaseFenreriaViewModel
    {
        private readonly IInventoryService _inventoryService;
        private readonly IInventoryMapper _mapper;

        private int _id;
        private string _sku;
        private string _serialNumber;
        private string _quantity;
        private string _createdBy;
        private string _createDate;
        private string _tempRating;

        private MvxCommand _installCommand;
        private MvxCommand _deleteCommand;

        public InventoryDetailViewModel(IGoogleAnalyticsService analyticsService, IInventoryService inventoryService, IInventoryMapper mapper)
            : base(analyticsService)
        {
            _inventoryService = inventoryService;
            _mapper = mapper;
        }

        /// <summary>
        /// The id is the navigation parameter sent by InventoryViewModel's detail command. Until
        /// Init runs, Id stays 0.
        /// </summary>
        public void Init(int id)
        {
            _mapper.MapInventoryToDetailViewModel(_inventoryService.GetById(id), this);
        }

        public override string Title { get { return "Inventory Detail"; } }

        /// <summary>
        /// The other commands depend on this value, so it must be mapped before either of them
        /// runs.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => Id);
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

        public string CreatedBy
        {
            get { return _createdBy; }
            set
            {
                _createdBy = value;
                RaisePropertyChanged(() => CreatedBy);
            }
        }

        public string CreateDate
        {
            get { return _createDate; }
            set
            {
                _createDate = value;
                RaisePropertyChanged(() => CreateDate);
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

        public IMvxCommand InstallCommand
        {
            get
            {
                _installCommand = _installCommand ?? new MvxCommand(InstallCommandHandler);
                return _installCommand;
            }
        }

        private void InstallCommandHandler()
        {
            // The ticket screen receives this item's Id under the parameter name id, which
            // InstallationTicketViewModel.Init expects. This screen then closes itself.
            ShowViewModel<InstallationTicketViewModel>(new { id = Id });
            Close(this);
        }

        public IMvxCommand DeleteCommand
        {
            get
            {
                _deleteCommand = _deleteCommand ?? new MvxCommand(DeleteCommandHandler);
                return _deleteCommand;
            }
        }

        private void DeleteCommandHandler()
        {
            // The item is deleted immediately, with no confirmation step, and the screen closes.
            _inventoryService.DeleteInventoryById(Id);
            Close(this);
        }
    }
}
