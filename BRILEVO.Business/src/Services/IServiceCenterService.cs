/*
 * Finds service center contacts by code or by region string, and declares a call that caches all
 * service centers.
 */
using System.Collections.Generic;
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.Services
{
    public interface IServiceCenterService
    {
        ServiceCenterContactViewModel GetServiceCenterByCode(string code);

        List<ServiceCenterContactViewModel> GetServiceCentersByRegion(string region);

        void CachedAllServiceCenters();
    }
}
