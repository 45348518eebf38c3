/*
 * Persists service centers in SQLite, locking on the shared ISqlLock object around each direct
 * connection call. BulkReloadAll replaces the table contents as a single transaction. The id, code
 * and region lookups each fetch the whole table with GetAll and search that list in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class ServiceCenterRepository : IServiceCenterRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public ServiceCenterRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IServiceCenterRepository implementation

        public List<ServiceCenter> GetAll()
        {
            lock (_sqlLock)
            {
                return _connection.Table<ServiceCenter>().ToList();
            }
        }

        public void BulkReloadAll(IEnumerable<ServiceCenter> items)
        {
            lock (_sqlLock)
            {
                // Runs the delete and the insert as one transaction; on any exception it rolls
                // back, so the prior centers remain, and then rethrows.
                _connection.BeginTransaction();
                try
                {
                    _connection.Execute("DELETE FROM ServiceCenter");
                    _connection.InsertAll(items);
                    _connection.Commit();
                }
                catch
                {
                    _connection.Rollback();
                    throw;
                }
            }
        }

        public void Insert(ServiceCenter item)
        {
            lock (_sqlLock)
            {
                _connection.Insert(item);
            }
        }

        public ServiceCenter GetById(int id)
        {
            var centers = GetAll();
            // Compares integer ids by value and returns the first matching center, or null if none
            // matches.
            return centers == null ? null : centers.FirstOrDefault(x => x.Id.Equals(id));
        }

        public ServiceCenter GetByCode(string code)
        {
            var centers = GetAll();
            // Compares codes case-sensitively and returns the first matching center, or null when
            // no code matches.
            return centers == null ? null : centers.FirstOrDefault(x => x.Code.Equals(code));
        }

        public List<ServiceCenter> GetByRegion(string region)
        {
            var centers = GetAll();
            // Keeps centers whose region string matches exactly; an unknown region yields an empty
            // list.
            return centers == null ? null : centers.Where(x => x.Region == region).ToList();
        }

        #endregion

    }
}
