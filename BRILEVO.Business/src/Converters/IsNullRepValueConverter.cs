/*
 * Maps a sales rep contact to native visibility. The bound element shows only when the rep is null
 * and collapses otherwise, the reverse of NotNullRepValueConverter.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.UI;
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Converters
{
    public class IsNullRepValueConverter : MvxValueConverter<SaleRepContactViewModel>
    {
        private readonly IMvxNativeVisibility _nativeVisiblity;

        /// <summary>
        /// IMvxNativeVisibility is resolved at construction, so the platform must register it
        /// before this converter is created.
        /// </summary>
        public IsNullRepValueConverter()
        {
            _nativeVisiblity =
                Mvx.Resolve<IMvxNativeVisibility>();
        }

        protected override object Convert(SaleRepContactViewModel value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value == null;
            var visibility = visible
                                 ? MvxVisibility.Visible
                                 : MvxVisibility.Collapsed;

            return _nativeVisiblity.ToNative(visibility);
        }
    }
}
