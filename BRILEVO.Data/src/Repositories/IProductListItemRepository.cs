/*
 * Declares product list queries by id or category key and a search over four optional filters. It
 * also declares per-category option lists for diameter, temperature and breaking strength, plus
 * bulk replace and single insert.
 */
using BRILEVO.Data.DomainClasses;
using System.Collections.Generic;

namespace BRILEVO.Data.Repositories
{
	public interface IProductListItemRepository
	{
		ProductListItem GetById(int id);
		List<ProductListItem> GetByCategoryKey(string categoryKey);
		List<ProductListItem> Search (string categoryKey, string nominalDiameter, string maxTemp, string breakingStrength);
        List<string> GetNominalDiameterOptions(string categoryKey);
        List<string> GetMaxTempOptions(string categoryKey);
        List<string> GetBreakingStrengthOptions(string categoryKey);
        void BulkReloadAll(IEnumerable<ProductListItem> items);
        void Insert(ProductListItem item);
	}
}
