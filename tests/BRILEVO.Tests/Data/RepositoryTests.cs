using System.Linq;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using Xunit;

namespace BRILEVO.Tests.Data
{
    public class RepositoryTests
    {
        private readonly ISQLiteConnection _connection = TestDatabase.Create();
        private readonly ISqlLock _sqlLock = new SqlSqlLock();

        [Fact]
        public void HelpContentKeepsOnlyTheLatestRow()
        {
            var repository = new HelpContentRepository(_connection, _sqlLock);
            repository.Update(new HelpContent { Content = "<p>old</p>" });
            repository.Update(new HelpContent { Content = "<p>new</p>" });

            Assert.Equal("<p>new</p>", repository.Get().Content);
            Assert.Single(_connection.Table<HelpContent>().ToList());
        }
    }
}
