/*
 * Runs the app's startup work and then opens the first screen. App resolves nine services and
 * passes them to the constructor. Start calls one method on each service in a fixed order, ignores
 * any return value, and then shows MainViewModel.
 */
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business
{
    public class AppStart : MvxNavigatingObject, IMvxAppStart
    {
        private readonly IGoogleAnalyticsService _analyticsService;
        private readonly IProductSpecificationService _productSpecificationService;
        private readonly IInventoryService _inventoryService;
        private readonly IInventorySyncService _inventorySyncService;
        private readonly IHelpContentService _helpContentService;
        private readonly IComplaintFormService _complaintFormService;
        private readonly ISalesRepFinderService _salesRepFinderService;
        private readonly IServiceCenterService _serviceCenterService;
        private readonly IInstalledTicketService _installedTicketService;

        /// <summary>
        /// Each parameter has a distinct interface type, so App's argument list must follow this
        /// order or it will not compile. Each parameter is assigned to its matching field.
        /// </summary>
        public AppStart(IGoogleAnalyticsService analyticsService, IProductSpecificationService productSpecificationService, IInventoryService inventoryService, ISalesRepFinderService salesRepFinderService, IInstalledTicketService installedTicketService, IInventorySyncService inventorySyncService, IHelpContentService helpContentService, IComplaintFormService complaintFormService, IServiceCenterService serviceCenterService)
        {
            _analyticsService = analyticsService;
            _productSpecificationService = productSpecificationService;
            _inventoryService = inventoryService;
            _salesRepFinderService = salesRepFinderService;
            _serviceCenterService = serviceCenterService;
            _installedTicketService = installedTicketService;
            _inventorySyncService = inventorySyncService;
            _helpContentService = helpContentService;
            _complaintFormService = complaintFormService;
        }

        public void Start(object hint = null)
        {
            // Analytics setup runs before every other call. The caching, syncing and sending calls
            // follow in the order written.
            _analyticsService.Setup();
            _salesRepFinderService.CachedAllSalesReps();
            _serviceCenterService.CachedAllServiceCenters();
            _productSpecificationService.UpdatedProductSpecificationCaches();
            _inventoryService.UpdateProductSkusCaches();
            _inventorySyncService.Sync();
            _installedTicketService.SendLocalInstalledTickets();
            _helpContentService.CachedHelpContent();
            _complaintFormService.SendLocalComplaintForms();

            // Navigation is requested only after all nine calls above have returned.
            ShowViewModel<MainViewModel>();
        }
    }
}
