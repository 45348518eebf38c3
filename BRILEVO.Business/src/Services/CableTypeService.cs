/*
 * Holds a fixed table of cable types, built once in the constructor, and serves filtered views of
 * it to the calculators. Entries with a positive resistance feed the length calculator, and
 * entries with weakpoint properties feed the weakpoint calculator. Weakpoint lookups go by exact
 * caption. Complaint-form captions do not come from this table at all: they are read from the
 * product list repository, mapped to specs and reduced to distinct cable types.
 */
using System.Collections.Generic;
using System.Linq;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.ViewModels.Components;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.Services
{
    public class CableTypeService : ICableTypeService
    {
        /// <summary>
        /// Created in the constructor and never changed afterwards. Every query below filters this
        /// same array, so the LINQ results are re-evaluated on each enumeration but always see the
        /// same entries.
        /// </summary>
        private readonly IEnumerable<CableType> _cableTypes;
        /// <summary>
        /// Used only by GetComplaintFormCableTypeCaptions, together with the mapper below.
        /// </summary>
        private readonly IProductListItemRepository _productListItemRepository;
        private readonly IProductSpecsMapper _productSpecsMapper;

        public CableTypeService(IProductListItemRepository productListItemRepository, IProductSpecsMapper productSpecsMapper)
        {
            _productListItemRepository = productListItemRepository;
            _productSpecsMapper = productSpecsMapper;

            // Each entry takes a caption, a resistance per 1 km and optional weakpoint properties.
            // The first eleven entries carry resistance 0 with weakpoint properties, and every
            // later entry carries a positive resistance with null properties, so the length and
            // weakpoint lists are disjoint. Captions must stay unique, since the weakpoint lookup
            // takes the first match. A new entry shows up in a calculator only if the matching
            // argument is filled.
            _cableTypes = new[]
            {           
                new CableType("1K22", 0, new WeakpointProperties(5600, 266, 93)),                        
                new CableType("1N22", 0, new WeakpointProperties(5600, 215, 95)),
                new CableType("1N25", 0, new WeakpointProperties(7000, 272, 124)),
                new CableType("1N29EHS", 0, new WeakpointProperties(10200, 393, 156)),
                new CableType("1N32", 0, new WeakpointProperties(12000, 442, 190)),
                new CableType("1N42LR", 0, new WeakpointProperties(19500, 765, 336)),        
                new CableType("4H18RPP", 0, new WeakpointProperties(3100, 130, 60)),    
                new CableType("7H42", 0, new WeakpointProperties(17600, 765, 318)),
                new CableType("7H47EH", 0, new WeakpointProperties(24500, 1054, 372)),
                new CableType("7J46", 0, new WeakpointProperties(19100, 575, 342)),
                new CableType("7Q38", 0, new WeakpointProperties(13100, 494, 255)),    

                new CableType("1K22PP", 13.12335958, null),    
                new CableType("1K22PXZ", 13.12335958, null),    
                new CableType("1K22PTZ", 13.12335958, null),    
                new CableType("1K22SA-S75", 21.9816273, null),    
                new CableType("1K22SA-S77", 21.9816273, null),    
                new CableType("1K22SA-MP35N", 21.9816273, null),    
                new CableType("1N22PP", 13.45144357, null),    
                new CableType("1N22PXZ", 13.45144357, null),    
                new CableType("1N22PTZ", 13.45144357, null),    
                new CableType("1N22WG", 15.41994751, null),    
                new CableType("1N22SA-S75", 21.9816273, null),    
                new CableType("1N22SA-S77", 21.9816273, null),    
                new CableType("1N22SA-MP35N", 21.9816273, null),    
                new CableType("1N25PP", 13.45144357, null),    
                new CableType("1N25PXZ", 13.45144357, null),    
                new CableType("1N25PTZ", 13.45144357, null),    
                new CableType("1N25WA-S75", 15.09186352, null),    
                new CableType("1N25WA-S77", 15.09186352, null),    
                new CableType("1N29PP-EHS", 9.186351706, null),    
                new CableType("1N29PTZ-EHS", 9.186351706, null),    
                new CableType("1N29PA-EHS", 9.186351706, null),    
                new CableType("1N29WTZ-S75", 13.12335958, null),    
                new CableType("1N29WTZ-S77", 10.49868766, null),    
                new CableType("1N32PP", 9.186351706, null),    
                new CableType("1N32PXZ", 9.186351706, null),    
                new CableType("1N32PTZ", 9.186351706, null),    
                new CableType("1N32WG", 10.49868766, null),    
                new CableType("1N32PTZ-LR", 7.545931759, null),    
                new CableType("1N32WTZ-S75", 10.49868766, null),    
                new CableType("1N32WTZ-S77", 10.49868766, null),    
                new CableType("1N42PTZ-LR", 6.56167979, null),    
                new CableType("3Q37RP", 23.29396325, null),    
                new CableType("3Q40PXZ", 10.17060367, null),    
                new CableType("3H47PP", 19.68503937, null),    
                new CableType("3H47PXZ", 19.68503937, null),    
                new CableType("3H47PTZ", 19.68503937, null),    
                new CableType("4H18RP", 73.81889764, null),    
                new CableType("7H32RP", 51.83727034, null),    
                new CableType("7H32RZ", 51.83727034, null),    
                new CableType("7Q38RAZB", 32.15223097, null),    
                new CableType("7H42RP", 32.15223097, null),    
                new CableType("7H42RZ", 32.15223097, null),    
                new CableType("7J46RP", 32.15223097, null),    
                new CableType("7J46RXZ", 32.15223097, null),    
                new CableType("7J46RTZ", 32.15223097, null),    
                new CableType("7H47RP-EHS", 32.15223097, null),   
                new CableType("7H47RXZ-EHS", 32.15223097, null),   
                new CableType("7H47RTZ-EHS", 32.15223097, null),    
                new CableType("7Q49RTZ-EHS", 32.15223097, null),
                new CableType("7Q49RTZZ-EHS", 32.15223097, null),
                new CableType("7Q49RTZZ-EEHS", 32.15223097, null),
                new CableType("7Q52RP", 32.15223097, null),    
                new CableType("7Q52RXZ", 32.15223097, null),    
                new CableType("7Q52RTZ", 32.15223097, null),    
                new CableType("7Q52RTZZ-EEHS", 32.15223097, null),    
                                
                new CableType(".322Alloy", 10.4986, null),    
                new CableType("0.288", 9.1862, null),    
                new CableType("0.322", 9.1862, null),    
                new CableType(".288Alloy", 13.1232, null),    
                new CableType(".258Alloy", 16.0917, null),    
                new CableType("0.258", 13.4513, null),    
                new CableType("0.224", 13.4513, null),    
                new CableType(".224Alloy", 21.9814, null),            
            };
        }

        public IEnumerable<CableType> GetCalcLengthCableTypes()
        {
            // Where is lazy, so callers get a fresh filter over the array on each enumeration; a
            // zero or negative resistance keeps an entry out of this list.
            return _cableTypes.Where(x => x.NominalResistancePer1KMeters > 0);
        }

        public IEnumerable<CableType> GetCalcWeakpointCableTypes()
        {
            // Returns the eleven entries that have weakpoint properties, in table order, which is
            // also the order of the captions below.
            return _cableTypes.Where(x => x.WeakpointProperties != null);
        }

        /// <summary>
        /// Expects a caption present in the table: FirstOrDefault returns null for an unknown
        /// caption, and reading WeakpointProperties from null throws NullReferenceException. A
        /// caption from the length list, such as "1K22PP", returns null properties. string.Equals
        /// is ordinal and case-sensitive, so "1k22" does not match "1K22".
        /// </summary>
        public WeakpointProperties GetCalcWeakpointCableTypeProperties(string cableTypeCaption)
        {
            return _cableTypes.FirstOrDefault(x => x.Caption.Equals(cableTypeCaption)).WeakpointProperties;
        }

        public IEnumerable<string> GetCalcWeakpointCableTypeCaptions()
        {
            // Same filter as GetCalcWeakpointCableTypes, so these captions are the valid inputs to
            // GetCalcWeakpointCableTypeProperties.
            return GetCalcWeakpointCableTypes().Select(x => x.Caption);
        }

        public IEnumerable<string> GetComplaintFormCableTypeCaptions()
        {
            // These captions come from the product list repository rather than the local table, so
            // this list can differ from both calculator lists.
            var productListItems = _productListItemRepository.Search(string.Empty, string.Empty, string.Empty, string.Empty);
            // Each item is mapped to its specs and only the CableType is kept; Distinct removes
            // repeated captions using default string equality, and ToList materializes the result.
            // If the search returns null, the null-conditional operator makes the method return
            // null rather than an empty list.
            return productListItems?.Select(_productSpecsMapper.Map).Select(x => x.CableType).Distinct().ToList();
        }
    }
}
