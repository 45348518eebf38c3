/*
 * Contract for product specification URLs: lookup lists, a search filtered by four criteria, one
 * SKU's detail, and the bulk search and detail lists.
 */
namespace BRILEVO.Web.Integration.ProductSpecification
{
	public interface IProductSpecificationUrlBuilder
	{
		string GetProductCategoriesUrl(string baseUrl);
		string GetNominalDiameters(string baseUrl);
		string GetMaxTemps(string baseUrl);
		string GetBreakingStrengths(string baseUrl);
		string GetProductSearchResultUrl(string baseUrl, string categoryKey, string nominalDiameter, string maxTemp, string breakingStrength);
		string GetProductSpecDetailUrl(string baseUrl, string sku);
		string GetAllProductSearchResult(string baseUrl);
		string GetAllProductDetails(string baseUrl);
	}
}
