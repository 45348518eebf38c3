/*
 * Validates an inventory entry; InventoryEntryViewModel checks its Errors right after calling
 * Validate.
 */
using BRILEVO.Business.Models;
using BRILEVO.Data.Repositories;

namespace BRILEVO.Business.Validators
{
    public interface IInventoryEntryValidator
    {
        void Validate(ViewModels.InventoryEntryViewModel model);
    }
}
