/*
 * An MvxListView that resizes itself on every draw so its height covers all items, letting it sit
 * inside a scrolling parent without scrolling on its own.
 */
using Android.Content;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Android.Util;
using Android.Views;
using Android.Graphics;

namespace BRILEVO.Droid.CustomView
{
    public class ExpandableMvxListView : MvxListView
    {
        public static string LastFilterDate;
        public ExpandableMvxListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }
        private ViewGroup.LayoutParams _params;
        protected override void OnDraw(Canvas canvas)
        {
            if (this.GetChildAt(0) != null)
            {
                this._params = this.LayoutParameters;
                // This assumes every row is as tall as the first one: 6 items of 90 px give 540
                // px. An empty list has no child, so it keeps its layout height.
                this._params.Height = this.Count * this.GetChildAt(0).Height;
                this.LayoutParameters = this._params;
            }
            base.OnDraw(canvas);
        }
    }
}
