/*
 * A product category. Key is an int, while ProductSpecListItemResult.ProductCategoryKey is a
 * string.
 */
namespace BRILEVO.Web.Integration.ProductSpecification
{
	public class ProductCategoryResult
	{
		public int Key { get; set; }
		public string Name { get; set; }
	}
}
