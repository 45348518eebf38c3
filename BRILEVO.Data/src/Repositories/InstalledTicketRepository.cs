/*
 * Lists, finds by Id, inserts and deletes rows of the InstalledTicket table, either one by Id or
 * all at once; each method makes a single connection call while holding the monitor of the shared
 * ISqlLock instance.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class InstalledTicketRepository : IInstalledTicketRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public InstalledTicketRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IInstalledTicketRepository implementation

        public List<InstalledTicket> GetAll()
        {
            lock (_sqlLock)
            {
                // ToList runs the query inside the lock, so the rows are fully read before another
                // thread may use the connection.
                return _connection.Table<InstalledTicket>().ToList();
            }
        }

        public void DeleteAll()
        {
            lock (_sqlLock)
            {
                // Removes every row with no transaction around it; an already empty table is
                // simply left empty.
                _connection.Execute("DELETE FROM InstalledTicket");
            }
        }

        public void DeleteById(int id)
        {
            lock (_sqlLock)
            {
                // Id is bound as a parameter; an Id with no matching row deletes nothing.
                _connection.Execute("DELETE FROM InstalledTicket WHERE Id = ?", id);
            }
        }

        public void Insert(InstalledTicket item)
        {
            lock (_sqlLock)
            {
                _connection.Insert(item);
            }
        }

        public InstalledTicket GetById(int id)
        {
            lock (_sqlLock)
            {
                // Gives null when no row has this Id.
                return _connection.Table<InstalledTicket>().FirstOrDefault(x => x.Id == id);
            }
        }

        #endregion
    }
}
