// Stand-in for the Android platform services that the app's plug-ins reach: each prints what the phone
// would do or show. Google Analytics is an outside service and is not rebuilt: the views sent to it are printed.
using System;
using System.IO;
using Acr.UserDialogs;
using BRILEVO.Plugins.GoogleAnalytics;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.Plugins.Email;
using Cirrious.MvvmCross.Plugins.PhoneCall;
using Cirrious.MvvmCross.Plugins.WebBrowser;

namespace BRILEVO.DroidHost
{
    public class ConsolePlatform : IMvxTrace, IMvxGoogleAnalytics, IMvxNativeVisibility, IUserDialogs,
        IMvxPhoneCallTask, IMvxComposeEmailTask, IMvxWebBrowserTask
    {
        private readonly TextWriter _output;

        public ConsolePlatform(TextWriter output)
        {
            _output = output;
        }

        public void Trace(MvxTraceLevel level, string tag, Func<string> message)
        {
            Trace(level, tag, message());
        }

        public void Trace(MvxTraceLevel level, string tag, string message)
        {
            if (level != MvxTraceLevel.Diagnostic)
            {
                _output.WriteLine("[{0}] {1}", level.ToString().ToLowerInvariant(), message);
            }
        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            Trace(level, tag, args.Length == 0 ? message : string.Format(message, args));
        }

        public void Setup(string trackingId)
        {
        }

        public void SendView(string view)
        {
            _output.WriteLine("[analytics] " + view);
        }

        public object ToNative(MvxVisibility visibility)
        {
            // Returns the MvxVisibility value itself, unlike the Android visibility plugin, which
            // maps it to an Android ViewStates value.
            return visibility;
        }

        public void Alert(string message)
        {
            _output.WriteLine("[alert] " + message);
        }

        public void MakePhoneCall(string name, string number)
        {
            _output.WriteLine("[phone] calling {0} at {1}", name, number);
        }

        public void ComposeEmail(string to, string cc, string subject, string body, bool isHtml)
        {
            _output.WriteLine("[email] to {0}, subject \"{1}\"", to, subject);
        }

        public void ShowWebPage(string url)
        {
            _output.WriteLine("[browser] " + url);
        }
    }
}
