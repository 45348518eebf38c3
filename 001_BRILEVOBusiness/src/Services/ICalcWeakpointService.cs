using BRILEVO.Business.Models;
using BRILEVO.Data.Constants;

namespace BRILEVO.Business.Services
{
    public interface ICalcWeakpointService
    {
        CalcWeakpointResult CalculateResult(string cableType, int depthInFt, int toolStringWeight);
    }
}
