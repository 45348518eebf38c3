/*
 * Looks up service-center contacts by code or region in the local repository and refreshes that
 * repository from the server. Both lookups share MapToContact. HandleCachedAllServiceCenters
 * copies the same thirteen fields from ServiceCenterResult into stored ServiceCenter rows, so the
 * two copies must be kept in step. A refresh that fails or returns no centers leaves the stored
 * centers untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Models;
using BRILEVO.Business.Settings;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Web.Integration.ServiceCenter;

namespace BRILEVO.Business.Services
{
    public class ServiceCenterService : IServiceCenterService
    {
        private readonly IAppSettings _appSettings;
        private readonly IServiceCenterProxy _serviceCenterProxy;
        private readonly IServiceCenterRepository _serviceCenterRepository;
        private readonly IHandleErrorHelper _handleErrorHelper;

        public ServiceCenterService(IAppSettings appSettings, IServiceCenterProxy serviceCenterProxy,
            IServiceCenterRepository serviceCenterRepository, IHandleErrorHelper handleErrorHelper)
        {
            _appSettings = appSettings;
            _serviceCenterProxy = serviceCenterProxy;
            _serviceCenterRepository = serviceCenterRepository;
            _handleErrorHelper = handleErrorHelper;
        }

        public ServiceCenterContactViewModel GetServiceCenterByCode(string code)
        {
            // Returns null for an unknown code, so callers must check before reading the contact.
            var serviceCenter = _serviceCenterRepository.GetByCode(code);
            return serviceCenter == null ? null : MapToContact(serviceCenter);
        }

        public List<ServiceCenterContactViewModel> GetServiceCentersByRegion(string region)
        {
            // No server call is made; each stored center in the region is mapped through
            // MapToContact.
            return _serviceCenterRepository.GetByRegion(region).Select(MapToContact).ToList();
        }

        /// <summary>
        /// Serves as the one read-side mapping for both lookups, so a new contact field is added
        /// here once.
        /// </summary>
        private static ServiceCenterContactViewModel MapToContact(ServiceCenter serviceCenter)
        {
            return new ServiceCenterContactViewModel
            {
                Key = serviceCenter.Key,
                Name = serviceCenter.Name,
                Code = serviceCenter.Code,
                Street1 = serviceCenter.Street1,
                Street2 = serviceCenter.Street2,
                City = serviceCenter.City,
                State = serviceCenter.State,
                PostalCode = serviceCenter.PostalCode,
                Phone = serviceCenter.Phone,
                Email = serviceCenter.Email,
                Region = serviceCenter.Region,
                ContactPerson = serviceCenter.ContactPerson,
                FaxNumber = serviceCenter.FaxNumber
            };
        }

        public void CachedAllServiceCenters()
        {
            try
            {
                // Only exceptions thrown by the proxy call are logged here; the reply is handled
                // in HandleCachedAllServiceCenters.
                _serviceCenterProxy.GetAllServiceCenter(_appSettings.WebBaseUrl, HandleCachedAllServiceCenters);
            }
            catch (Exception exp)
            {
                _handleErrorHelper.LogError(GetType(), exp);
            }
        }

        private void HandleCachedAllServiceCenters(RestSharpResult<List<ServiceCenterResult>> result)
        {
            // A failed reply returns before touching the repository.
            if (!result.IsSuccessful) return;

            // An empty or null list also returns early, so a blank download never empties the
            // stored centers.
            if (result.Data == null || result.Data.Count <= 0) return;

            // The whole list goes to BulkReloadAll in one call, and Select builds each row lazily
            // as the repository enumerates it.
            _serviceCenterRepository.BulkReloadAll(result.Data.Select(x => new ServiceCenter
            {
                Key = x.Key,
                Name = x.Name,
                Code = x.Code,
                Street1 = x.Street1,
                Street2 = x.Street2,
                City = x.City,
                State = x.State,
                PostalCode = x.PostalCode,
                Phone = x.Phone,
                Email = x.Email,
                Region = x.Region,
                ContactPerson = x.ContactPerson,
                FaxNumber = x.FaxNumber
            }));
        }
    }
}
