/*
 * One entry of the product SKU list. Every field, including MaxTemp and Diameter, is a string.
 */
namespace BRILEVO.Web.Integration.Inventory
{
	public class ProductSkuItemResult
	{
		public string Sku { get; set; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public string MaxTemp { get; set; }
		public string Diameter { get; set; }
	}
}
