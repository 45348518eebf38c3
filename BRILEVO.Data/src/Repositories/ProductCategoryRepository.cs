/*
 * Reads, inserts and wholesale reloads rows of the ProductCategory SQLite table over the shared
 * connection, holding the monitor of the injected ISqlLock instance for every connection call so
 * that repositories sharing it never use the connection at the same time.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class ProductCategoryRepository : IProductCategoryRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public ProductCategoryRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IProductCategoryRepository implementation

        public List<ProductCategory> GetAll()
        {
            lock (_sqlLock)
            {
                // ToList runs the query inside the lock, so all rows are read before the
                // connection is freed.
                return _connection.Table<ProductCategory>().ToList();
            }
        }

        public void BulkReloadAll(IEnumerable<ProductCategory> items)
        {
            lock (_sqlLock)
            {
                // Delete and InsertAll commit as one unit: a failure in either rolls back to the
                // previous categories and rethrows; an empty items sequence leaves no categories.
                _connection.BeginTransaction();
                try
                {
                    _connection.Execute("DELETE FROM ProductCategory");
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

        public void Insert(ProductCategory item)
        {
            lock (_sqlLock)
            {
                // Adds one row without touching existing ones, unlike BulkReloadAll.
                _connection.Insert(item);
            }
        }

        #endregion
    }
}
