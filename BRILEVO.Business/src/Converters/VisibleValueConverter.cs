/*
 * Maps a boolean to native visibility: Visible when true and Collapsed when false.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.UI;

namespace BRILEVO.Business.Converters
{
    public class VisibleValueConverter : MvxValueConverter<bool>
    {
        private readonly IMvxNativeVisibility _nativeVisiblity;

        /// <summary>
        /// Resolves the native mapper once per instance, so IMvxNativeVisibility must be registered
        /// in the Mvx container before a converter is created.
        /// </summary>
        public VisibleValueConverter()
        {
            _nativeVisiblity =
                Mvx.Resolve<IMvxNativeVisibility>();
        }

        protected override object Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var visibility = value
                                 ? MvxVisibility.Visible
                                 : MvxVisibility.Collapsed;

            // ToNative turns the shared MvxVisibility value into the platform's own visibility
            // type, which is what the bound view property expects.
            return _nativeVisiblity.ToNative(visibility);
        }
    }
}
