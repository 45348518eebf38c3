/*
 * Declares the conversions between inventory view models, stored and scanned inventory records,
 * and install-ticket web parameters. The two void methods fill the view model passed in rather
 * than returning a new one, and both MapFrom overloads build request data from a view model.
 */
using System.Collections.Generic;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Web.Integration.Inventory;
using BRILEVO.Web.Integration.InstallTicket;

namespace BRILEVO.Business.Mappers
{
    public interface IInventoryMapper
    {
        ScannedInventory MapFrom(InventoryEntryViewModel viewModel);

        List<InventoryModel> MapInventoryResult(List<ScannedInventory> inventories);

        void MapInventoryToDetailViewModel(InventoryDetailModel model, InventoryDetailViewModel viewModel);

        void MapInventoryToInstallationTicketViewModel(InventoryDetailModel model,
                                                       InstallationTicketViewModel viewModel);

        InstallTicketParameters MapFrom(InstallationTicketViewModel viewModel);
    }
}
