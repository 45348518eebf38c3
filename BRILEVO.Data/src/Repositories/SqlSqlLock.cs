namespace BRILEVO.Data.Repositories
{
    public class SqlSqlLock : ISqlLock
    {
        private readonly object _lockObject = new object();

        public object Lock
        {
            get { return _lockObject; }
        }
    }
}
