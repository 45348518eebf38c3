/*
 * Declares storage for product SKUs: list all, look up by SKU string, insert one, or replace all
 * in bulk.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
	public interface IProductSkuRepository
	{
		List<ProductSku> GetAll();
		void BulkReloadAll(IEnumerable<ProductSku> items);
		void Insert(ProductSku item);
		ProductSku GetBySku(string sku);
	}
}
