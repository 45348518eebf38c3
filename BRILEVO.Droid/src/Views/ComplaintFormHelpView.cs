/*
 * Shows complaint form help in a WebView with zoom turned off, using an HTML string from
 * ComplaintFormHelpViewModel instead of a file. A nested WebViewClient catches link taps. Web
 * links go to the view model's OpenWebSiteCommand, phone and mail links go to whichever app
 * handles them, and any other URL loads inside the WebView.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using BRILEVO.Business.ViewModels;
using Cirrious.CrossCore;

namespace BRILEVO.Droid.Views
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ComplaintFormHelpView : BaseActivityView
    {
        public ComplaintFormHelpView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ComplaintFormHelpView);

            var htmlToLoad = ((ComplaintFormHelpViewModel) ViewModel).HtmlContent;
            var webview = (WebView) FindViewById(Resource.Id.webComplaintFormHelp);
            webview.Settings.BuiltInZoomControls = false;
            webview.Settings.DisplayZoomControls = false;
            webview.Settings.SetSupportZoom(false);
            webview.SetFitsSystemWindows(true);
            // The client gets the application context and the same view model instance the HTML
            // came from, so its command acts on this screen's view model.
            webview.SetWebViewClient(new CustomWebView(ApplicationContext,
                (ComplaintFormHelpViewModel) ViewModel));
            webview.LoadData(htmlToLoad, "text/html", "utf-8");
        }

        public class CustomWebView : WebViewClient
        {
            private readonly Context _applicationContext;
            private readonly ComplaintFormHelpViewModel _viewModel;

            public CustomWebView(Context applicationContext, ComplaintFormHelpViewModel viewModel)
            {
                _applicationContext = applicationContext;
                _viewModel = viewModel;
            }

            /// <summary>
            /// Returning true tells the WebView that the URL was handled here and must not be
            /// loaded in place. Returning false lets the WebView navigate normally.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // Matching uses Contains and this check runs first, so any URL with "http:" or
                // "https:" anywhere in it goes to the web command.
                if (url.Contains("http:") || url.Contains("https:"))
                {
                    _viewModel.OpenWebSiteCommand.Execute(url);
                    return true;
                }

                if (url.Contains("tel:") || url.Contains("mailto:"))
                {
                    var uri = Android.Net.Uri.Parse(url);
                    var intent = new Intent(Intent.ActionView, uri);
                    // NewTask is required because the activity is started from the application
                    // context, not from an activity.
                    intent.SetFlags(ActivityFlags.NewTask);
                    _applicationContext.StartActivity(intent);
                    return true;
                }

                return false;
            }
        }
    }
}
