/*
 * Contract for bulk product specification reads: categories, all list items and all details. Each
 * comes as a list passed to its callback, and none takes a filter.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.ProductSpecification
{
	public interface IProductSpecificationProxy
	{
		void GetProductCategories(string baseUrl, Action<RestSharpResult<List<ProductCategoryResult>>> callback);
		void GetAllProductListItems(string baseUrl, Action<RestSharpResult<List<ProductSpecListItemResult>>> callback);
		void GetAllProductDetails(string baseUrl, Action<RestSharpResult<List<ProductSpecDetailResult>>> callback);
    }
}
