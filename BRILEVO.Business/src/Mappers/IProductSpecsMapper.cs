/*
 * Turns one stored product list item into a product spec model.
 */
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Business.Mappers
{
    public interface IProductSpecsMapper
    {
        ProductSpecModel Map(ProductListItem source);
    }
}
