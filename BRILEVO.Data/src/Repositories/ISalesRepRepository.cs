/*
 * Declares how callers read and add SalesRep records: all at once, one by integer id, a list by
 * region, single inserts, or a whole sequence through BulkReloadAll.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public interface ISalesRepRepository
    {
        List<SalesRep> GetAll();
        void BulkReloadAll(IEnumerable<SalesRep> items);
        void Insert(SalesRep item);
        SalesRep GetById(int id);
        List<SalesRep> GetByRegion(string region);
    }
}
