/*
 * Declares product specification lookups. These return category options, then nominal diameter,
 * maximum temperature and breaking-strength options for a category key. They also run a search
 * filtered by those four values, fetch detail by SKU and refresh the cached specifications.
 */
using System.Collections.Generic;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.ProductSpecification;

namespace BRILEVO.Business.Services
{
    public interface IProductSpecificationService
    {
        List<ProductCategoryResult> GetProductCategoryOptions();
        List<string> GetNominalDiameterOptions(string categoryKey);
        List<string> GetMaxTempOptions(string categoryKey);
        List<string> GetBreakingStrengthOptions(string categoryKey);
        List<ProductSpecModel> GetProductSearchResult(string categoryKey, string nominalDiameter, string maxTemp, string breakingStrength);
        ProductDetail GetProductSpecDetail(string sku);

        void UpdatedProductSpecificationCaches();
    }
}
