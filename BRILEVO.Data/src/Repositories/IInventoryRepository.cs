/*
 * Declares storage for inventory items, with lookup, insert, update and delete by id, plus a full
 * replace through BulkReloadAll.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public interface IInventoryRepository
    {
        List<Inventory> GetAll();
        void BulkReloadAll(IEnumerable<Inventory> items);
        void Insert(Inventory item);
        void Update(Inventory item);
		Inventory GetById(int id);
        void DeleteById(int id);
    }
}
