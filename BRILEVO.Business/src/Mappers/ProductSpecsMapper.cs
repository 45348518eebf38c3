/*
 * Builds a display spec from a product list entry using its US values, with the SKU shown as the
 * cable type.
 */
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Business.Mappers
{
    public class ProductSpecsMapper : IProductSpecsMapper
    {
        public ProductSpecModel Map(ProductListItem source)
        {
            // Units are appended as text, so a strength of 5000 becomes "5000 lbs".
            return new ProductSpecModel
            {
                Name = source.Name,
                CableType = source.Sku,
                MaxTemp = source.UsMaxTemp,
                BreakingStrength = string.Format("{0} lbs", source.UsBreakingStrength),
                NominalDiameter = string.Format("{0} inches", source.UsNominalDiameter)
            };
        }
    }
}
