/*
 * Stores product SKU rows in SQLite through a shared connection, locking on the shared ISqlLock
 * object around each direct table access. BulkReloadAll swaps the whole table inside one
 * transaction, while GetBySku loads every row through GetAll and filters the list in memory.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
	public class ProductSkuRepository : IProductSkuRepository
	{
		private readonly ISQLiteConnection _connection;
		private readonly ISqlLock _sqlLock;

		public ProductSkuRepository (ISQLiteConnection connection, ISqlLock sqlLock)
		{
			_connection = connection;
			_sqlLock = sqlLock;
		}

		public List<ProductSku> GetAll()
		{
			lock (_sqlLock)
			{
				return _connection.Table<ProductSku>().ToList();
			}
		}

		public void BulkReloadAll (IEnumerable<ProductSku> items)
		{
			lock (_sqlLock)
			{
				// Delete and insert share one transaction, so a failure rolls back to the previous
				// rows rather than leaving the table empty or half filled; the exception is then
				// rethrown.
				_connection.BeginTransaction ();
				try
				{
					_connection.Execute ("DELETE FROM ProductSku");
					_connection.InsertAll (items);
					_connection.Commit ();
				}
				catch
				{
					_connection.Rollback ();
					throw;
				}
			}
		}

		public void Insert(ProductSku item)
		{
			lock (_sqlLock)
			{
				_connection.Insert(item);
			}
		}

		public ProductSku GetBySku(string sku)
		{
			// The lock is taken only inside GetAll; the SKU match runs on the loaded list and
			// returns null when no row matches.
			var productSkus = GetAll();

			return productSkus.FirstOrDefault(x => x.Sku == sku);
		}
	}
}
