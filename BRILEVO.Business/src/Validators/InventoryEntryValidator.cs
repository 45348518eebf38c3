/*
 * Validates an inventory entry: SKU, quantity and serial or lot number are required, and quantity
 * must also be a positive whole number.
 */
using System.Collections.Generic;
using BRILEVO.Business.ViewModels;

namespace BRILEVO.Business.Validators
{
    public class InventoryEntryValidator : IInventoryEntryValidator
    {
        public void Validate(InventoryEntryViewModel model)
        {
            var errors = new List<string>();
            InputRules.CheckRequired(errors, model.Sku, "SKU");
            InputRules.CheckRequired(errors, model.Quantity, "Quantity");
            // "2.5" adds "Quantity must be a whole number."
            InputRules.CheckPositive(errors, model.Quantity, "Quantity", true);
            InputRules.CheckRequired(errors, model.SerialNumber, "Serial/lot number");
            model.Errors = errors;
        }
    }
}
