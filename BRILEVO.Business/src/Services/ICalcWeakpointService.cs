/*
 * Computes a weak-point result from cable type, depth in feet and tool-string weight.
 */
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Services
{
    public interface ICalcWeakpointService
    {
        CalcWeakpointResult CalculateResult(string cableType, int depthInFt, int toolStringWeight);
    }
}
