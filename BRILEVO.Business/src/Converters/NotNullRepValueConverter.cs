/*
 * Maps one sales rep contact to native visibility: Visible when present and Collapsed when null,
 * the opposite of IsNullRepValueConverter.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.UI;
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Converters
{
    public class NotNullRepValueConverter : MvxValueConverter<SaleRepContactViewModel>
    {
        private readonly IMvxNativeVisibility _nativeVisiblity;

        /// <summary>
        /// IMvxNativeVisibility is resolved once here and reused by Convert, so it must be
        /// registered beforehand.
        /// </summary>
        public NotNullRepValueConverter()
        {
            _nativeVisiblity =
                Mvx.Resolve<IMvxNativeVisibility>();
        }

        protected override object Convert(SaleRepContactViewModel value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value != null;
            var visibility = visible
                                 ? MvxVisibility.Visible
                                 : MvxVisibility.Collapsed;

            return _nativeVisiblity.ToNative(visibility);
        }
    }
}
