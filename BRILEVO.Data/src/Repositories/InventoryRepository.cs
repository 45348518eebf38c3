/*
 * Keeps the Inventory SQLite table: single rows can be read, inserted, updated or deleted by Id,
 * and BulkReloadAll swaps the whole table for a new set in one transaction. Every method holds the
 * monitor of the shared ISqlLock instance for its connection calls, so repositories given the same
 * instance never use the connection at once.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class InventoryRepository : IInventoryRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public InventoryRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IInventoryRepository implementation

        public List<Inventory> GetAll()
        {
            lock (_sqlLock)
            {
                // ToList reads every row before the lock is released, so the list stays valid
                // after other threads write.
                return _connection.Table<Inventory>().ToList();
            }
        }

        public void BulkReloadAll(IEnumerable<Inventory> items)
        {
            lock (_sqlLock)
            {
                // Replaces the table atomically: if the delete or InsertAll throws, Rollback
                // restores the old rows and the exception goes on to the caller; an empty items
                // sequence leaves the table empty.
                _connection.BeginTransaction();
                try
                {
                    _connection.Execute("DELETE FROM Inventory");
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

        public void Insert(Inventory item)
        {
            lock (_sqlLock)
            {
                _connection.Insert(item);
            }
        }

        public void Update(Inventory item)
        {
            lock (_sqlLock)
            {
                // Writes item over the row that has the same primary key.
                _connection.Update(item);
            }
        }

        public Inventory GetById(int id)
        {
            lock (_sqlLock)
            {
                // Gives null when no row has this Id.
                return _connection.Table<Inventory>().FirstOrDefault(x => x.Id == id);
            }
        }

        public void DeleteById(int id)
        {
            lock (_sqlLock)
            {
                // Id is bound as a parameter; an Id with no row deletes nothing and raises no
                // error.
                _connection.Execute("DELETE FROM Inventory WHERE Id = ?", id);
            }
        }

        #endregion
    }
}
