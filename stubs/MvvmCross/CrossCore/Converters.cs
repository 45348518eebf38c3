// Stand-in for MvvmCross 3's value converters: the typed Convert that each converter overrides.
using System;
using System.Globalization;

namespace Cirrious.CrossCore.Converters
{
    public abstract class MvxValueConverter<TFrom>
    {
        protected virtual object Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
