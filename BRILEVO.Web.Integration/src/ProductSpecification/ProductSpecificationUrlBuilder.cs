/*
 * Formats product specification URLs under one service path. Filter and SKU values are placed into
 * the query strings as given.
 */
namespace BRILEVO.Web.Integration.ProductSpecification
{
	public class ProductSpecificationUrlBuilder : IProductSpecificationUrlBuilder
	{
		public string GetProductCategoriesUrl(string baseUrl)
		{
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/productcategories", baseUrl);
		}

		/// <summary>
		/// This method and the next two return bare lookup endpoints that need only the base URL.
		/// </summary>
		public string GetNominalDiameters(string baseUrl)
		{
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/nominalDiameters", baseUrl);
		}

		public string GetMaxTemps(string baseUrl)
		{
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/maxTemps", baseUrl);
		}

		public string GetBreakingStrengths(string baseUrl)
		{
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/breakingStrengths", baseUrl);
		}

		/// <summary>
		/// Every criterion is always included. A null one appears as an empty value, so a null
		/// maxTemp gives "...&amp;maxTemp=&amp;breakingStrength=...", because string.Format writes
		/// null as empty text.
		/// </summary>
		public string GetProductSearchResultUrl(string baseUrl, string categoryKey, string nominalDiameter, string maxTemp, string breakingStrength)
		{
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/productsearch?categoryKey={1}&nominalDiameter={2}&maxTemp={3}&breakingStrength={4}", baseUrl, categoryKey, nominalDiameter, maxTemp, breakingStrength);
		}

		public string GetProductSpecDetailUrl(string baseUrl, string sku)
		{
			// For sku "A1" and baseUrl "X" the result is
			// "X/WebApi/ProductSpecificationService.svc/productdetail?sku=A1".
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/productdetail?sku={1}", baseUrl, sku);
		}

		public string GetAllProductSearchResult(string baseUrl)
		{
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/allproductsearchresult", baseUrl);
		}

		public string GetAllProductDetails(string baseUrl)
		{
			return string.Format("{0}/WebApi/ProductSpecificationService.svc/allproductdetails", baseUrl);
		}
	}
}
