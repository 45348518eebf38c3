/*
 * Sets up the dependency container when MvvmCross initializes the app. Every creatable type in
 * this assembly, the data assembly and the web integration assembly is registered as a lazy
 * singleton under its interfaces. The database is then initialized and its connection registered.
 * Finally the startup services are resolved and passed to AppStart, which is registered as the
 * IMvxAppStart.
 */
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Services;
using BRILEVO.Business.Settings;
using BRILEVO.Data;
using BRILEVO.Web.Integration.ServiceCenter;

namespace BRILEVO.Business
{
    public class App : MvxApplication
    {
        public App()
        {
        }

        public override void Initialize()
        {
            CreatableTypes()
                .AsInterfaces()
                .RegisterAsLazySingleton();

            // Registered after the assembly scan, so IAppSettings resolves to this instance rather
            // than to any scanned type.
            Mvx.RegisterSingleton<IAppSettings>(new ReleaseAppSettings());

            // Register db dependencies
            typeof(DbSetup)
                    .GetTypeInfo()
                    .Assembly
                    .CreatableTypes()
                    .AsInterfaces()
                    .RegisterAsLazySingleton();

            // Register external dependencies
            typeof(ServiceCenterProxy)
                   .GetTypeInfo()
                   .Assembly
                   .CreatableTypes()
                   .AsInterfaces()
                   .RegisterAsLazySingleton();

            // The connection is registered before the services below are resolved, so any of them
            // that takes it as a constructor dependency can be built.
            var sqliteConnection = Mvx.Resolve<IDbSetup>().Initialize();
            Mvx.RegisterSingleton(sqliteConnection);

            var googleAnalyticsService = Mvx.Resolve<IGoogleAnalyticsService>();
            var productSpecificationService = Mvx.Resolve<IProductSpecificationService>();
            var inventoryService = Mvx.Resolve<IInventoryService>();
            var serviceCenterService = Mvx.Resolve<IServiceCenterService>();
            var salesRepFinderService = Mvx.Resolve<ISalesRepFinderService>();
            var installedTicketService = Mvx.Resolve<IInstalledTicketService>();
            var inventorySyncService = Mvx.Resolve<IInventorySyncService>();
            var helpContentService = Mvx.Resolve<IHelpContentService>();
            var complaintFormService = Mvx.Resolve<IComplaintFormService>();

            Mvx.RegisterSingleton<IMvxAppStart>(
                new AppStart(googleAnalyticsService, productSpecificationService, inventoryService,
                             salesRepFinderService, installedTicketService, inventorySyncService, helpContentService
                             , complaintFormService, serviceCenterService));
        }
    }
}
