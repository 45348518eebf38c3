/*
 * Turns a sales-rep finder result from the web integration into a contact view model.
 */
using BRILEVO.Business.Models;
using BRILEVO.Web.Integration.SalesRepFinder;

namespace BRILEVO.Business.Mappers
{
    public interface ISalesRepMapper
    {
        SaleRepContactViewModel MapFrom(SalesRepFinderResult source);
    }
}
