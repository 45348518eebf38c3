/*
 * Lists sales rep contacts for a region string, and declares a call that caches all sales reps.
 */
using System.Collections.Generic;
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.Services
{
    public interface ISalesRepFinderService
    {
        List<SaleRepContactViewModel> GetSaleRepsByRegion(string region);

        void CachedAllSalesReps();
    }
}
