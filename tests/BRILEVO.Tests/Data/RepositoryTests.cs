/*
 * Checks two storage rules, each on a fresh database made per test instance. Help content keeps
 * one row across updates, and a bulk reload that fails part-way leaves the earlier rows in place.
 */
using System;
using System.Linq;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.SalesRepFinder;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using Xunit;

namespace BRILEVO.Tests.Data
{
    public class RepositoryTests
    {
        private readonly ISQLiteConnection _connection = TestDatabase.Create();
        private readonly ISqlLock _sqlLock = new SqlLock();

        [Fact]
        public void HelpContentKeepsOnlyTheLatestRow()
        {
            var repository = new HelpContentRepository(_connection, _sqlLock);
            repository.Update(new HelpContent { Content = "<p>old</p>" });
            repository.Update(new HelpContent { Content = "<p>new</p>" });

            Assert.Equal("<p>new</p>", repository.Get().Content);
            Assert.Single(_connection.Table<HelpContent>().ToList());
        }

        [Fact]
        public void AFailedReloadKeepsTheRowsBeforeItAndLaterReloadsAreStored()
        {
            var repository = new SalesRepRepository(_connection, _sqlLock);
            repository.BulkReloadAll(new[] { new SalesRep { Name = "Bob West" } });

            var served = new[] { new SalesRepFinderResult { Name = "Li Wei" }, null };
            // Select is lazy, so the null entry throws only when BulkReloadAll enumerates the
            // items, after Li Wei has already been produced.
            Assert.Throws<NullReferenceException>(() => repository.BulkReloadAll(served.Select(x => new SalesRep { Name = x.Name })));
            Assert.Equal("Bob West", Assert.Single(repository.GetAll()).Name);

            // A later successful reload still replaces the rows, so the failure left the
            // repository usable.
            repository.BulkReloadAll(new[] { new SalesRep { Name = "Li Wei" } });
            Assert.Equal("Li Wei", Assert.Single(repository.GetAll()).Name);
        }
    }
}
