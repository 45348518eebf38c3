/*
 * Reads, inserts and wholesale reloads rows of the ProductDetail SQLite table over one shared
 * connection, and every connection call runs inside a lock on the injected ISqlLock instance.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class ProductDetailRepository : IProductDetailRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public ProductDetailRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IProductDetailRepository implementation

        public List<ProductDetail> GetAll()
        {
            lock (_sqlLock)
            {
                // The list is materialized inside the lock, so enumeration never touches the
                // connection afterwards.
                return _connection.Table<ProductDetail>().ToList();
            }
        }

        public void BulkReloadAll(IEnumerable<ProductDetail> items)
        {
            lock (_sqlLock)
            {
                // The old rows are only gone once Commit succeeds; on any exception Rollback
                // restores them and the error is rethrown, and an empty items sequence leaves the
                // table empty.
                _connection.BeginTransaction();
                try
                {
                    _connection.Execute("DELETE FROM ProductDetail");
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

        public void Insert(ProductDetail item)
        {
            lock (_sqlLock)
            {
                // Appends one detail row and leaves the rest in place.
                _connection.Insert(item);
            }
        }

        #endregion
    }
}
