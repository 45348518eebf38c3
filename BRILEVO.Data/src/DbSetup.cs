/*
 * Opens one SQLite connection when constructed, and on Initialize maps twelve domain classes to
 * tables on that connection before returning it. Callers get back the same connection the
 * constructor made.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data
{
    public class DbSetup : IDbSetup
    {
        private readonly ISQLiteConnection _connection;

        public DbSetup(ISQLiteConnectionFactory factory)
        {
            // The connection is made once here and kept for the object's lifetime. Initialize
            // reuses it rather than opening another.
            _connection = factory.Create("BRILEVO_db.sql");
        }

        public ISQLiteConnection Initialize()
        {
            _connection.CreateTable<User>();
            _connection.CreateTable<ProductListItem>();
            _connection.CreateTable<ProductCategory>();
            _connection.CreateTable<ProductDetail>();
            _connection.CreateTable<ProductSku>();
            _connection.CreateTable<Inventory>();
            _connection.CreateTable<SalesRep>();
            _connection.CreateTable<ServiceCenter>();
            _connection.CreateTable<InstalledTicket>();
            _connection.CreateTable<HelpContent>();
            _connection.CreateTable<ComplaintForm>();
            _connection.CreateTable<ComplaintFormImage>();
            
            // This is the field itself, so the caller and this DbSetup share a single connection.
            return _connection;
        }
    }
}
