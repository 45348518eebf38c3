/*
 * Declares the same read, insert and bulk-load members for ServiceCenter records as the sales rep
 * contract, plus GetByCode, which returns a single record rather than a list.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public interface IServiceCenterRepository
    {
        List<ServiceCenter> GetAll();
        void BulkReloadAll(IEnumerable<ServiceCenter> items);
        void Insert(ServiceCenter item);
        ServiceCenter GetById(int id);
        ServiceCenter GetByCode(string code);
        List<ServiceCenter> GetByRegion(string region);
    }
}
