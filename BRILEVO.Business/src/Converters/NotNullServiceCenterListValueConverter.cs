/*
 * Maps a list of service center contacts to native visibility. A non-null list, including one with
 * zero items, is Visible, and null is Collapsed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.UI;
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Converters
{
    public class NotNullServiceCenterListValueConverter : MvxValueConverter<List<ServiceCenterContactViewModel>>
    {
        private readonly IMvxNativeVisibility _nativeVisiblity;

        /// <summary>
        /// Resolving IMvxNativeVisibility in the constructor means the platform must register it
        /// before this converter is created.
        /// </summary>
        public NotNullServiceCenterListValueConverter()
        {
            _nativeVisiblity =
                Mvx.Resolve<IMvxNativeVisibility>();
        }

        protected override object Convert(List<ServiceCenterContactViewModel> value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value != null;
            var visibility = visible
                                 ? MvxVisibility.Visible
                                 : MvxVisibility.Collapsed;

            return _nativeVisiblity.ToNative(visibility);
        }
    }
}
