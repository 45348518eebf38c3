using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Graphics;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;

namespace GoogleAnalyticsV2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ExceptionParser']"
	[Register ("com/google/analytics/tracking/android/ExceptionParser", "", "GoogleAnalyticsV2.IExceptionParserInvoker")]
	public interface IExceptionParser : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ExceptionParser']/method[@name='getDescription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler:GoogleAnalyticsV2.IExceptionParserInvoker, BRILEVO.Plugins.GoogleAnalytics.Droid")]
		string GetDescription (string p0, Java.Lang.Throwable p1);

	}
}
