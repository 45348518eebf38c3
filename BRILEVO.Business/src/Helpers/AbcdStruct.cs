/*
 * Holds four unsigned 32-bit fields, A through D, in one mutable value type that is copied on
 * assignment.
 */
namespace BRILEVO.Business.Helpers
{
    internal struct AbcdStruct
    {
        public uint A;
        public uint B;
        public uint C;
        public uint D;
    }
}
