/*
 * Returns the customer service representative as a sales rep contact model.
 */
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.Services
{
    public interface ICustomerService
    {
        SaleRepContactViewModel GetCsRep();
    }
}
