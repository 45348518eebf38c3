/*
 * Maps drop-down options to their captions, so a spinner whose selected item is bound to a caption
 * finds that caption among its items and writes the chosen caption back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cirrious.CrossCore.Converters;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.Converters
{
    public class DropDownCaptionsValueConverter : MvxValueConverter<List<DropDownOption>>
    {
        protected override object Convert(List<DropDownOption> value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Select(x => x.Caption).ToList();
        }
    }
}
