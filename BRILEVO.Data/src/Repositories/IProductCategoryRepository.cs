/*
 * Declares storage for product categories: list all, insert one, or replace the whole set in bulk.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
	public interface IProductCategoryRepository
	{
		List<ProductCategory> GetAll();
        void BulkReloadAll(IEnumerable<ProductCategory> items);
        void Insert(ProductCategory item);
	}
}
