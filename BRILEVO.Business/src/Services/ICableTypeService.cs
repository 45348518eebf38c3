/*
 * Supplies cable type lists for the length and weak point calculators and the complaint form, and
 * weak point properties for a cable chosen by caption.
 */
using System.Collections.Generic;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Services
{
    public interface ICableTypeService
    {
        IEnumerable<CableType> GetCalcLengthCableTypes();
        IEnumerable<CableType> GetCalcWeakpointCableTypes();
        IEnumerable<string> GetCalcWeakpointCableTypeCaptions();
        WeakpointProperties GetCalcWeakpointCableTypeProperties(string cableTypeCaption);
        IEnumerable<string> GetComplaintFormCableTypeCaptions();
    }
}
