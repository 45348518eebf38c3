/*
 * Holds one private object, created once per SqlLock, and hands the same object out through Lock
 * for callers to synchronize on.
 */
namespace BRILEVO.Data.Repositories
{
    public class SqlLock : ISqlLock
    {
        private readonly object _lockObject = new object();

        public object Lock
        {
            get { return _lockObject; }
        }
    }
}
