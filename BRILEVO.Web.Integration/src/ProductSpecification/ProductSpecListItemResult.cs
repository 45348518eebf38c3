/*
 * Search list entry for one product. The Us-prefixed fields hold strength, temperature and
 * diameter as strings.
 */
namespace BRILEVO.Web.Integration.ProductSpecification
{
	public class ProductSpecListItemResult
	{
		public string Name { get; set; }
		public string ProductCategoryKey { get; set; }
		public string Sku { get; set; }
		public string UsBreakingStrength { get; set; }
		public string UsMaxTemp { get; set; }
		public string UsNominalDiameter { get; set; }
	}
}
