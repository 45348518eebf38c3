/*
 * Records an install ticket locally, then pushes every locally stored ticket to the web service
 * and deletes the ones the service reports back. SubmitInstallTicket fills the parameters with the
 * current user's details, stores the mapped installation, marks the inventory item installed, runs
 * an inventory sync and then calls SendLocalInstalledTickets. That method maps all stored tickets
 * back to parameters and hands them to the proxy with HandleSubmitInstallTicket as the callback.
 * The installed-ticket repository thus works as a queue of unsent tickets: a row leaves it only
 * when a result names its local id.
 */
using System;
using System.Linq;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Settings;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.InstallTicket;

namespace BRILEVO.Business.Services
{
    public class InstalledTicketService : IInstalledTicketService
    {
        private readonly IUserRepository _userRepository;
        private readonly IAppSettings _appSettings;
        private readonly IInventoryTicketProxy _inventoryTicketProxy;
        private readonly IInstalledTicketRepository _installedTicketRepository;
        private readonly IInstalledTicketServiceMapper _installedTicketServiceMapper;
        private readonly IHandleErrorHelper _handleErrorHelper;
        private readonly IInventorySyncService _inventorySyncService;
        private readonly IInventoryService _inventoryService;

        public InstalledTicketService(
            IUserRepository userRepository,
            IAppSettings appSettings,
            IInventoryTicketProxy inventoryTicketProxy,
            IInstalledTicketRepository installedTicketRepository,
            IInstalledTicketServiceMapper installedTicketServiceMapper,
            IHandleErrorHelper handleErrorHelper,
            IInventorySyncService inventorySyncService,
            IInventoryService inventoryService)
        {
            _userRepository = userRepository;
            _appSettings = appSettings;
            _inventoryTicketProxy = inventoryTicketProxy;
            _installedTicketRepository = installedTicketRepository;
            _installedTicketServiceMapper = installedTicketServiceMapper;
            _handleErrorHelper = handleErrorHelper;
            _inventorySyncService = inventorySyncService;
            _inventoryService = inventoryService;
        }

        public void SubmitInstallTicket(InstallTicketParameters parameters)
        {
            var user = _userRepository.Get();
            // InstalledBy is the first and last name joined by a single space.
            parameters.InstalledBy = string.Format("{0} {1}", user.FirstName, user.LastName);
            // A user without a service center is sent with id 0.
            parameters.ServiceCenterId = user.ServiceCenterId ?? 0;
            // BccEmail is only overwritten when the user has an email; otherwise the caller's
            // value stays.
            if (!string.IsNullOrEmpty(user.Email))
            {
                parameters.BccEmail = user.Email;
            }

            var installation = _installedTicketServiceMapper.MapFrom(parameters);
            // The ticket is stored before any send, so it survives a failed submission and goes
            // out again on a later SendLocalInstalledTickets call.
            _installedTicketRepository.Insert(installation);
            _inventoryService.MarkInventoryAsInstalledById(parameters.LocalInventoryId);

            _inventorySyncService.Sync();
            SendLocalInstalledTickets();
        }

        public void SendLocalInstalledTickets()
        {
            try
            {
                var installedTickets = _installedTicketRepository.GetAll();
                var parameterList = installedTickets
                    .Select(
                        installedTicket =>
                            _installedTicketServiceMapper.MapFrom(installedTicket))
                    .ToList();

                // No request is made when nothing is queued.
                if (parameterList.Count > 0)
                {
                    _inventoryTicketProxy.SubmitInstallTickets(
                        parameterList,
                        _appSettings.WebBaseUrl,
                        HandleSubmitInstallTicket);
                }
            }
            catch (Exception ex)
            {
                // Errors from reading, mapping or starting the submit are logged and swallowed, so
                // this step never throws to SubmitInstallTicket.
                _handleErrorHelper.LogError(GetType(), ex);
            }
        }

        private void HandleSubmitInstallTicket(Plugins.RestSharp.RestSharpResult<System.Collections.Generic.List<InstallTicketResult>> result)
        {
            // On a failed call nothing is deleted, so every ticket stays queued for the next
            // attempt.
            if (!result.IsSuccessful)
            {
                return;
            }

            if (result.Data == null || result.Data.Count <= 0)
            {
                return;
            }

            // Only tickets whose LocalTicketId the service returns are removed; any ticket it
            // leaves out stays queued.
            foreach (var installTicketResult in result.Data)
            {
                _installedTicketRepository.DeleteById(installTicketResult.LocalTicketId);
            }
        }
    }
}
