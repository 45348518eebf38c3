using System;
using System.Linq;
using BRILEVO.Data.DomainClasses;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using System.Collections.Generic;

namespace BRILEVO.Data.Repositories
{
	public class ProductListItemRepository : IProductListItemRepository
	{
		private readonly ISQLiteConnection _connection;
		private readonly ISqlLock _sqlLock;

		public ProductListItemRepository (Cirrious.MvvmCross.Community.Plugins.Sqlite.ISQLiteConnection connection, ISqlLock sqlLock)
		{
			_connection = connection;
			_sqlLock = sqlLock;
		}

		public ProductListItem GetById(int id)
		{
			lock (_sqlLock)
			{
				return _connection.Table<ProductListItem>().FirstOrDefault(x => x.Id == id);
			}
		}
			
		public List<ProductListItem> GetByCategoryKey(string categoryKey)
		{
			lock (_sqlLock)
			{
				return _connection.Table<ProductListItem>().Where(x => x.ProductCategoryKey == categoryKey).ToList();
			}
		}

		public List<ProductListItem> Search(string categoryKey, string nominalDiameter, string maxTemp, string breakingStrength)
		{
			lock (_sqlLock)
			{
				var query = _connection.Table<ProductListItem>().ToList();

				if(!String.IsNullOrEmpty(categoryKey))
				{
					query = query.Where(x => x.ProductCategoryKey == categoryKey).ToList();
				}

				if(!String.IsNullOrEmpty(nominalDiameter))
				{
					query = query.Where(x => x.UsNominalDiameter == nominalDiameter).ToList();
				}

				if(!String.IsNullOrEmpty(breakingStrength))
				{
					query = query.Where(x => ParseBreakingStrength(x.UsBreakingStrength) <= ParseBreakingStrength(breakingStrength)).ToList();
				}

				if(!String.IsNullOrEmpty(maxTemp))
				{
					query = query.Where(x => x.UsMaxTemp == maxTemp).ToList();
				}

				return query;
			}
		}

		private int ParseBreakingStrength(string stringValue)
		{
			if(String.IsNullOrEmpty(stringValue))
			{
				return 0;
			}

			var cleanString = stringValue.Replace(",", string.Empty);
			return Int32.Parse(cleanString);
		}
			
        /// <summary>
        /// Will get a list of Nominal Diameter options, based on the category key.
        /// The bare class of productLineItem only has the "US" version.
        /// We can retrieve the Int and delimeter options eons later using the Get By ID.
        /// </summary>
        /// <returns>The nominal diameter options.</returns>
        public List<string> GetNominalDiameterOptions(string categoryKey)
        {
            lock (_sqlLock)
            {
                var query = _connection.Table<ProductListItem>();
                if(!String.IsNullOrEmpty(categoryKey))
                {
                    query = query.Where(x => x.ProductCategoryKey == categoryKey);
                }
                return query.ToList().Select(x => x.UsNominalDiameter).ToList();
            }
        }

        /// <summary>
        /// Will get a list of MaxTemp options, based on the category key.
        /// The bare class of productLineItem only has the "US" version.
        /// We can retrieve the celcius options eons later using the Get By ID.
        /// </summary>
        /// <returns>The max temp options.</returns>
        public List<string> GetMaxTempOptions(string categoryKey)
        {
            lock (_sqlLock)
            {
                var query = _connection.Table<ProductListItem>();
                if(!String.IsNullOrEmpty(categoryKey))
                {
                    query = query.Where(x => x.ProductCategoryKey == categoryKey);
                }
                return query.ToList().Select(x => x.UsMaxTemp).ToList();
            }
        }

        /// <summary>
        /// Will get a list of breakingstrength options, based on the category key.
        /// The bare class of productLineItem only has the "US" version.
        /// We can retrieve the Intl options eons later using the Get By ID.
        /// </summary>
        /// <returns>The breaking strength options.</returns>
        public List<string> GetBreakingStrengthOptions(string categoryKey)
        {
            lock (_sqlLock)
            {
                var query = _connection.Table<ProductListItem>();
                if(!String.IsNullOrEmpty(categoryKey))
                {
                    query = query.Where(x => x.ProductCategoryKey == categoryKey);
                }
                return query.ToList().Select(x => x.UsBreakingStrength).ToList();
            }
        }

		public void BulkReloadAll (IEnumerable<ProductListItem> items)
		{
			lock (_sqlLock)
			{
				_connection.BeginTransaction ();
				try
				{
					_connection.Execute ("DELETE FROM ProductListItem");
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

		public void Insert(ProductListItem item)
		{
			lock (_sqlLock)
			{
				_connection.Insert(item);
			}
		}
	}
}
