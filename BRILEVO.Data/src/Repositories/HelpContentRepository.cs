/*
 * Keeps the HelpContent table down to the single row it was last given: Get reads the first row,
 * and Update swaps every existing row for the new item inside one transaction, both under the
 * shared lock.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class HelpContentRepository : IHelpContentRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public HelpContentRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IHelpContentRepository implementation

        public HelpContent Get()
        {
            lock (_sqlLock)
            {
                // Gives null when the table is empty; with several rows, no ORDER BY fixes which
                // one comes back.
                return _connection.Table<HelpContent>().FirstOrDefault();
            }
        }

        public void Update(HelpContent item)
        {
            lock (_sqlLock)
            {
                // Delete and insert commit together, so if either fails, Rollback keeps the old
                // rows and the exception is rethrown to the caller unchanged.
                _connection.BeginTransaction();
                try
                {
                    _connection.Execute("DELETE FROM HelpContent");
                    _connection.Insert(item);
                    _connection.Commit();
                }
                catch
                {
                    _connection.Rollback();
                    throw;
                }
            }
        }

        #endregion
    }
}
