/*
 * Binds the Java GAServiceManager and its ServiceManager interface methods, so .NET code can fetch
 * the shared instance from the static getter and call dispatch, setDispatchPeriod and
 * updateConnectivityStatus through JNI. Each method caches its id on the first call. Each also has
 * a handler getter and a static callback that route calls from Java into a .NET override.
 * Primitive arguments go across as single JValues rather than stack arrays.
 */
using System;
using Android.Runtime;

namespace GoogleAnalyticsV2
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GAServiceManager']"
[Register ("com/google/analytics/tracking/android/GAServiceManager", DoNotGenerateAcw=true)]
public class GAServiceManager : global::Java.Lang.Object, global::GoogleAnalyticsV2.IServiceManager {
	/// <summary>
	/// Java class reference cached by the first read of class_ref and shared by every lookup in
	/// this class.
	/// </summary>
	internal static IntPtr java_class_handle;

	/// <summary>
	/// The constructor is protected, so a usable object comes from Instance or from a subclass.
	/// </summary>
	protected GAServiceManager (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/analytics/tracking/android/GAServiceManager", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (GAServiceManager); }
	}

	/// <summary>
	/// Id of the static getInstance, looked up once against class_ref.
	/// </summary>
	static IntPtr id_getInstance;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GAServiceManager']/method[@name='getInstance' and count(parameter)=0]"
	public static unsafe global::GoogleAnalyticsV2.GAServiceManager Instance {
		[Register ("getInstance", "()Lcom/google/analytics/tracking/android/GAServiceManager;", "GetGetInstanceHandler")]
		get {
			if (id_getInstance == IntPtr.Zero)
				id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/google/analytics/tracking/android/GAServiceManager;");
			try {
				// Each read calls Java again and wraps the result; the wrapper takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.GAServiceManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

#pragma warning disable 0169
	static Delegate cb_dispatch;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_dispatch;
#pragma warning restore 0169
#pragma warning disable 0169
	static Delegate cb_setDispatchPeriod_I;
#pragma warning restore 0169
#pragma warning disable 0169
	static Delegate cb_updateConnectivityStatus_Z;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_setDispatchPeriod_I;
#pragma warning restore 0169
#pragma warning disable 0169
	static IntPtr id_updateConnectivityStatus_Z;
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='GAServiceManager']/method[@name='dispatch' and count(parameter)=0]"
	[Register ("dispatch", "()V", "GetDispatchHandler")]
	public virtual unsafe void Dispatch ()
	{
		if (id_dispatch == IntPtr.Zero)
			id_dispatch = JNIEnv.GetMethodID (class_ref, "dispatch", "()V");
		try {

			// For a .NET subclass, the non-virtual call runs the Java dispatch itself, so an
			// override that calls base does not loop back through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatch);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatch", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// Creates the dispatch callback delegate on the first request and returns the same one
	/// afterwards.
	/// </summary>
	static Delegate GetDispatchHandler ()
	{
		if (cb_dispatch == null)
			cb_dispatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispatch);
		return cb_dispatch;
	}

	/// <summary>
	/// Called from Java with only the environment and the receiver, since dispatch takes no
	/// arguments.
	/// </summary>
	static void n_Dispatch (IntPtr jnienv, IntPtr native__this)
	{
		global::GoogleAnalyticsV2.GAServiceManager __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.GAServiceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Dispatch ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ServiceManager']/method[@name='setDispatchPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setDispatchPeriod", "(I)V", "GetSetDispatchPeriod_IHandler")]
	public virtual unsafe void SetDispatchPeriod (int p0)
	{
		// p0 is passed unchanged to Java's setDispatchPeriod(int), and the method id is cached on
		// first use.
		if (id_setDispatchPeriod_I == IntPtr.Zero)
			id_setDispatchPeriod_I = JNIEnv.GetMethodID (class_ref, "setDispatchPeriod", "(I)V");
		try {

			// The int travels as one JValue, because (I)V declares a single int and a void return.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDispatchPeriod_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDispatchPeriod", "(I)V"), new JValue (p0));
		} finally {
		}
	}

	static Delegate GetSetDispatchPeriod_IHandler ()
	{
		// The callback's third parameter is a plain int because Java passes primitives by value,
		// not as handles.
		if (cb_setDispatchPeriod_I == null)
			cb_setDispatchPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDispatchPeriod_I);
		return cb_setDispatchPeriod_I;
	}

	static void n_SetDispatchPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::GoogleAnalyticsV2.GAServiceManager __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.GAServiceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Forwards to the virtual method so that a .NET override receives Java's call.
		__this.SetDispatchPeriod (p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.analytics.tracking.android']/interface[@name='ServiceManager']/method[@name='updateConnectivityStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("updateConnectivityStatus", "(Z)V", "GetUpdateConnectivityStatus_ZHandler")]
	public virtual unsafe void UpdateConnectivityStatus (bool p0)
	{
		if (id_updateConnectivityStatus_Z == IntPtr.Zero)
			id_updateConnectivityStatus_Z = JNIEnv.GetMethodID (class_ref, "updateConnectivityStatus", "(Z)V");
		try {

			// The bool goes across as a JValue matching the Z (boolean) in the (Z)V signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateConnectivityStatus_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConnectivityStatus", "(Z)V"), new JValue (p0));
		} finally {
		}
	}

	static Delegate GetUpdateConnectivityStatus_ZHandler ()
	{
		// Action<IntPtr, IntPtr, bool> is used because the flag arrives directly as a value, not
		// as a handle to wrap.
		if (cb_updateConnectivityStatus_Z == null)
			cb_updateConnectivityStatus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateConnectivityStatus_Z);
		return cb_updateConnectivityStatus_Z;
	}

	static void n_UpdateConnectivityStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::GoogleAnalyticsV2.GAServiceManager __this = global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.GAServiceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Only the receiver is wrapped, borrowed without ownership; the flag is forwarded as it
		// is.
		__this.UpdateConnectivityStatus (p0);
	}

}
}
