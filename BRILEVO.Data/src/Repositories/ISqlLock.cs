/*
 * Exposes a getter-only Lock property of type object and nothing else.
 */
namespace BRILEVO.Data.Repositories
{
    public interface ISqlLock
    {
        object Lock { get; }
    }
}
