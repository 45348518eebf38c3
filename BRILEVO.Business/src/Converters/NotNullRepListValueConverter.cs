/*
 * Maps a list of sales rep contacts to native visibility. Any non-null list, even an empty one,
 * gives Visible, and null gives Collapsed.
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
    public class NotNullRepListValueConverter : MvxValueConverter<List<SaleRepContactViewModel>>
    {
        private readonly IMvxNativeVisibility _nativeVisiblity;

        /// <summary>
        /// IMvxNativeVisibility is resolved here, so the platform must register it before this
        /// converter is constructed.
        /// </summary>
        public NotNullRepListValueConverter()
        {
            _nativeVisiblity =
                Mvx.Resolve<IMvxNativeVisibility>();
        }

        protected override object Convert(List<SaleRepContactViewModel> value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value != null;
            var visibility = visible
                                 ? MvxVisibility.Visible
                                 : MvxVisibility.Collapsed;

            return _nativeVisiblity.ToNative(visibility);
        }
    }
}
