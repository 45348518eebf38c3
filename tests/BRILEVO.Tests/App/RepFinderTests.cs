/*
 * Checks the rep finder for a stored West user: reps for the user's region appear by default with
 * no default service centers. Choosing another region lists that region's reps and service
 * centers.
 */
using System.Linq;
using BRILEVO.Business.ViewModels;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class RepFinderTests
    {
        private readonly AppSession _app = new AppSession();

        [Fact]
        public void RepsAreFoundForTheUsersRegionAndServiceCentersForInternationalOnes()
        {
            _app.SaveUser("West");
            _app.Resolve<ISalesRepRepository>().BulkReloadAll(new[]
            {
                new SalesRep { Name = "Bob West", Region = "West", Phone = "555-0101 x12" },
                new SalesRep { Name = "Li Wei", Region = "China", Phone = "555-0102x7" }
            });
            _app.Resolve<IServiceCenterRepository>().BulkReloadAll(new[]
            {
                new ServiceCenter { Key = 21, Code = "SC-21", Name = "Tianjin Service Center", Region = "China" },
                new ServiceCenter { Key = 22, Code = "SC-22", Name = "Casper Service Center", Region = "West" }
            });
            _app.Start();
            _app.Top<MainViewModel>().RepFinderCommand.Execute();

            var finder = _app.Top<RepFinderViewModel>();
            var rep = Assert.Single(finder.DefaultSalesReps);
            Assert.Equal("Bob West", rep.FullName);
            // The extension is split off the phone with or without a space before the x: "555-0101
            // x12" gives "x12", and "555-0102x7" leaves "555-0102".
            Assert.Equal("x12", rep.Extension);
            // No default centers are set for West even though a West center is seeded.
            Assert.Null(finder.DefaultServiceCenters);

            finder.SelectedRegion = "China";
            Assert.Equal(new[] { "Li Wei" }, finder.SaleRepSearchResult.Select(x => x.FullName));
            Assert.Equal("555-0102", finder.SaleRepSearchResult.Single().Phone);
            Assert.Equal(new[] { "Tianjin Service Center" }, finder.ServiceCenterSearchResult.Select(x => x.Name));
        }
    }
}
