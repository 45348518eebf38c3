using System.Linq;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public class UserRepository : IUserRepository
    {
        private readonly ISQLiteConnection _connection;
        private readonly ISqlLock _sqlLock;

        public UserRepository(ISQLiteConnection connection, ISqlLock sqlLock)
        {
            _connection = connection;
            _sqlLock = sqlLock;
        }

        // can't do DI here because the SQL table may not exist when that code is run
        // so instead call it after the database has been initialized
        public User Get()
        {
            lock (_sqlLock)
            {
                return _connection.Table<User>().FirstOrDefault();
            }
        }

        public void Upsert(User user)
        {
            lock (_sqlLock)
            {
                if (Get() == null)
                {
                    _connection.Insert(user);
                }
                else
                {
                    _connection.Update(user);
                }
            }
        }
    }
}
