/*
 * Wraps the Java class com.google.analytics.tracking.android.GoogleAnalytics for .NET through JNI.
 * The class handle and each method ID are looked up on first use and cached in static fields, and
 * later calls reuse them. GetInstance is static; SetDebug and GetTracker are virtual, so a .NET
 * subclass may override them, and Java reaches such overrides through the n_ methods returned by
 * the registered handler getters. Returned Java objects are wrapped as GoogleAnalytics or Tracker
 * instances.
 */
using System;
using Android.Runtime;

namespace GoogleAnalyticsV2
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']"
[Register ("com/google/analytics/tracking/android/GoogleAnalytics", DoNotGenerateAcw=true)]
public class GoogleAnalytics : global::Java.Lang.Object {
	/// <summary>
	/// Stays IntPtr.Zero until class_ref first runs FindClass, which stores the found class
	/// reference here.
	/// </summary>
	internal static IntPtr java_class_handle;

	protected GoogleAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/analytics/tracking/android/GoogleAnalytics", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType let the binding base tell calls on this exact type apart
	/// from calls on a .NET subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (GoogleAnalytics); }
	}

	static IntPtr id_getInstance_Landroid_content_Context_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("getInstance", "(Landroid/content/Context;)Lcom/google/analytics/tracking/android/GoogleAnalytics;", "")]
	public static unsafe global::GoogleAnalyticsV2.GoogleAnalytics GetInstance (global::Android.Content.Context p0)
	{
		// The method ID is looked up only while the cache is zero; two threads racing here just
		// repeat the same lookup.
		if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
			id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/google/analytics/tracking/android/GoogleAnalytics;");
		try {
			// TransferLocalRef lets the wrapper take over the local reference Java returned; a
			// null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.GoogleAnalytics> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

#pragma warning disable 0169
	static Delegate cb_setDebug_Z;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_setDebug_Z;
#pragma warning restore 0169

	/// <summary>
	/// Creates the marshalling delegate once and reuses it; Java calls setDebug through it when a
	/// .NET subclass overrides SetDebug.
	/// </summary>
	static Delegate GetSetDebug_ZHandler ()
	{
		if (cb_setDebug_Z == null)
			cb_setDebug_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebug_Z);
		return cb_setDebug_Z;
	}

	/// <summary>
	/// Finds the managed wrapper for the Java object without taking its reference (DoNotTransfer),
	/// then calls the virtual SetDebug so a .NET override runs.
	/// </summary>
	static void n_SetDebug_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::GoogleAnalyticsV2.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetDebug (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='setDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
	public virtual unsafe void SetDebug (bool p0)
	{
		if (id_setDebug_Z == IntPtr.Zero)
			id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");
		try {

			// On an exact GoogleAnalytics a normal virtual Java call is enough; for a subclass, a
			// nonvirtual call to the Java method keeps the call from coming back into the managed
			// override and looping.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDebug_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebug", "(Z)V"), new JValue (p0));
		} finally {
		}
	}

#pragma warning disable 0169
	static Delegate cb_getTracker_Ljava_lang_String_;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_getTracker_Ljava_lang_String_;
#pragma warning restore 0169

	static Delegate GetGetTracker_Ljava_lang_String_Handler ()
	{
		if (cb_getTracker_Ljava_lang_String_ == null)
			cb_getTracker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTracker_Ljava_lang_String_);
		return cb_getTracker_Ljava_lang_String_;
	}

	/// <summary>
	/// The Java string argument becomes a .NET string, and the returned Tracker is handed back to
	/// Java as a new local reference.
	/// </summary>
	static IntPtr n_GetTracker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::GoogleAnalyticsV2.GoogleAnalytics __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.GoogleAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTracker (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GoogleAnalytics']/method[@name='getTracker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getTracker", "(Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;", "GetGetTracker_Ljava_lang_String_Handler")]
	public virtual unsafe global::GoogleAnalyticsV2.Tracker GetTracker (string p0)
	{
		if (id_getTracker_Ljava_lang_String_ == IntPtr.Zero)
			id_getTracker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTracker", "(Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;");
		// The .NET string is copied into a new Java string whose local reference is deleted in
		// finally, whether the call returns or throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {

			// Same split as in SetDebug: a virtual call on an exact GoogleAnalytics, a nonvirtual
			// one for a subclass.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.Tracker> (JNIEnv.CallObjectMethod  (Handle, id_getTracker_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.Tracker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTracker", "(Ljava/lang/String;)Lcom/google/analytics/tracking/android/Tracker;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
}
