/*
 * Declares storage for product details: list all, insert one, or replace all in bulk.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
	public interface IProductDetailRepository
	{
		List<ProductDetail> GetAll();
        void BulkReloadAll(IEnumerable<ProductDetail> items);
		void Insert(ProductDetail item);
	}
}
