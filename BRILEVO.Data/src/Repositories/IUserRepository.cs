using BRILEVO.Data.DomainClasses;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data.Repositories
{
    public interface IUserRepository
    {
        /// <summary>
        /// Get current login user
        /// If no user login return null
        /// </summary>
        User Get();

        /// <summary>
        /// Insert or update user based on Username unique key
        /// </summary>
        void Upsert(User user);
    }
}
