using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Graphics;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;

namespace GoogleAnalyticsV2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ServiceManager']"
	[Register ("com/google/analytics/tracking/android/ServiceManager", "", "GoogleAnalyticsV2.IServiceManagerInvoker")]
	public interface IServiceManager : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ServiceManager']/method[@name='dispatch' and count(parameter)=0]"
		[Register ("dispatch", "()V", "GetDispatchHandler:GoogleAnalyticsV2.IServiceManagerInvoker, BRILEVO.Plugins.GoogleAnalytics.Droid")]
		void Dispatch ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ServiceManager']/method[@name='setDispatchPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDispatchPeriod", "(I)V", "GetSetDispatchPeriod_IHandler:GoogleAnalyticsV2.IServiceManagerInvoker, BRILEVO.Plugins.GoogleAnalytics.Droid")]
		void SetDispatchPeriod (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ServiceManager']/method[@name='updateConnectivityStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateConnectivityStatus", "(Z)V", "GetUpdateConnectivityStatus_ZHandler:GoogleAnalyticsV2.IServiceManagerInvoker, BRILEVO.Plugins.GoogleAnalytics.Droid")]
		void UpdateConnectivityStatus (bool p0);

	}
}
