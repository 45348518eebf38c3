/*
 * Binds the Java ExceptionReporter, an uncaught-exception handler, so .NET code can read or
 * replace its exception parser and pass uncaught exceptions to it through JNI. The ExceptionParser
 * property maps to the Java getter and setter, and UncaughtException forwards a thread and a
 * throwable. Every member also has a static callback that Java uses to reach a .NET override. All
 * method ids and delegates sit in static fields that are filled on first use.
 */
using System;
using Android.Runtime;

namespace GoogleAnalyticsV2
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='ExceptionReporter']"
[Register ("com/google/analytics/tracking/android/ExceptionReporter", DoNotGenerateAcw=true)]
public partial class ExceptionReporter : global::Java.Lang.Object, global::Java.Lang.Thread.IUncaughtExceptionHandler {
	/// <summary>
	/// Cached Java class reference for ExceptionReporter, set on the first read of class_ref.
	/// </summary>
	internal static IntPtr java_class_handle;

	/// <summary>
	/// Only handle-based construction is declared here; each instance wraps a Java object made
	/// elsewhere.
	/// </summary>
	protected ExceptionReporter (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/analytics/tracking/android/ExceptionReporter", ref java_class_handle);
		}
	}

	/// <summary>
	/// The Java class this binding maps to, used when the Java implementation is called
	/// non-virtually.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Each member uses this to tell a plain ExceptionReporter from a .NET subclass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (ExceptionReporter); }
	}

	static IntPtr id_ctor_Lcom_google_analytics_tracking_android_Tracker_Lcom_google_analytics_tracking_android_ServiceManager_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_;

#pragma warning disable 0169
	static Delegate cb_getExceptionParser;
#pragma warning restore 0169
#pragma warning disable 0169
	static Delegate cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_getExceptionParser;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='ExceptionReporter']/method[@name='getExceptionParser' and count(parameter)=0]"
	public virtual unsafe global::GoogleAnalyticsV2.IExceptionParser ExceptionParser {
		// The getter returns the Java parser wrapped as IExceptionParser, and that wrapper takes
		// over the local reference the call returns.
		[Register ("getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;", "GetGetExceptionParserHandler")]
		get {
			if (id_getExceptionParser == IntPtr.Zero)
				id_getExceptionParser = JNIEnv.GetMethodID (class_ref, "getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;");
			try {

				// Uses a virtual call for the exact type and a non-virtual one for subclasses, so
				// a getter override that calls base does not recurse through Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.IExceptionParser> (JNIEnv.CallObjectMethod  (Handle, id_getExceptionParser), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.IExceptionParser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V", "GetSetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_Handler")]
		set {
			// The setter has its own cached method id, separate from the getter's.
			if (id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ == IntPtr.Zero)
				id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ = JNIEnv.GetMethodID (class_ref, "setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// value is the new parser, passed as the single object argument of
				// setExceptionParser.
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Returns a Func rather than an Action because the Java getter hands an object handle back to
	/// its caller.
	/// </summary>
	static Delegate GetGetExceptionParserHandler ()
	{
		if (cb_getExceptionParser == null)
			cb_getExceptionParser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionParser);
		return cb_getExceptionParser;
	}

	/// <summary>
	/// A Java call to getExceptionParser on a .NET subclass lands here and reads the managed
	/// property.
	/// </summary>
	static IntPtr n_GetExceptionParser (IntPtr jnienv, IntPtr native__this)
	{
		global::GoogleAnalyticsV2.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle turns the managed parser into a local reference that Java receives as
		// the return value.
		return JNIEnv.ToLocalJniHandle (__this.ExceptionParser);
	}

	static Delegate GetSetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_Handler ()
	{
		if (cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ == null)
			cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_);
		return cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
	}

	/// <summary>
	/// Bridge for Java's setExceptionParser: both pointers are borrowed, then the managed setter
	/// runs, so a property override sees the new parser.
	/// </summary>
	static void n_SetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::GoogleAnalyticsV2.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The incoming parser handle is wrapped as IExceptionParser, and a zero handle gives null.
		global::GoogleAnalyticsV2.IExceptionParser p0 = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.IExceptionParser> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ExceptionParser = p0;
	}

#pragma warning disable 0169
	static Delegate cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
#pragma warning restore 0169

	/// <summary>
	/// The callback takes four pointer parameters: the JNI environment, the receiver, the Thread
	/// and the Throwable.
	/// </summary>
	static Delegate GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
	{
		if (cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
			cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_);
		return cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
	}

	/// <summary>
	/// Wraps the thread and the throwable without taking ownership and calls the virtual
	/// UncaughtException.
	/// </summary>
	static void n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::GoogleAnalyticsV2.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Thread p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.UncaughtException (p0, p1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='ExceptionReporter']/method[@name='uncaughtException' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
	[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler")]
	public virtual unsafe void UncaughtException (global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1)
	{
		// The id is resolved once against class_ref and reused for every later uncaught exception.
		if (id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V");
		try {
			// Two stack slots in signature order, Thread then Throwable.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Same virtual/non-virtual choice as the other members; the subclass path looks up the
			// id on ThresholdClass on each call instead of using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V"), __args);
		} finally {
		}
	}

}
}
