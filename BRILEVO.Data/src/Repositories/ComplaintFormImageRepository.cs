/*
 * Reads, inserts and deletes complaint form image rows through a shared SQLite connection. Every
 * operation runs inside a lock on the shared ISqlLock object, so calls that lock the same object
 * never use the connection at the same time.
 */
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class ComplaintFormImageRepository : IComplaintFormImageRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public ComplaintFormImageRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        #region IComplaintFormImageRepository implementation

        public List<ComplaintFormImage> GetAll()
        {
            // ToList runs inside the lock because Table<T>() builds its query lazily.
            // Materializing the results here makes sure the database is read while the lock is
            // still held.
            lock (_sqlLock)
            {
                return _connection.Table<ComplaintFormImage>().ToList();
            }
        }

        public List<ComplaintFormImage> GetAllByComplaintId(int id)
        {
            lock (_sqlLock)
            {
                // Returns every image whose ComplaintFormId equals id, or an empty list when there
                // are none.
                return _connection.Table<ComplaintFormImage>().Where(x => x.ComplaintFormId == id).ToList();
            }
        }

        public void Insert(ComplaintFormImage item)
        {
            lock (_sqlLock)
            {
                _connection.Insert(item);
            }
        }

        public void DeleteByComplaintId(int id)
        {
            lock (_sqlLock)
            {
                // The raw SQL names the ComplaintFormImage table directly and passes id as a bound
                // parameter. It removes every image of that complaint, and an id with no images
                // deletes nothing.
                _connection.Execute("DELETE FROM ComplaintFormImage WHERE ComplaintFormId = ?", id);
            }
        }

        #endregion
    }
}
