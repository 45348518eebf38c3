/*
 * Binds the Java EasyTracker class and its two nested classes so .NET code can reach the shared
 * tracker and make activity lifecycle, dispatch and context calls. Static accessors call Java
 * static getters on each read and wrap the returned object. Each instance method resolves its
 * method id once, packs its arguments as JValues and calls Java. A paired handler getter and
 * static n_ callback, named in the method's Register attribute, let Java call back into a .NET
 * override. All of this state is static, filled lazily and shared by every instance.
 */
using System;
using Android.Runtime;

namespace GoogleAnalyticsV2
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker']"
[Register ("com/google/analytics/tracking/android/EasyTracker", DoNotGenerateAcw=true)]
public partial class EasyTracker : global::Java.Lang.Object {
	/// <summary>
	/// Cached Java class reference, set by the first read of class_ref and reused by every method
	/// lookup below.
	/// </summary>
	internal static IntPtr java_class_handle;

	/// <summary>
	/// The constructor is protected, so instances come from Instance or from subclasses rather than
	/// from new in other code.
	/// </summary>
	protected EasyTracker (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/analytics/tracking/android/EasyTracker", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType name the Java class and .NET type this binding maps; the
	/// methods compare GetType() with ThresholdType to choose between virtual and non-virtual
	/// calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (EasyTracker); }
	}

