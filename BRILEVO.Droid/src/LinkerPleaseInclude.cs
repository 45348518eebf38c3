/*
 * Each method references a widget event or property that MvvmCross bindings reach only by
 * reflection, so the Xamarin linker keeps those members. The bodies do not need to make sense when
 * run.
 */
using System.Collections.Specialized;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.ViewModels;

namespace BRILEVO.Droid
{
    public class LinkerPleaseInclude
    {
        public void Include(Button button)
        {
            // This keeps Button.Click and the Text getter and setter used by bindings.
            button.Click += (s, e) => button.Text = button.Text + "";
        }

        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += (sender, args) => checkBox.Checked = !checkBox.Checked;
        }

        public void Include(View view)
        {
            view.Click += (s, e) => view.ContentDescription = view.ContentDescription + "";
        }

        public void Include(TextView text)
        {
            // This keeps TextChanged, Text and Hint, which two-way text bindings use.
            text.TextChanged += (sender, args) => text.Text = "" + text.Text;
            text.Hint = "" + text.Hint;
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) => cb.Checked = !cb.Checked;
        }

        public void Include(SeekBar sb)
        {
            // This keeps ProgressChanged and Progress for SeekBar bindings.
            sb.ProgressChanged += (sender, args) => sb.Progress = sb.Progress + 1;
        }

        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += (s, e) =>
            {
                // The format call exists only to touch every NotifyCollectionChangedEventArgs
                // property that list adapters read.
                var test = string.Format("{0}{1}{2}{3}{4}", e.Action, e.NewItems, e.NewStartingIndex, e.OldItems, e.OldStartingIndex);
            };
        }

        public void Include(IMvxCommand command)
        {
            // This keeps CanExecuteChanged, CanExecute and Execute, which command bindings call.
            command.CanExecuteChanged += (s, e) =>
            {
                if (command.CanExecute(null))
                {
                    command.Execute(null);
                }
            };
        }

        public void IncludeClick(View view)
        {
            view.Click += (s, e) => { };
        }

        public void IncludeVisibility(View view)
        {
            // This keeps the Visibility getter and setter for the Visibility plugin's bindings.
            view.Visibility = view.Visibility + 1;
        }

        public void IncludeRelativeLayout(RelativeLayout relative)
        {
            relative.Visibility = ViewStates.Visible;
        }

        public void IncludeSpinner(MvxSpinner spinner)
        {
            // This keeps MvxSpinner from being removed when a layout is its only user.
            spinner.Notify();
        }
    }
}
