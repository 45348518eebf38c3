/*
 * Computes weak point limits from the cable's stored properties: the weight of cable hanging at
 * the given depth, the largest weak point rating that keeps the surface pull within the safe
 * share, and the range of outer armor strands.
 */
using System;
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Services
{
    public class CalcWeakpointService : ICalcWeakpointService
    {
        // The pull at the surface, the weak point's rating plus the cable hanging below, stays within this
        // share of the cable's breaking strength.
        private const double SafeWorkingShare = 0.5;

        private readonly ICableTypeService _cableTypeService;

        public CalcWeakpointService(ICableTypeService cableTypeService)
        {
            _cableTypeService = cableTypeService;
        }

        public CalcWeakpointResult CalculateResult(string cableType, int depthInFt, int toolStringWeight)
        {
            var properties = _cableTypeService.GetCalcWeakpointCableTypeProperties(cableType);
            // Worked example: 400 per 1000 ft at 10000 ft gives 4000; with a breaking strength of
            // 20000, MaxWeakpoint is 10000 - 4000 = 6000.
            var cableWeight = properties.WeightPer1000Feet * depthInFt / 1000d;
            var maxWeakpoint = properties.BreakingStrength * SafeWorkingShare - cableWeight;

            return new CalcWeakpointResult
            {
                CableWeight = cableWeight,
                MaxWeakpoint = maxWeakpoint,
                MinStrands = toolStringWeight / properties.OuterArmorStrandStrength + 1,
                MaxStrands = (int)Math.Floor(maxWeakpoint / properties.OuterArmorStrandStrength)
            };
        }
    }
}
