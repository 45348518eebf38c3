/*
 * Lists the inventory items that are not installed and navigates to the main menu, item entry,
 * item detail or help. The list is loaded once in Init and reloaded each time an
 * InventoriesUpdatedMessage arrives through the messenger. Each reload replaces the whole list and
 * raises a change notification for it.
 */
using System.Collections.Generic;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Messages;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class InventoryViewModel : BaseFenreriaViewModel
    {
        private readonly IInventoryService _inventoryService;
        /// <summary>
        /// The MvvmCross messenger ends a subscription once its token is garbage collected, so the
        /// token is kept in a field for as long as this view model lives.
        /// </summary>
        private readonly MvxSubscriptionToken _inventoriesToken;

        private List<InventoryModel> _inventories;
        private MvxCommand _mainMenuCommand;
        private MvxCommand _addInventoryCommand;
        private MvxCommand<InventoryModel> _detailCommand;
        private MvxCommand _helpCommand;

        public InventoryViewModel(IGoogleAnalyticsService analyticsService, IInventoryService inventoryService, IMvxMessenger messenger)
            : base(analyticsService)
        {
            _inventoryService = inventoryService;
            // Subscribing in the constructor means update messages are handled even before Init
            // has run.
            _inventoriesToken = messenger.Subscribe<InventoriesUpdatedMessage>(UpdateInventories);
        }

        public override void Init()
        {
            // The message argument is not read, so passing null performs the same reload that a
            // real message triggers.
            UpdateInventories(null);
        }

        private void UpdateInventories(InventoriesUpdatedMessage obj)
        {
            // The list is replaced rather than edited in place, so a single change notification
            // refreshes the bound list.
            Inventories = _inventoryService.GetNonInstalledInventories();
        }

        public override string Title { get { return "My Inventory"; } }

        public List<InventoryModel> Inventories
        {
            get { return _inventories; }
            set
            {
                _inventories = value;
                RaisePropertyChanged(() => Inventories);
            }
        }

        public IMvxCommand MainMenuCommand
        {
            get
            {
                _mainMenuCommand = _mainMenuCommand ?? new MvxCommand(MainMenuCommandHandler);
                return _mainMenuCommand;
            }
        }

        private void MainMenuCommandHandler()
        {
            ShowViewModel<MainViewModel>();
        }

        public IMvxCommand AddInventoryCommand
        {
            get
            {
                _addInventoryCommand = _addInventoryCommand ?? new MvxCommand(AddInventoryCommandHandler);
                return _addInventoryCommand;
            }
        }

        private void AddInventoryCommandHandler()
        {
            ShowViewModel<InventoryEntryViewModel>();
        }

        public IMvxCommand DetailCommand
        {
            get
            {
                _detailCommand = _detailCommand ?? new MvxCommand<InventoryModel>(DetailCommandHandler);
                return _detailCommand;
            }
        }

        /// <summary>
        /// The handler expects a non-null item, and it passes only the item's Id, as the parameter
        /// id, to the detail screen.
        /// </summary>
        private void DetailCommandHandler(InventoryModel inventory)
        {
            ShowViewModel<InventoryDetailViewModel>(new { id = inventory.Id });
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
            // The HelpManualViewModel.Init parameter is matched by the name helpManualType, and
            // the MyInventory value selects this screen's help manual.
            ShowViewModel<HelpManualViewModel>(new { helpManualType = HelpManualType.MyInventory });
        }
    }
}
