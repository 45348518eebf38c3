/*
 * Inventory item that serves both as the read response type and as the push body element.
 */
namespace BRILEVO.Web.Integration.Inventory
{
	public class ScannedInventory
	{
		public int Id { get; set; }
		public string SerialNumber { get; set; }
		public string SKU { get; set; }
		public int Quantity { get; set; }
		/// <summary>
		/// Nullable, so an item may have no service center.
		/// </summary>
		public int? ServiceCenterId { get; set; }
		public bool IsInstalled { get; set; }
		public string InstalledBy { get; set; }
		/// <summary>
		/// Dates are strings, so they keep the server's format unparsed.
		/// </summary>
		public string InstalledDate { get; set; }
		public string CreatedBy { get; set; }
		public string CreatedDate { get; set; }
		public string InventoryUid { get; set; }
		public bool IsSynced { get; set; }
	}
}
