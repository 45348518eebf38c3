/*
 * Lists three values, Sku, Quantity and Serial, which have the underlying values 0, 1 and 2 in
 * declared order.
 */
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.GoogleAnalytics;

namespace BRILEVO.Business.ViewModels
{
    public enum ScanStatus
    {
        Sku, Quantity, Serial
    }
}
