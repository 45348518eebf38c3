/*
 * Converts a string to true only when it has at least one character; null and empty both give
 * false.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace BRILEVO.Business.Converters
{
    public class NotNullValueConverter : MvxValueConverter<string>
    {
        public NotNullValueConverter()
        {
        }

        protected override object Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
