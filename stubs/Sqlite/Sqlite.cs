// Stand-in for the MvvmCross community SQLite plug-in: its connection, query and factory types, handing
// the work to sqlite-net (sqlite-net-pcl). A table's key is the Id property that [PrimaryKey] marks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SQLite;

namespace Cirrious.MvvmCross.Community.Plugins.Sqlite
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute
    {
    }

    public interface ISQLiteConnectionFactory
    {
        ISQLiteConnection Create(string address);
    }

    public interface ITableQuery<T>
    {
        ITableQuery<T> Where(Expression<Func<T, bool>> predicate);
        T FirstOrDefault();
        T FirstOrDefault(Expression<Func<T, bool>> predicate);
        List<T> ToList();
    }

    public interface ISQLiteConnection
    {
        void CreateTable<T>();
        ITableQuery<T> Table<T>() where T : new();
        int Insert(object item);
        int InsertAll(IEnumerable items);
        int Update(object item);
        int Execute(string query, params object[] args);
        void BeginTransaction();
        void Commit();
        void Rollback();
    }

    public class SQLiteConnectionFactory : ISQLiteConnectionFactory
    {
        private readonly string _folder;

        public SQLiteConnectionFactory(string folder)
        {
            _folder = folder;
        }

        public ISQLiteConnection Create(string address)
        {
            return new SQLiteConnectionAdapter(new SQLiteConnection(Path.Combine(_folder, address)));
        }
    }

    internal class SQLiteConnectionAdapter : ISQLiteConnection
    {
        private readonly SQLiteConnection _connection;

        public SQLiteConnectionAdapter(SQLiteConnection connection)
        {
            _connection = connection;
        }

        public void CreateTable<T>()
        {
            var key = typeof(T).GetProperties().FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute)));
            var flags = CreateFlags.None;
            if (key != null)
            {
                // sqlite-net ignores these marker attributes: ImplicitPK keys the property named
                // Id and AutoIncPK makes that key auto-increment, so a [PrimaryKey] on any other
                // property does not make it the key, unlike the plug-in, which keys the marked
                // property.
                flags = CreateFlags.ImplicitPK;
                if (key.IsDefined(typeof(AutoIncrementAttribute)))
                {
                    flags |= CreateFlags.AutoIncPK;
                }
            }
            _connection.CreateTable(typeof(T), flags);
        }

        public ITableQuery<T> Table<T>() where T : new()
        {
            return new TableQueryAdapter<T>(_connection.Table<T>());
        }

        public int Insert(object item)
        {
            return _connection.Insert(item);
        }

        public int InsertAll(IEnumerable items)
        {
            // Passing false keeps sqlite-net from wrapping the rows in a transaction of its own,
            // whereas the plug-in's InsertAll inserts them in one.
            return _connection.InsertAll(items, false);
        }

        public int Update(object item)
        {
            return _connection.Update(item);
        }

        public int Execute(string query, params object[] args)
        {
            return _connection.Execute(query, args);
        }

        public void BeginTransaction()
        {
            _connection.BeginTransaction();
        }

        public void Commit()
        {
            _connection.Commit();
        }

        public void Rollback()
        {
            _connection.Rollback();
        }
    }

    internal class TableQueryAdapter<T> : ITableQuery<T> where T : new()
    {
        private readonly TableQuery<T> _query;

        public TableQueryAdapter(TableQuery<T> query)
        {
            _query = query;
        }

        public ITableQuery<T> Where(Expression<Func<T, bool>> predicate)
        {
            return new TableQueryAdapter<T>(_query.Where(predicate));
        }

        public T FirstOrDefault()
        {
            return _query.FirstOrDefault();
        }

        public T FirstOrDefault(Expression<Func<T, bool>> predicate)
        {
            return _query.FirstOrDefault(predicate);
        }

        public List<T> ToList()
        {
            return _query.ToList();
        }
    }
}