	/// <summary>
	/// Id of the static getInstance, resolved with GetStaticMethodID on the first read.
	/// </summary>
	static IntPtr id_getInstance;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker']/method[@name='getInstance' and count(parameter)=0]"
	public static unsafe global::GoogleAnalyticsV2.EasyTracker Instance {
		[Register ("getInstance", "()Lcom/google/analytics/tracking/android/EasyTracker;", "GetGetInstanceHandler")]
		get {
			if (id_getInstance == IntPtr.Zero)
				id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/google/analytics/tracking/android/EasyTracker;");
			try {
				// Calls the static Java getter on each read; with TransferLocalRef the returned
				// wrapper takes over the local reference the call produced.
				return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.EasyTracker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static IntPtr id_getTracker;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker']/method[@name='getTracker' and count(parameter)=0]"
	public static unsafe global::GoogleAnalyticsV2.Tracker Tracker {
		[Register ("getTracker", "()Lcom/google/analytics/tracking/android/Tracker;", "GetGetTrackerHandler")]
		get {
			if (id_getTracker == IntPtr.Zero)
				id_getTracker = JNIEnv.GetStaticMethodID (class_ref, "getTracker", "()Lcom/google/analytics/tracking/android/Tracker;");
			try {
				// Follows the same pattern as Instance, wrapping the Java Tracker returned by the
				// static getTracker.
				return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.Tracker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTracker), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Holds the delegate that Java invokes for activityStart overrides; the handler getter below
	/// builds it once.
	/// </summary>
	static Delegate cb_activityStart_Landroid_app_Activity_;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_activityStart_Landroid_app_Activity_;
#pragma warning restore 0169

	/// <summary>
	/// Named in ActivityStart's Register attribute; the runtime calls it when registering a .NET
	/// subclass that overrides ActivityStart, and every later registration reuses the cached
	/// delegate.
	/// </summary>
	static Delegate GetActivityStart_Landroid_app_Activity_Handler ()
	{
		if (cb_activityStart_Landroid_app_Activity_ == null)
			cb_activityStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActivityStart_Landroid_app_Activity_);
		return cb_activityStart_Landroid_app_Activity_;
	}

	/// <summary>
	/// Entry point from Java: the raw pointers are the JNI environment, the Java receiver and the
	/// Activity argument.
	/// </summary>
	static void n_ActivityStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer is used because Java still owns the references it passed in; the callback
		// only borrows them for the duration of the call.
		global::GoogleAnalyticsV2.EasyTracker __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.EasyTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ActivityStart (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker']/method[@name='activityStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
	[Register ("activityStart", "(Landroid/app/Activity;)V", "GetActivityStart_Landroid_app_Activity_Handler")]
	public virtual unsafe void ActivityStart (global::Android.App.Activity p0)
	{
		if (id_activityStart_Landroid_app_Activity_ == IntPtr.Zero)
			id_activityStart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "activityStart", "(Landroid/app/Activity;)V");
		try {
			// One JValue for the single Activity argument, matching the (Landroid/app/Activity;)V
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// For an EasyTracker itself a virtual call is enough. For a .NET subclass, the
			// non-virtual call targets the Java implementation directly, so a subclass override
			// that calls base does not bounce back into itself through the Java wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_activityStart_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activityStart", "(Landroid/app/Activity;)V"), __args);
		} finally {
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Delegate and method id for activityStop, filled lazily like the activityStart pair above.
	/// </summary>
	static Delegate cb_activityStop_Landroid_app_Activity_;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_activityStop_Landroid_app_Activity_;
#pragma warning restore 0169

	static Delegate GetActivityStop_Landroid_app_Activity_Handler ()
	{
		if (cb_activityStop_Landroid_app_Activity_ == null)
			cb_activityStop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActivityStop_Landroid_app_Activity_);
		return cb_activityStop_Landroid_app_Activity_;
	}

	/// <summary>
	/// Java-to-.NET bridge for activityStop, wrapping the receiver and the Activity without taking
	/// ownership of their references.
	/// </summary>
	static void n_ActivityStop_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::GoogleAnalyticsV2.EasyTracker __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.EasyTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ActivityStop (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker']/method[@name='activityStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
	[Register ("activityStop", "(Landroid/app/Activity;)V", "GetActivityStop_Landroid_app_Activity_Handler")]
	public virtual unsafe void ActivityStop (global::Android.App.Activity p0)
	{
		if (id_activityStop_Landroid_app_Activity_ == IntPtr.Zero)
			id_activityStop_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "activityStop", "(Landroid/app/Activity;)V");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Same dispatch choice as ActivityStart: the cached id for the exact type, and a
			// freshly looked-up non-virtual id for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_activityStop_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activityStop", "(Landroid/app/Activity;)V"), __args);
		} finally {
		}
	}

#pragma warning disable 0169
	static Delegate cb_dispatch;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_dispatch;
#pragma warning restore 0169

	static Delegate GetDispatchHandler ()
	{
		// Action<IntPtr, IntPtr> fits because dispatch takes no arguments, so only the JNI
		// environment and the receiver arrive.
		if (cb_dispatch == null)
			cb_dispatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispatch);
		return cb_dispatch;
	}

	static void n_Dispatch (IntPtr jnienv, IntPtr native__this)
	{
		global::GoogleAnalyticsV2.EasyTracker __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.EasyTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Dispatch ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker']/method[@name='dispatch' and count(parameter)=0]"
	[Register ("dispatch", "()V", "GetDispatchHandler")]
	public virtual unsafe void Dispatch ()
	{
		if (id_dispatch == IntPtr.Zero)
			id_dispatch = JNIEnv.GetMethodID (class_ref, "dispatch", "()V");
		try {

			// No argument array is built because the Java dispatch()V signature has no parameters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatch);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatch", "()V"));
		} finally {
		}
	}

#pragma warning disable 0169
	static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_setContext_Landroid_content_Context_;
#pragma warning restore 0169

	static Delegate GetSetContext_Landroid_content_Context_Handler ()
	{
		if (cb_setContext_Landroid_content_Context_ == null)
			cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
		return cb_setContext_Landroid_content_Context_;
	}

	/// <summary>
	/// Wraps the incoming Context without owning it and forwards it to the virtual SetContext, so
	/// any override runs.
	/// </summary>
	static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::GoogleAnalyticsV2.EasyTracker __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.EasyTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetContext (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker']/method[@name='setContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
	public virtual unsafe void SetContext (global::Android.Content.Context p0)
	{
		// Lazily caches the setContext(Context) method id, which all EasyTracker instances share.
		if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
			id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setContext_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContext", "(Landroid/content/Context;)V"), __args);
		} finally {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker$NoopTracker']"
	[Register ("com/google/analytics/tracking/android/EasyTracker$NoopTracker", DoNotGenerateAcw=true)]
	public class NoopTracker : global::GoogleAnalyticsV2.Tracker {

		/// <summary>
		/// Only a handle constructor is declared here; everything else is inherited from Tracker.
		/// </summary>
		protected NoopTracker (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker$NotInForegroundTimerTask']"
	[Register ("com/google/analytics/tracking/android/EasyTracker$NotInForegroundTimerTask", DoNotGenerateAcw=true)]
	public class NotInForegroundTimerTask : global::Java.Util.TimerTask {
		/// <summary>
		/// This is a separate cache from EasyTracker's own, because this nested Java class has its
		/// own class name with a $ separator.
		/// </summary>
		internal static IntPtr java_class_handle;

		protected NotInForegroundTimerTask (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/EasyTracker$NotInForegroundTimerTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in Run to decide whether a .NET subclass is calling.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EasyTracker.NotInForegroundTimerTask); }
		}

#pragma warning disable 0169
		static Delegate cb_run;
#pragma warning restore 0169

		/// <summary>
		/// Builds the run callback delegate once; Action&lt;IntPtr, IntPtr&gt; fits the no-argument
		/// run()V.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Lets Java's call to run reach a .NET override of Run on the wrapped timer task.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::GoogleAnalyticsV2.EasyTracker.NotInForegroundTimerTask __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.EasyTracker.NotInForegroundTimerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}

#pragma warning disable 0169
		static IntPtr id_run;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='EasyTracker$NotInForegroundTimerTask']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {

				// A .NET subclass gets a non-virtual call, so base.Run reaches the Java TimerTask
				// code instead of looping through the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

	}
}

}
