/*
 * Maps one service center contact to native visibility: Visible when it is non-null and Collapsed
 * when it is null.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.UI;
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Converters
{
    public class NotNullServiceCenterValueConverter : MvxValueConverter<ServiceCenterContactViewModel>
    {
        private readonly IMvxNativeVisibility _nativeVisiblity;

        /// <summary>
        /// The native visibility service is resolved once here and reused by every conversion, so
        /// it must already be registered.
        /// </summary>
        public NotNullServiceCenterValueConverter()
        {
            _nativeVisiblity =
                Mvx.Resolve<IMvxNativeVisibility>();
        }

        protected override object Convert(ServiceCenterContactViewModel value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value != null;
            var visibility = visible
                                 ? MvxVisibility.Visible
                                 : MvxVisibility.Collapsed;

            return _nativeVisiblity.ToNative(visibility);
        }
    }
}
