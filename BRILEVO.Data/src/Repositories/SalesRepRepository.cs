/*
 * Keeps the SalesRep table in SQLite, sharing a connection and an ISqlLock object that each direct
 * database call here locks on. Any repository given the same lock object therefore takes turns
 * with these calls on the connection. Lookups of a single rep or a region load the entire table
 * through GetAll and filter in memory, so the lock is released before filtering starts.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;


namespace BRILEVO.Data.Repositories
{
    public class SalesRepRepository : ISalesRepRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public SalesRepRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region ISalesRepRepository implementation

        public List<SalesRep> GetAll()
        {
            lock (_sqlLock)
            {
                return _connection.Table<SalesRep>().ToList();
            }
        }

        public void BulkReloadAll(IEnumerable<SalesRep> items)
        {
            lock (_sqlLock)
            {
                // Wraps delete-then-insert in a transaction so that a failed InsertAll rolls back
                // and the old reps stay; an empty items sequence commits and leaves the table
                // empty.
                _connection.BeginTransaction();
                try
                {
                    _connection.Execute("DELETE FROM SalesRep");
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

        public void Insert(SalesRep item)
        {
            lock (_sqlLock)
            {
                _connection.Insert(item);
            }
        }

        public SalesRep GetById(int id)
        {
            // Scans every rep in memory; the null check guards the GetAll result, and an id with
            // no row gives null.
            var salesReps = GetAll();
            return salesReps == null ? null : salesReps.Where(x => x.Id == id).FirstOrDefault();
        }

        public List<SalesRep> GetByRegion(string region)
        {
            var salesReps = GetAll();
            // Region matching uses ordinal string equality, so values differing only in case do
            // not match; no match yields an empty list.
            return salesReps == null ? null : salesReps.Where(x => x.Region == region).ToList();
        }

        #endregion
    }
}
