/*
 * Reads, adds and deletes rows of the ComplaintForm SQLite table through one shared connection,
 * and takes the monitor of the injected ISqlLock instance itself (not its Lock property) around
 * every connection call, so only code locking on that same instance is kept out.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class ComplaintFormRepository : IComplaintFormRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public ComplaintFormRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IComplaintFormRepository implementation

        public List<ComplaintForm> GetAll()
        {
            lock (_sqlLock)
            {
                return _connection.Table<ComplaintForm>().ToList();
            }
        }

        /// <summary>
        /// Loads the whole table under the lock, then sorts in memory with no lock held; the
        /// highest Id wins, so Ids 3, 7 and 5 give the form with Id 7, and an empty table gives
        /// null.
        /// </summary>
        public ComplaintForm GetNewestById()
        {
            var forms = GetAll();
            return forms.OrderByDescending(x => x.Id).FirstOrDefault();
        }

        public void Insert(ComplaintForm item)
        {
            lock (_sqlLock)
            {
                _connection.Insert(item);
            }
        }

        public void DeleteById(int id)
        {
            lock (_sqlLock)
            {
                // Id goes in as a bound parameter; an Id with no row deletes nothing and raises no
                // error.
                _connection.Execute("DELETE FROM ComplaintForm WHERE Id = ?", id);
            }
        }

        #endregion
    }
}
