/*
 * Maps inventory between view models, scanned records and install ticket parameters. Scanned
 * records become a list with the newest first. A detail model fills the detail screen or prefills
 * an installation ticket, and that ticket is then mapped to parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRILEVO.Business.Models;
using BRILEVO.Business.ViewModels;
using BRILEVO.Web.Integration.Inventory;
using BRILEVO.Web.Integration.InstallTicket;

namespace BRILEVO.Business.Mappers
{
	public class InventoryMapper : IInventoryMapper
	{
		public InventoryMapper()
		{
		}

		public ScannedInventory MapFrom(InventoryEntryViewModel viewModel)
		{
			// int.Parse uses the current culture and throws on null, empty or non-numeric text, or
			// on a value outside the int range; "12" gives 12.
			return new ScannedInventory
			{
				SKU = viewModel.Sku,
				SerialNumber = viewModel.SerialNumber,
				Quantity = int.Parse(viewModel.Quantity)
			};
		}

		public List<InventoryModel> MapInventoryResult(List<ScannedInventory> inventories)
		{
			// Sorts newest first by parsing CreatedDate with the current culture, then keeps only
			// uninstalled records in that order. Each date is parsed twice, and text that fails to
			// parse throws FormatException. The M/d/yyyy h:mm tt format leaves month, day and hour
			// unpadded and adds the culture's AM/PM designator.
			return inventories.OrderByDescending(x => DateTime.Parse(x.CreatedDate)).Where(x => x.IsInstalled == false).Select(inventory => new InventoryModel
			{
			    Id = inventory.Id,
			    CreateDate = DateTime.Parse(inventory.CreatedDate).ToString("M/d/yyyy h:mm tt"),
				Sku = inventory.SKU
			}).ToList();
		}

		public void MapInventoryToDetailViewModel(InventoryDetailModel model, InventoryDetailViewModel viewModel)
		{
            viewModel.Id = model.Id;
            viewModel.Sku = model.Sku;
            viewModel.SerialNumber = model.SerialNumber;
            viewModel.Quantity = model.Quantity;
            viewModel.CreatedBy = model.CreatedBy;
            viewModel.CreateDate = model.CreatedDate;
            viewModel.TempRating = model.TempRating;
		}

        public void MapInventoryToInstallationTicketViewModel(InventoryDetailModel model, InstallationTicketViewModel viewModel)
        {
            // Prefills today's local date as zero-padded MM/dd/yyyy, with the culture's date
            // separator in place of each slash. The serial number becomes the CEM number, and the
            // detail Id becomes LocalInventoryId.
            viewModel.InstalledDate = string.Format("{0:MM/dd/yyyy}", DateTime.Now);
            viewModel.Sku = model.Sku;
            viewModel.CemNumber = model.SerialNumber;
            viewModel.Quantity = model.Quantity;
            viewModel.TempRating = model.TempRating;
            viewModel.InventoryUid = model.InventoryUid;
            viewModel.LocalInventoryId = model.Id;
        }


        /// <summary>
        /// LocalTicketId, BccEmail, InstalledBy and ServiceCenterId stay at their defaults here.
        /// Quantity becomes LengthInstalled, and Note becomes Remarks.
        /// </summary>
        public InstallTicketParameters MapFrom(InstallationTicketViewModel viewModel)
        {
            return new InstallTicketParameters
                {
                    LocalInventoryId = viewModel.LocalInventoryId,
                    InventoryUid = viewModel.InventoryUid,
                    Name = viewModel.CustomerName,
                    UnitNumber = viewModel.CustomerUnitNumber,
                    Address1 = viewModel.CustomerAddress1,
                    Address2 = viewModel.CustomerAddress2,
                    City = viewModel.CustomerCity,
                    State = viewModel.CustomerState,
                    Zipcode = viewModel.CustomerZipcode,
                    SKU = viewModel.Sku,
                    Type = viewModel.ProductType,
                    CEM = viewModel.CemNumber,
                    TemperatureRating = viewModel.TempRating,
                    LengthInstalled = viewModel.Quantity,
                    Remarks = viewModel.Note,
                    InstalledDate = viewModel.InstalledDate
                };
        }
    }
}
