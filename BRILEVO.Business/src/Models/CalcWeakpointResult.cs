/*
 * Holds a weak-point calculation's cable weight, maximum weak point and allowed strand range.
 */
namespace BRILEVO.Business.Models
{
    public class CalcWeakpointResult
    {
        public double CableWeight { get; set; }
        public double MaxWeakpoint { get; set; }
        public int MinStrands { get; set; }
        public int MaxStrands { get; set; }
    }
}
