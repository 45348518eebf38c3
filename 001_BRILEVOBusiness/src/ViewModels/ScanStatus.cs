using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Components;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.Validators;
using BRILEVO.Business.ViewModels.Components.Calc;
using BRILEVO.Business.Attributes;
using BRILEVO.Business.Constants;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Helpers;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.Messenger;
using BRILEVO.Plugins.GoogleAnalytics;

namespace BRILEVO.Business.ViewModels
{
    public enum ScanStatus
    {
        Sku, Quantity, Serial
    }
}
