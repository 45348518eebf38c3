/*
 * Binding converter that returns the negation of a boolean, so true becomes false and false
 * becomes true.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace BRILEVO.Business.Converters
{
    public class InvertedBooleanValueConverter : MvxValueConverter<bool>
    {
        public InvertedBooleanValueConverter()
        {
        }

        protected override object Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }
    }
}
