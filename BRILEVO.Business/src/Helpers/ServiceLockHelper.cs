/*
 * Holds one static object shared by the callers that lock on it.
 */
namespace BRILEVO.Business.Helpers
{
    public static class ServiceLockHelper
    {
        public static object LockObject = new object();
    }
}
