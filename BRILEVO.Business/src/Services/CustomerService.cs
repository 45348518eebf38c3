/*
 * Returns the customer-service representative's contact details as fixed values, building a new
 * view model on every call with no lookup or stored state.
 */
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Services
{
    public class CustomerService : ICustomerService
    {
        public CustomerService() { }

        public SaleRepContactViewModel GetCsRep()
        {
            return new SaleRepContactViewModel
            {
                FullName = "Jane Doe",
                Phone = "+1 (555) 010-0100",
                Email = "jane.doe@company.example"
            };
        }
    }
}
