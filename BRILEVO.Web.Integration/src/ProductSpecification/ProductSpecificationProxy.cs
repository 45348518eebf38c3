/*
 * Fetches product specification data with GETs. Each method gets a bulk endpoint from the URL
 * builder and passes it, with the callback, to the REST helper, using an explicit type argument
 * that matches the callback's list type. The constructor takes the REST helper first, the reverse
 * of the other proxies' order.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.ProductSpecification
{
	public class ProductSpecificationProxy : IProductSpecificationProxy
	{
		private readonly IMvxRestSharp _restSharp;
		private readonly IProductSpecificationUrlBuilder _urlBuilder;

		public ProductSpecificationProxy(IMvxRestSharp restSharp, IProductSpecificationUrlBuilder urlBuilder)
		{
			_restSharp = restSharp;
			_urlBuilder = urlBuilder;
		}

		public void GetProductCategories(string baseUrl, Action<RestSharpResult<List<ProductCategoryResult>>> callback)
		{
			var url = _urlBuilder.GetProductCategoriesUrl(baseUrl);
			_restSharp.Call<List<ProductCategoryResult>>(url, callback, HttpMethod.Get);
		}

		public void GetAllProductListItems(string baseUrl, Action<RestSharpResult<List<ProductSpecListItemResult>>> callback)
		{
			// List items come from the allproductsearchresult endpoint, not from the filtered
			// productsearch one.
			var url = _urlBuilder.GetAllProductSearchResult(baseUrl);
			_restSharp.Call<List<ProductSpecListItemResult>>(url, callback, HttpMethod.Get);
		}

		public void GetAllProductDetails(string baseUrl, Action<RestSharpResult<List<ProductSpecDetailResult>>> callback)
		{
			// Details for every product arrive in one response; this class makes no per-SKU call.
			var url = _urlBuilder.GetAllProductDetails(baseUrl);
			_restSharp.Call<List<ProductSpecDetailResult>>(url, callback, HttpMethod.Get);
		}
    }
}
