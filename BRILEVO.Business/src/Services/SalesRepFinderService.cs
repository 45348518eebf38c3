/*
 * Serves sales-rep contacts for a region from the local repository and refreshes that repository
 * from the server. Reads rebuild each stored SalesRep as a SalesRepFinderResult so the mapper,
 * which takes that web type, can produce the contact view model. CachedAllSalesReps requests every
 * rep. Its handler leaves the cache as it was on a failed or empty reply and otherwise passes all
 * reps to BulkReloadAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Models;
using BRILEVO.Business.Settings;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Web.Integration.SalesRepFinder;

namespace BRILEVO.Business.Services
{
    public class SalesRepFinderService : ISalesRepFinderService
    {
        private readonly IAppSettings _appSettings;
        private readonly ISalesRepFinderProxy _salesRepFinderProxy;
        private readonly ISalesRepRepository _salesRepRepository;
        private readonly ISalesRepMapper _salesRepMapper;
        private readonly IHandleErrorHelper _handleErrorHelper;

        public SalesRepFinderService(IAppSettings appSettings, ISalesRepFinderProxy salesRepFinderProxy,
            ISalesRepRepository salesRepRepository, ISalesRepMapper salesRepMapper, IHandleErrorHelper handleErrorHelper)
        {
            _appSettings = appSettings;
            _salesRepFinderProxy = salesRepFinderProxy;
            _salesRepRepository = salesRepRepository;
            _salesRepMapper = salesRepMapper;
            _handleErrorHelper = handleErrorHelper;
        }

        public List<SaleRepContactViewModel> GetSaleRepsByRegion(string region)
        {
            // No server call is made, so the result is only as current as the last successful
            // refresh.
            return _salesRepRepository.GetByRegion(region)
                .Select(x => _salesRepMapper.MapFrom(new SalesRepFinderResult
                {
                    Name = x.Name,
                    Address1 = x.Address1,
                    Address2 = x.Address2,
                    City = x.City,
                    State = x.State,
                    PostalCode = x.PostalCode,
                    Email = x.Email,
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Region = x.Region
                }))
                .ToList();
        }

        public void CachedAllSalesReps()
        {
            try
            {
                // Only exceptions thrown by the proxy call are logged here; the reply is handled
                // in HandleCachedAllSalesReps.
                _salesRepFinderProxy.GetAllSalesRep(_appSettings.WebBaseUrl, HandleCachedAllSalesReps);
            }
            catch (Exception exp)
            {
                _handleErrorHelper.LogError(GetType(), exp);
            }
        }

        private void HandleCachedAllSalesReps(RestSharpResult<List<SalesRepFinderResult>> result)
        {
            // The early returns keep a failed or empty download from reaching BulkReloadAll.
            if (!result.IsSuccessful) return;

            if (result.Data == null || result.Data.Count <= 0) return;

            // Copies the same ten fields that GetSaleRepsByRegion copies back, so a field added to
            // one copy must also be added to the other.
            _salesRepRepository.BulkReloadAll(result.Data.Select(x => new SalesRep
            {
                Name = x.Name,
                Address1 = x.Address1,
                Address2 = x.Address2,
                City = x.City,
                State = x.State,
                PostalCode = x.PostalCode,
                Email = x.Email,
                Phone = x.Phone,
                Fax = x.Fax,
                Region = x.Region
            }));
        }
    }
}
