/*
 * Binds the Java analytics Tracker class and its nested SimpleModel class to .NET so that calls
 * can run in both directions. Outgoing managed calls go through JNI: each member looks up and
 * caches the Java class and its method ID on first use, then invokes the Java peer through Handle.
 * It makes a virtual call when the instance is exactly this type and a nonvirtual call when it is
 * a managed subclass. Incoming Java calls reach static n_ methods through lazily built cb_
 * delegates named by the Register attributes. Those methods unwrap JNI handles into managed values
 * and forward to the managed member. All caches are static, shared by every instance, and filled
 * on first use, so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Runtime.CompilerServices;

using Android.Runtime;

namespace GoogleAnalyticsV2
{
	[global::Android.Runtime.RegisterAttribute ("com/google/analytics/tracking/android/Tracker", DoNotGenerateAcw=true)]
	public partial class Tracker : global::Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java Tracker class. It starts as IntPtr.Zero and is filled in by
		/// JNIEnv.FindClass through the ref argument in class_ref the first time that property is
		/// read. Every method-ID lookup and nonvirtual call in Tracker goes through it, so all
		/// instances share the one lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each cb_ field caches the delegate handed to Java for one overridable member. Its paired
		/// id_ field caches that member's JNI method ID. The suffix spells out the JNI parameter
		/// signature: getAppId has no suffix because it takes no arguments, and setAppId ends in
		/// Ljava_lang_String_ because it takes one java.lang.String.
		/// </summary>
		static Delegate cb_getAppId;
		
		static Delegate cb_setAppId_Ljava_lang_String_;
		
		/// <summary>
		/// Method ID for getAppId, resolved once against class_ref the first time AppId is read.
		/// IntPtr.Zero means it has not been resolved yet. Only the exact-type path of the getter
		/// uses it.
		/// </summary>
		internal static IntPtr id_getAppId;

		internal static IntPtr id_setAppId_Ljava_lang_String_;
		static Delegate cb_getAppInstallerId;
		
		static Delegate cb_setAppInstallerId_Ljava_lang_String_;
		
		internal static IntPtr id_getAppInstallerId;

		internal static IntPtr id_setAppInstallerId_Ljava_lang_String_;
		/// <summary>
		/// The ExceptionParser pair carries the fully qualified Java interface name in its suffix.
		/// The slashes of com/google/analytics/tracking/android/ExceptionParser become underscores
		/// because a C# identifier cannot contain them.
		/// </summary>
		static Delegate cb_getExceptionParser;
		
		static Delegate cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
		
		internal static IntPtr id_getExceptionParser;

		internal static IntPtr id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
		/// <summary>
		/// Only a getter pair is declared for isAnonymizeIpEnabled. The value is written through
		/// setAnonymizeIp, whose cb_ and id_ fields sit further down with the other setters.
		/// </summary>
		static Delegate cb_isAnonymizeIpEnabled;
		
		internal static IntPtr id_isAnonymizeIpEnabled;
		static Delegate cb_getSampleRate;
		
		/// <summary>
		/// The trailing D is the JNI code for a primitive double. setSampleRate therefore receives
		/// its value by value, with no wrapper object or handle to convert.
		/// </summary>
		static Delegate cb_setSampleRate_D;
		internal static IntPtr id_getSampleRate;

		internal static IntPtr id_setSampleRate_D;
		/// <summary>
		/// No setter pair is declared for the tracking ID, so Java can only read it through this
		/// getter path.
		/// </summary>
		static Delegate cb_getTrackingId;
		internal static IntPtr id_getTrackingId;

		static Delegate cb_isUseSecure;
		
		/// <summary>
		/// Z is the JNI code for boolean. The managed side uses bool both for the isUseSecure
		/// result and for the setUseSecure argument.
		/// </summary>
		static Delegate cb_setUseSecure_Z;
		
		internal static IntPtr id_isUseSecure;

		internal static IntPtr id_setUseSecure_Z;
		static Delegate cb_close;
		internal static IntPtr id_close;

		/// <summary>
		/// The last parameter here is the boxed java.lang.Long rather than a primitive long. It
		/// therefore crosses JNI as an object handle and is unwrapped to Java.Lang.Long, not to a
		/// .NET long.
		/// </summary>
		static Delegate cb_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		internal static IntPtr id_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		static Delegate cb_constructException_Ljava_lang_String_Z;
		internal static IntPtr id_constructException_Ljava_lang_String_Z;

		static Delegate cb_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z;
		internal static IntPtr id_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z;

		static Delegate cb_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The J between the first and second String marks a primitive long. The full order is
		/// (String, long, String, String). Contrast this with the boxed Long in the event
		/// signatures above.
		/// </summary>
		static Delegate cb_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;

		static Delegate cb_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_;
		internal static IntPtr id_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_;

		static Delegate cb_get_Ljava_lang_String_;
		internal static IntPtr id_get_Ljava_lang_String_;

		static Delegate cb_send_Ljava_lang_String_Ljava_util_Map_;
		internal static IntPtr id_send_Ljava_lang_String_Ljava_util_Map_;

		static Delegate cb_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		internal static IntPtr id_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;

		static Delegate cb_sendException_Ljava_lang_String_Z;
		internal static IntPtr id_sendException_Ljava_lang_String_Z;

		static Delegate cb_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z;
		internal static IntPtr id_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z;

		static Delegate cb_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;

		static Delegate cb_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_;
		internal static IntPtr id_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_;

		static Delegate cb_sendView;
		internal static IntPtr id_sendView;

		static Delegate cb_sendView_Ljava_lang_String_;
		internal static IntPtr id_sendView_Ljava_lang_String_;

		static Delegate cb_set_Ljava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_set_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_setAnonymizeIp_Z;
		internal static IntPtr id_setAnonymizeIp_Z;

		static Delegate cb_setAppName_Ljava_lang_String_;
		internal static IntPtr id_setAppName_Ljava_lang_String_;

		static Delegate cb_setAppScreen_Ljava_lang_String_;
		internal static IntPtr id_setAppScreen_Ljava_lang_String_;

		static Delegate cb_setAppVersion_Ljava_lang_String_;
		internal static IntPtr id_setAppVersion_Ljava_lang_String_;

		static Delegate cb_setCampaign_Ljava_lang_String_;
		internal static IntPtr id_setCampaign_Ljava_lang_String_;

		static Delegate cb_setCustomDimension_ILjava_lang_String_;
		internal static IntPtr id_setCustomDimension_ILjava_lang_String_;

		/// <summary>
		/// Takes two java.util.Map arguments. n_SetCustomDimensionsAndMetrics unwraps them as an
		/// Integer-to-String dictionary and an Integer-to-Long dictionary.
		/// </summary>
		static Delegate cb_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_;
		internal static IntPtr id_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_;

		static Delegate cb_setCustomMetric_ILjava_lang_Long_;
		internal static IntPtr id_setCustomMetric_ILjava_lang_Long_;

		static Delegate cb_setReferrer_Ljava_lang_String_;
		internal static IntPtr id_setReferrer_Ljava_lang_String_;

		static Delegate cb_setStartSession_Z;
		internal static IntPtr id_setStartSession_Z;

		static Delegate cb_setThrottlingEnabled_Z;
		internal static IntPtr id_setThrottlingEnabled_Z;

		/// <summary>
		/// The track* pairs repeat the parameter shapes of the send* pairs above them, member for
		/// member. Their JNI suffixes match and their n_ methods perform identical conversions.
		/// </summary>
		static Delegate cb_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		internal static IntPtr id_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;

		static Delegate cb_trackException_Ljava_lang_String_Z;
		internal static IntPtr id_trackException_Ljava_lang_String_Z;

		static Delegate cb_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z;
		internal static IntPtr id_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z;

		static Delegate cb_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;

		static Delegate cb_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_;
		internal static IntPtr id_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_;

		static Delegate cb_trackView;
		internal static IntPtr id_trackView;

		static Delegate cb_trackView_Ljava_lang_String_;
		internal static IntPtr id_trackView_Ljava_lang_String_;
		/// <summary>
		/// Wraps an existing Java Tracker reference. The transfer argument tells the base class
		/// whether this wrapper takes over that reference and must release it, or only borrows it.
		/// GetObject uses a constructor of this shape when it meets a Java object that has no
		/// managed wrapper yet.
		/// </summary>
		protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {} 
			
		/// <summary>
		/// Resolves the Java class lazily. FindClass writes the class reference into
		/// java_class_handle on the first call and returns the cached value afterwards, so the
		/// class name is looked up only once per process.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/Tracker", ref java_class_handle); 
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations the nonvirtual call paths invoke when
		/// this object is an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this against GetType(). If they are equal, the object is a plain
		/// Tracker and a normal virtual JNI call is used. Any other type is a managed subclass, and
		/// the call goes nonvirtually to the Tracker class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Tracker); }
		}

		/// <summary>
		/// Returns the delegate that Java calls when a managed subclass overrides getAppId. The
		/// Register attribute on AppId names this method, which lets the runtime find it. The
		/// delegate is created once and kept in cb_getAppId, so later registrations reuse the same
		/// instance. JNINativeWrapper.CreateDelegate wraps n_GetAppId so that managed exceptions go
		/// to the runtime's exception handling rather than escaping into Java frames.
		/// </summary>
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppId);
			return cb_getAppId;
		}

		/// <summary>
		/// Entry point from Java for getAppId on a subclass's peer. The this handle is borrowed
		/// (DoNotTransfer) because JNI owns argument references for the duration of the call, and
		/// it resolves to the existing managed wrapper. The managed AppId result becomes a new
		/// local Java string, which JNI returns to the Java caller.
		/// </summary>
		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppId);
		}

		static Delegate GetSetAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppId_Ljava_lang_String_ == null)
				cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppId_Ljava_lang_String_);
			return cb_setAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for setAppId. The incoming string handle is also borrowed: its text is
		/// copied into a .NET string and then assigned to AppId, so a managed override decides what
		/// happens with the value.
		/// </summary>
		static void n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppId = p0;
		}
		
		/// <summary>
		/// Reads the app ID from the Java tracker. Because the property is virtual, a managed
		/// subclass can override it, and Java calls to getAppId on that subclass's peer then come
		/// back through n_GetAppId.
		/// </summary>
		public virtual unsafe string AppId {
			[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				// The method ID is resolved against class_ref rather than the runtime class of the
				// object. It therefore identifies Tracker's declaration and stays valid for every
				// subclass instance.
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				try {
					// For a plain Tracker, a virtual call is correct. For a managed subclass, a
					// virtual call would dispatch to the Java override in the subclass's peer,
					// which calls back into the managed override. If that override called
					// base.AppId, the cycle would never end. The nonvirtual call on ThresholdClass
					// runs Tracker's own Java code instead. GetString takes the returned local
					// reference with TransferLocalRef and releases it after copying the text.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as GetGetAppIdHandler, here for getAppInstallerId.
		/// AppInstallerId's Register attribute names this method.
		/// </summary>
		static Delegate GetGetAppInstallerIdHandler ()
		{
			if (cb_getAppInstallerId == null)
				cb_getAppInstallerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppInstallerId);
			return cb_getAppInstallerId;
		}

		/// <summary>
		/// Borrows the this handle and returns the managed AppInstallerId to Java as a fresh local
		/// string reference, exactly as n_GetAppId does.
		/// </summary>
		static IntPtr n_GetAppInstallerId (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppInstallerId);
		}

		static Delegate GetSetAppInstallerId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppInstallerId_Ljava_lang_String_ == null)
				cb_setAppInstallerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppInstallerId_Ljava_lang_String_);
			return cb_setAppInstallerId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a .NET string before assigning it to
		/// AppInstallerId. The borrowed handle is not kept beyond this call.
		/// </summary>
		static void n_SetAppInstallerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppInstallerId = p0;
		}
		
		/// <summary>
		/// The read path mirrors AppId. Plain instances use the cached method ID. Subclass
		/// instances repeat the GetMethodID lookup on ThresholdClass on every read, because that
		/// branch never stores its result.
		/// </summary>
		public virtual unsafe string AppInstallerId {
			[Register ("getAppInstallerId", "()Ljava/lang/String;", "GetGetAppInstallerIdHandler")]
			get {
				if (id_getAppInstallerId == IntPtr.Zero)
					id_getAppInstallerId = JNIEnv.GetMethodID (class_ref, "getAppInstallerId", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppInstallerId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppInstallerId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppInstallerId", "(Ljava/lang/String;)V", "GetSetAppInstallerId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppInstallerId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppInstallerId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppInstallerId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppInstallerId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppInstallerId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetExceptionParserHandler ()
		{
			if (cb_getExceptionParser == null)
				cb_getExceptionParser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionParser);
			return cb_getExceptionParser;
		}

		/// <summary>
		/// Returns the managed parser to Java as a local reference to its Java peer, produced by
		/// ToLocalJniHandle. It does not create a new string as the string getters do.
		/// </summary>
		static IntPtr n_GetExceptionParser (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExceptionParser);
		}

		static Delegate GetSetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_Handler ()
		{
			if (cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ == null)
				cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_);
			return cb_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_;
		}

		/// <summary>
		/// The incoming parser handle is wrapped as IExceptionParser through GetObject. A Java
		/// object implementing the ExceptionParser interface can therefore be passed to the managed
		/// setter even if it was never created from .NET.
		/// </summary>
		static void n_SetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GoogleAnalyticsV2.IExceptionParser p0 = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.IExceptionParser> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExceptionParser = p0;
		}
		
		/// <summary>
		/// The property type is an interface, so the getter wraps whatever Java object comes back
		/// with GetObject&lt;IExceptionParser&gt;. It takes over the returned local reference
		/// (TransferLocalRef), so the caller has nothing to release.
		/// </summary>
		public virtual unsafe GoogleAnalyticsV2.IExceptionParser ExceptionParser {
			[Register ("getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;", "GetGetExceptionParserHandler")]
			get {
				if (id_getExceptionParser == IntPtr.Zero)
					id_getExceptionParser = JNIEnv.GetMethodID (class_ref, "getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.IExceptionParser> (JNIEnv.CallObjectMethod  (Handle, id_getExceptionParser), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.IExceptionParser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExceptionParser", "()Lcom/google/analytics/tracking/android/ExceptionParser;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V", "GetSetExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_Handler")]
			set {
				if (id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ == IntPtr.Zero)
					id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_ = JNIEnv.GetMethodID (class_ref, "setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExceptionParser_Lcom_google_analytics_tracking_android_ExceptionParser_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExceptionParser", "(Lcom/google/analytics/tracking/android/ExceptionParser;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the callback for isAnonymizeIpEnabled once. The delegate returns bool, matching
		/// the Z return code.
		/// </summary>
		static Delegate GetIsAnonymizeIpEnabledHandler ()
		{
			if (cb_isAnonymizeIpEnabled == null)
				cb_isAnonymizeIpEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnonymizeIpEnabled);
			return cb_isAnonymizeIpEnabled;
		}

		/// <summary>
		/// Java's boolean return value maps directly to bool, so only the this handle needs
		/// unwrapping and no reference is created for the result.
		/// </summary>
		static bool n_IsAnonymizeIpEnabled (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnonymizeIpEnabled;
		}
		
		/// <summary>
		/// Virtual, so a subclass can report its own value. Java calls to isAnonymizeIpEnabled on a
		/// subclass's peer arrive through n_IsAnonymizeIpEnabled.
		/// </summary>
		public virtual unsafe bool IsAnonymizeIpEnabled {
			[Register ("isAnonymizeIpEnabled", "()Z", "GetIsAnonymizeIpEnabledHandler")]
			get {
				if (id_isAnonymizeIpEnabled == IntPtr.Zero)
					id_isAnonymizeIpEnabled = JNIEnv.GetMethodID (class_ref, "isAnonymizeIpEnabled", "()Z");
				try {
					// CallBooleanMethod returns a bool directly. Unlike the string getters, this
					// path has no local reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAnonymizeIpEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAnonymizeIpEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getSampleRate; its Func returns double to match the D return code in the
		/// signature.
		/// </summary>
		static Delegate GetGetSampleRateHandler ()
		{
			if (cb_getSampleRate == null)
				cb_getSampleRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSampleRate);
			return cb_getSampleRate;
		}

		/// <summary>
		/// A primitive double is returned by value, so nothing has to be converted on the way back
		/// to Java.
		/// </summary>
		static double n_GetSampleRate (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleRate;
		}

		/// <summary>
		/// Setter delegate for setSampleRate; the Action's third type argument is the double value
		/// itself, not a handle.
		/// </summary>
		static Delegate GetSetSampleRate_DHandler ()
		{
			if (cb_setSampleRate_D == null)
				cb_setSampleRate_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetSampleRate_D);
			return cb_setSampleRate_D;
		}

		/// <summary>
		/// The rate arrives by value as p0. Only the this handle needs unwrapping before the rate
		/// is assigned to SampleRate.
		/// </summary>
		static void n_SetSampleRate_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleRate = p0;
		}
		
		/// <summary>
		/// Reads the sample rate as a Java double through CallDoubleMethod or its nonvirtual form.
		/// The setter pair above lets Java push a new value into a managed override.
		/// </summary>
		public virtual unsafe double SampleRate {
			[Register ("getSampleRate", "()D", "GetGetSampleRateHandler")]
			get {
				if (id_getSampleRate == IntPtr.Zero)
					id_getSampleRate = JNIEnv.GetMethodID (class_ref, "getSampleRate", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getSampleRate);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleRate", "()D"));
				} finally {
				}
			}
			[Register ("setSampleRate", "(D)V", "GetSetSampleRate_DHandler")]
			set {
				if (id_setSampleRate_D == IntPtr.Zero)
					id_setSampleRate_D = JNIEnv.GetMethodID (class_ref, "setSampleRate", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSampleRate_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleRate", "(D)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy delegate for getTrackingId; like the other string getters, its Func returns the
		/// IntPtr of a Java string.
		/// </summary>
		static Delegate GetGetTrackingIdHandler ()
		{
			if (cb_getTrackingId == null)
				cb_getTrackingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingId);
			return cb_getTrackingId;
		}

		/// <summary>
		/// Converts the managed TrackingId into a new Java string local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetTrackingId (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TrackingId);
		}
		
		/// <summary>
		/// Reads the tracking ID from the Java peer. The result reference is consumed by GetString
		/// with TransferLocalRef, so it is released after its text is copied.
		/// </summary>
		public virtual unsafe string TrackingId {
			[Register ("getTrackingId", "()Ljava/lang/String;", "GetGetTrackingIdHandler")]
			get {
				if (id_getTrackingId == IntPtr.Zero)
					id_getTrackingId = JNIEnv.GetMethodID (class_ref, "getTrackingId", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrackingId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackingId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java getter is named isUseSecure while the managed property is named UseSecure. The
		/// Register attribute carries the Java name and signature, so the two names do not have to
		/// match.
		/// </summary>
		static Delegate GetIsUseSecureHandler ()
		{
			if (cb_isUseSecure == null)
				cb_isUseSecure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseSecure);
			return cb_isUseSecure;
		}

		/// <summary>
		/// Returns the managed UseSecure value to Java as a primitive boolean.
		/// </summary>
		static bool n_IsUseSecure (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseSecure;
		}

		static Delegate GetSetUseSecure_ZHandler ()
		{
			if (cb_setUseSecure_Z == null)
				cb_setUseSecure_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseSecure_Z);
			return cb_setUseSecure_Z;
		}

		/// <summary>
		/// Unwraps only this. The boolean arrives by value and is assigned to UseSecure.
		/// </summary>
		static void n_SetUseSecure_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseSecure = p0;
		}
		
		/// <summary>
		/// Virtual property that reads the Java flag; the setter callback above is how Java-side
		/// writes reach a managed override.
		/// </summary>
		public virtual unsafe bool UseSecure {
			[Register ("isUseSecure", "()Z", "GetIsUseSecureHandler")]
			get {
				if (id_isUseSecure == IntPtr.Zero)
					id_isUseSecure = JNIEnv.GetMethodID (class_ref, "isUseSecure", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUseSecure);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseSecure", "()Z"));
				} finally {
				}
			}
			[Register ("setUseSecure", "(Z)V", "GetSetUseSecure_ZHandler")]
			set {
				if (id_setUseSecure_Z == IntPtr.Zero)
					id_setUseSecure_Z = JNIEnv.GetMethodID (class_ref, "setUseSecure", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUseSecure_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseSecure", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for close, cached like the others. A managed subclass that overrides Close
		/// receives Java close calls through n_Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Close takes no arguments beyond this, so the only conversion is finding the managed
		/// wrapper.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		/// <summary>
		/// Calls the Java close method on the peer. Void methods use CallVoidMethod, so no result
		/// comes back to convert.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				// Same split as in the getters: the nonvirtual call on ThresholdClass lets
				// base.Close() from a managed override reach Tracker's Java close without
				// re-entering that override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The delegate type lists JNIEnv, this, the four arguments and the return handle: seven
		/// IntPtr type arguments, because every parameter and the result here are object
		/// references.
		/// </summary>
		static Delegate GetConstructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConstructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_);
			return cb_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Copies three strings out of borrowed handles and wraps the boxed Long as Java.Lang.Long.
		/// The dictionary returned by ConstructEvent becomes a java.util.Map local reference
		/// through ToLocalJniHandle, and that reference is what the Java caller receives.
		/// </summary>
		static IntPtr n_ConstructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<global::System.String, global::System.String>.ToLocalJniHandle (  __this.ConstructEvent (p0, p1, p2, p3));
			return __ret;
		}

		[Register ("constructEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)Ljava/util/Map;", "GetConstructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConstructEvent (string p0, string p1, string p2, global::Java.Lang.Long p3)
		{
			if (id_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "constructEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);

				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_constructEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate shape Func&lt;IntPtr, IntPtr, IntPtr, bool, IntPtr&gt;: env, this, the string
		/// handle, the boolean by value, and the returned map handle.
		/// </summary>
		static Delegate GetConstructException_Ljava_lang_String_ZHandler ()
		{
			if (cb_constructException_Ljava_lang_String_Z == null)
				cb_constructException_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ConstructException_Ljava_lang_String_Z);
			return cb_constructException_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Mixed argument shape: one string handle plus a bool passed by value. The result goes
		/// back to Java as a String-to-String map.
		/// </summary>
		static IntPtr n_ConstructException_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<global::System.String, global::System.String>.ToLocalJniHandle (  __this.ConstructException (p0, p1));
			return __ret;
		}

		[Register ("constructException", "(Ljava/lang/String;Z)Ljava/util/Map;", "GetConstructException_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConstructException (string p0, bool p1)
		{
			if (id_constructException_Ljava_lang_String_Z == IntPtr.Zero)
				id_constructException_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "constructException", "(Ljava/lang/String;Z)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_constructException_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructException", "(Ljava/lang/String;Z)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetConstructRawException_Ljava_lang_String_Ljava_lang_Throwable_ZHandler ()
		{
			if (cb_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z == null)
				cb_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ConstructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z);
			return cb_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z;
		}

		/// <summary>
		/// The Throwable argument is wrapped as Java.Lang.Throwable through GetObject with
		/// DoNotTransfer, so the wrapper does not take over the argument reference that JNI owns.
		/// </summary>
		static IntPtr n_ConstructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<global::System.String, global::System.String>.ToLocalJniHandle (  __this.ConstructRawException (p0, p1, p2));
			return __ret;
		}

		[Register ("constructRawException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)Ljava/util/Map;", "GetConstructRawException_Ljava_lang_String_Ljava_lang_Throwable_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConstructRawException (string p0, global::Java.Lang.Throwable p1, bool p2)
		{
			if (id_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z == IntPtr.Zero)
				id_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z = JNIEnv.GetMethodID (class_ref, "constructRawException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_constructRawException_Ljava_lang_String_Ljava_lang_Throwable_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructRawException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetConstructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConstructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies three string arguments into .NET strings before ConstructSocial runs. Its
		/// dictionary result goes back to Java as a Map local reference.
		/// </summary>
		static IntPtr n_ConstructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<global::System.String, global::System.String>.ToLocalJniHandle (  __this.ConstructSocial (p0, p1, p2));
			return __ret;
		}

		[Register ("constructSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "GetConstructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConstructSocial (string p0, string p1, string p2)
		{
			if (id_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "constructSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);

				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_constructSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetConstructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ == null)
				cb_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>) n_ConstructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_);
			return cb_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The second argument, p1, is a primitive long and arrives by value, so only p0, p2 and p3
		/// need string conversion. The (String, long, String, String) order is kept when
		/// ConstructTiming is called.
		/// </summary>
		static IntPtr n_ConstructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<global::System.String, global::System.String>.ToLocalJniHandle (  __this.ConstructTiming (p0, p1, p2, p3));
			return __ret;
		}

		[Register ("constructTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "GetConstructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConstructTiming (string p0, long p1, string p2, string p3)
		{
			if (id_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "constructTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);

				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_constructTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate GetConstructTransaction_Lcom_google_analytics_tracking_android_Transaction_Handler ()
		{
			if (cb_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_ == null)
				cb_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConstructTransaction_Lcom_google_analytics_tracking_android_Transaction_);
			return cb_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_;
		}

		/// <summary>
		/// The Transaction handle becomes a GoogleAnalyticsV2.Transaction wrapper. The map built by
		/// ConstructTransaction is returned as a local reference.
		/// </summary>
		static IntPtr n_ConstructTransaction_Lcom_google_analytics_tracking_android_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GoogleAnalyticsV2.Transaction p0 = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<global::System.String, global::System.String>.ToLocalJniHandle (  __this.ConstructTransaction (p0));
			return __ret;
		}

		[Register ("constructTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)Ljava/util/Map;", "GetConstructTransaction_Lcom_google_analytics_tracking_android_Transaction_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConstructTransaction (global::GoogleAnalyticsV2.Transaction p0)
		{
			if (id_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_ == IntPtr.Zero)
				id_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_ = JNIEnv.GetMethodID (class_ref, "constructTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)Ljava/util/Map;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_constructTransaction_Lcom_google_analytics_tracking_android_Transaction_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Looks up one value by its string key through the managed Get and returns it to Java as a
		/// new local string reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Get (p0));
			return __ret;
		}

		[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler")]
		public virtual unsafe string Get (string p0)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_send_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_Ljava_lang_String_Ljava_util_Map_);
			return cb_send_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// The Map argument is exposed to Send as an IDictionary&lt;string, string&gt; through
		/// FromJniHandle. The handle is borrowed (DoNotTransfer) because JNI frees argument
		/// references when the native call returns.
		/// </summary>
		static void n_Send_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = JavaDictionary<global::System.String, global::System.String>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1);
		}

		[Register ("send", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void Send (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_send_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_send_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetSendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_);
			return cb_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Performs the same argument conversions as n_ConstructEvent. SendEvent returns nothing,
		/// so no Map is built for the Java caller.
		/// </summary>
		static void n_SendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (p0, p1, p2, p3);
		}

		[Register ("sendEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V", "GetSendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe void SendEvent (string p0, string p1, string p2, global::Java.Lang.Long p3)
		{
			if (id_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetSendException_Ljava_lang_String_ZHandler ()
		{
			if (cb_sendException_Ljava_lang_String_Z == null)
				cb_sendException_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SendException_Ljava_lang_String_Z);
			return cb_sendException_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Takes a string and a by-value bool and forwards them to the two-argument SendException.
		/// </summary>
		static void n_SendException_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendException (p0, p1);
		}

		[Register ("sendException", "(Ljava/lang/String;Z)V", "GetSendException_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SendException (string p0, bool p1)
		{
			if (id_sendException_Ljava_lang_String_Z == IntPtr.Zero)
				id_sendException_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "sendException", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendException_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendException", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSendException_Ljava_lang_String_Ljava_lang_Throwable_ZHandler ()
		{
			if (cb_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z == null)
				cb_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendException_Ljava_lang_String_Ljava_lang_Throwable_Z);
			return cb_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z;
		}

		/// <summary>
		/// Forwards to the three-argument SendException overload. The argument types (string,
		/// Throwable, bool) select that overload, matching the Java signature spelled out in the
		/// method name.
		/// </summary>
		static void n_SendException_Ljava_lang_String_Ljava_lang_Throwable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendException (p0, p1, p2);
		}

		[Register ("sendException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V", "GetSendException_Ljava_lang_String_Ljava_lang_Throwable_ZHandler")]
		public virtual unsafe void SendException (string p0, global::Java.Lang.Throwable p1, bool p2)
		{
			if (id_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z == IntPtr.Zero)
				id_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z = JNIEnv.GetMethodID (class_ref, "sendException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendException_Ljava_lang_String_Ljava_lang_Throwable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies three strings and then runs SendSocial. No return value crosses back to Java.
		/// </summary>
		static void n_SendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendSocial (p0, p1, p2);
		}

		[Register ("sendSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendSocial (string p0, string p1, string p2)
		{
			if (id_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetSendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ == null)
				cb_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_SendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_);
			return cb_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same (String, long, String, String) shape as n_ConstructTiming, with p1 arriving by
		/// value. SendTiming has no result to marshal back.
		/// </summary>
		static void n_SendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendTiming (p0, p1, p2, p3);
		}

		[Register ("sendTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V", "GetSendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendTiming (string p0, long p1, string p2, string p3)
		{
			if (id_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate GetSendTransaction_Lcom_google_analytics_tracking_android_Transaction_Handler ()
		{
			if (cb_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_ == null)
				cb_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendTransaction_Lcom_google_analytics_tracking_android_Transaction_);
			return cb_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_;
		}

		/// <summary>
		/// Wraps the Transaction handle without taking it over and forwards the wrapper to
		/// SendTransaction.
		/// </summary>
		static void n_SendTransaction_Lcom_google_analytics_tracking_android_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GoogleAnalyticsV2.Transaction p0 = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendTransaction (p0);
		}

		[Register ("sendTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)V", "GetSendTransaction_Lcom_google_analytics_tracking_android_Transaction_Handler")]
		public virtual unsafe void SendTransaction (global::GoogleAnalyticsV2.Transaction p0)
		{
			if (id_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_ == IntPtr.Zero)
				id_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_ = JNIEnv.GetMethodID (class_ref, "sendTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendTransaction_Lcom_google_analytics_tracking_android_Transaction_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)V"), __args);
			} finally {
			}
		}

		static Delegate GetSendViewHandler ()
		{
			if (cb_sendView == null)
				cb_sendView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendView);
			return cb_sendView;
		}

		/// <summary>
		/// A Java call to the parameterless sendView on a subclass's peer lands here and invokes
		/// the managed SendView().
		/// </summary>
		static void n_SendView (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendView ();
		}

		/// <summary>
		/// Parameterless sendView. A subclass that overrides it receives Java calls through
		/// n_SendView.
		/// </summary>
		[Register ("sendView", "()V", "GetSendViewHandler")]
		public virtual unsafe void SendView ()
		{
			if (id_sendView == IntPtr.Zero)
				id_sendView = JNIEnv.GetMethodID (class_ref, "sendView", "()V");
			try {

				// As in Close, the nonvirtual branch lets a subclass override call base.SendView()
				// without re-entering itself through its Java peer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendView", "()V"));
			} finally {
			}
		}

		static Delegate GetSendView_Ljava_lang_String_Handler ()
		{
			if (cb_sendView_Ljava_lang_String_ == null)
				cb_sendView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendView_Ljava_lang_String_);
			return cb_sendView_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to the one-string SendView overload. Overloads are distinguished by their JNI
		/// signatures, which is why the two SendView pairs keep separate cb_ and id_ fields.
		/// </summary>
		static void n_SendView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendView (p0);
		}

		[Register ("sendView", "(Ljava/lang/String;)V", "GetSendView_Ljava_lang_String_Handler")]
		public virtual unsafe void SendView (string p0)
		{
			if (id_sendView_Ljava_lang_String_ == IntPtr.Zero)
				id_sendView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendView", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendView", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSet_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_set_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_set_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_String_Ljava_lang_String_);
			return cb_set_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the key and value strings, then calls the managed Set with them in that order.
		/// </summary>
		static void n_Set_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		[Register ("set", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSet_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Set (string p0, string p1)
		{
			if (id_set_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_set_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetSetAnonymizeIp_ZHandler ()
		{
			if (cb_setAnonymizeIp_Z == null)
				cb_setAnonymizeIp_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnonymizeIp_Z);
			return cb_setAnonymizeIp_Z;
		}

		/// <summary>
		/// Forwards a by-value boolean to SetAnonymizeIp. It pairs with the IsAnonymizeIpEnabled
		/// getter above.
		/// </summary>
		static void n_SetAnonymizeIp_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnonymizeIp (p0);
		}

		[Register ("setAnonymizeIp", "(Z)V", "GetSetAnonymizeIp_ZHandler")]
		public virtual unsafe void SetAnonymizeIp (bool p0)
		{
			if (id_setAnonymizeIp_Z == IntPtr.Zero)
				id_setAnonymizeIp_Z = JNIEnv.GetMethodID (class_ref, "setAnonymizeIp", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnonymizeIp_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnonymizeIp", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate GetSetAppName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppName_Ljava_lang_String_ == null)
				cb_setAppName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppName_Ljava_lang_String_);
			return cb_setAppName_Ljava_lang_String_;
		}

		/// <summary>
		/// This and the setters that follow for screen, version, campaign and referrer each take
		/// one String. They differ only in the managed method they forward to.
		/// </summary>
		static void n_SetAppName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppName (p0);
		}

		[Register ("setAppName", "(Ljava/lang/String;)V", "GetSetAppName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppName (string p0)
		{
			if (id_setAppName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppName", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetAppScreen_Ljava_lang_String_Handler ()
		{
			if (cb_setAppScreen_Ljava_lang_String_ == null)
				cb_setAppScreen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppScreen_Ljava_lang_String_);
			return cb_setAppScreen_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the screen name out of the borrowed handle and passes it to SetAppScreen.
		/// </summary>
		static void n_SetAppScreen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppScreen (p0);
		}

		[Register ("setAppScreen", "(Ljava/lang/String;)V", "GetSetAppScreen_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppScreen (string p0)
		{
			if (id_setAppScreen_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppScreen_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppScreen", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppScreen_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppScreen", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetAppVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setAppVersion_Ljava_lang_String_ == null)
				cb_setAppVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppVersion_Ljava_lang_String_);
			return cb_setAppVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the version string and passes it to SetAppVersion.
		/// </summary>
		static void n_SetAppVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppVersion (p0);
		}

		[Register ("setAppVersion", "(Ljava/lang/String;)V", "GetSetAppVersion_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppVersion (string p0)
		{
			if (id_setAppVersion_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppVersion", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppVersion_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppVersion", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetCampaign_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaign_Ljava_lang_String_ == null)
				cb_setCampaign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaign_Ljava_lang_String_);
			return cb_setCampaign_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the campaign string and passes it to SetCampaign.
		/// </summary>
		static void n_SetCampaign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCampaign (p0);
		}

		[Register ("setCampaign", "(Ljava/lang/String;)V", "GetSetCampaign_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCampaign (string p0)
		{
			if (id_setCampaign_Ljava_lang_String_ == IntPtr.Zero)
				id_setCampaign_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCampaign", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCampaign_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaign", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetCustomDimension_ILjava_lang_String_Handler ()
		{
			if (cb_setCustomDimension_ILjava_lang_String_ == null)
				cb_setCustomDimension_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetCustomDimension_ILjava_lang_String_);
			return cb_setCustomDimension_ILjava_lang_String_;
		}

		/// <summary>
		/// The int index p0 arrives by value, so only the value string needs copying before
		/// SetCustomDimension runs.
		/// </summary>
		static void n_SetCustomDimension_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomDimension (p0, p1);
		}

		[Register ("setCustomDimension", "(ILjava/lang/String;)V", "GetSetCustomDimension_ILjava_lang_String_Handler")]
		public virtual unsafe void SetCustomDimension (int p0, string p1)
		{
			if (id_setCustomDimension_ILjava_lang_String_ == IntPtr.Zero)
				id_setCustomDimension_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomDimension", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomDimension_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomDimension", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetSetCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_);
			return cb_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps both Map arguments as dictionaries. Both use boxed Java.Lang.Integer keys; the
		/// values are strings for dimensions and boxed Java.Lang.Long for metrics, so keys and
		/// metric values stay Java objects rather than .NET numbers.
		/// </summary>
		static void n_SetCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<Java.Lang.Integer, string> p0 = JavaDictionary<Java.Lang.Integer, global::System.String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<Java.Lang.Integer, Java.Lang.Long> p1 = JavaDictionary<Java.Lang.Integer, Java.Lang.Long>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomDimensionsAndMetrics (p0, p1);
		}

		[Register ("setCustomDimensionsAndMetrics", "(Ljava/util/Map;Ljava/util/Map;)V", "GetSetCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_Handler")]
		public virtual unsafe void SetCustomDimensionsAndMetrics (global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Java.Lang.Long> p1)
		{
			if (id_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setCustomDimensionsAndMetrics", "(Ljava/util/Map;Ljava/util/Map;)V");
			IntPtr native_p0 = JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaDictionary<global::Java.Lang.Integer, global::Java.Lang.Long>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomDimensionsAndMetrics_Ljava_util_Map_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomDimensionsAndMetrics", "(Ljava/util/Map;Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetSetCustomMetric_ILjava_lang_Long_Handler ()
		{
			if (cb_setCustomMetric_ILjava_lang_Long_ == null)
				cb_setCustomMetric_ILjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetCustomMetric_ILjava_lang_Long_);
			return cb_setCustomMetric_ILjava_lang_Long_;
		}

		/// <summary>
		/// The metric value is a boxed Long, wrapped with GetObject, while the index stays a
		/// primitive int passed by value.
		/// </summary>
		static void n_SetCustomMetric_ILjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomMetric (p0, p1);
		}

		[Register ("setCustomMetric", "(ILjava/lang/Long;)V", "GetSetCustomMetric_ILjava_lang_Long_Handler")]
		public virtual unsafe void SetCustomMetric (int p0, global::Java.Lang.Long p1)
		{
			if (id_setCustomMetric_ILjava_lang_Long_ == IntPtr.Zero)
				id_setCustomMetric_ILjava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setCustomMetric", "(ILjava/lang/Long;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomMetric_ILjava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomMetric", "(ILjava/lang/Long;)V"), __args);
			} finally {
			}
		}

		static Delegate GetSetReferrer_Ljava_lang_String_Handler ()
		{
			if (cb_setReferrer_Ljava_lang_String_ == null)
				cb_setReferrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReferrer_Ljava_lang_String_);
			return cb_setReferrer_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the referrer string and passes it to SetReferrer.
		/// </summary>
		static void n_SetReferrer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetReferrer (p0);
		}

		[Register ("setReferrer", "(Ljava/lang/String;)V", "GetSetReferrer_Ljava_lang_String_Handler")]
		public virtual unsafe void SetReferrer (string p0)
		{
			if (id_setReferrer_Ljava_lang_String_ == IntPtr.Zero)
				id_setReferrer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReferrer", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReferrer_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReferrer", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetStartSession_ZHandler ()
		{
			if (cb_setStartSession_Z == null)
				cb_setStartSession_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStartSession_Z);
			return cb_setStartSession_Z;
		}

		/// <summary>
		/// Forwards a by-value boolean to SetStartSession.
		/// </summary>
		static void n_SetStartSession_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStartSession (p0);
		}

		[Register ("setStartSession", "(Z)V", "GetSetStartSession_ZHandler")]
		public virtual unsafe void SetStartSession (bool p0)
		{
			if (id_setStartSession_Z == IntPtr.Zero)
				id_setStartSession_Z = JNIEnv.GetMethodID (class_ref, "setStartSession", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStartSession_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartSession", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate GetSetThrottlingEnabled_ZHandler ()
		{
			if (cb_setThrottlingEnabled_Z == null)
				cb_setThrottlingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetThrottlingEnabled_Z);
			return cb_setThrottlingEnabled_Z;
		}

		/// <summary>
		/// Forwards a by-value boolean to SetThrottlingEnabled.
		/// </summary>
		static void n_SetThrottlingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetThrottlingEnabled (p0);
		}

		[Register ("setThrottlingEnabled", "(Z)V", "GetSetThrottlingEnabled_ZHandler")]
		public virtual unsafe void SetThrottlingEnabled (bool p0)
		{
			if (id_setThrottlingEnabled_Z == IntPtr.Zero)
				id_setThrottlingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setThrottlingEnabled", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThrottlingEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThrottlingEnabled", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate GetTrackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_);
			return cb_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Same conversions as n_SendEvent: three strings and a boxed Long, forwarded to TrackEvent
		/// instead.
		/// </summary>
		static void n_TrackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.TrackEvent (p0, p1, p2, p3);
		}

		[Register ("trackEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V", "GetTrackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackEvent (string p0, string p1, string p2, global::Java.Lang.Long p3)
		{
			if (id_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "trackEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetTrackException_Ljava_lang_String_ZHandler ()
		{
			if (cb_trackException_Ljava_lang_String_Z == null)
				cb_trackException_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_TrackException_Ljava_lang_String_Z);
			return cb_trackException_Ljava_lang_String_Z;
		}

		/// <summary>
		/// String plus by-value bool, forwarded to the two-argument TrackException.
		/// </summary>
		static void n_TrackException_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackException (p0, p1);
		}

		[Register ("trackException", "(Ljava/lang/String;Z)V", "GetTrackException_Ljava_lang_String_ZHandler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackException (string p0, bool p1)
		{
			if (id_trackException_Ljava_lang_String_Z == IntPtr.Zero)
				id_trackException_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "trackException", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackException_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackException", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetTrackException_Ljava_lang_String_Ljava_lang_Throwable_ZHandler ()
		{
			if (cb_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z == null)
				cb_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_TrackException_Ljava_lang_String_Ljava_lang_Throwable_Z);
			return cb_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z;
		}

		/// <summary>
		/// Wraps the Throwable as in n_SendException_Ljava_lang_String_Ljava_lang_Throwable_Z and
		/// forwards all three arguments to TrackException.
		/// </summary>
		static void n_TrackException_Ljava_lang_String_Ljava_lang_Throwable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TrackException (p0, p1, p2);
		}

		[Register ("trackException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V", "GetTrackException_Ljava_lang_String_Ljava_lang_Throwable_ZHandler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackException (string p0, global::Java.Lang.Throwable p1, bool p2)
		{
			if (id_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z == IntPtr.Zero)
				id_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z = JNIEnv.GetMethodID (class_ref, "trackException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackException_Ljava_lang_String_Ljava_lang_Throwable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackException", "(Ljava/lang/String;Ljava/lang/Throwable;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetTrackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies three strings and passes them to TrackSocial.
		/// </summary>
		static void n_TrackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TrackSocial (p0, p1, p2);
		}

		[Register ("trackSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetTrackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackSocial (string p0, string p1, string p2)
		{
			if (id_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackSocial_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackSocial", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetTrackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ == null)
				cb_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_TrackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_);
			return cb_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p1 arrives by value as a primitive long, and the three strings are copied around it
		/// before TrackTiming runs.
		/// </summary>
		static void n_TrackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2, IntPtr native_p3)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.TrackTiming (p0, p1, p2, p3);
		}

		[Register ("trackTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V", "GetTrackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_Handler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackTiming (string p0, long p1, string p2, string p3)
		{
			if (id_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackTiming_Ljava_lang_String_JLjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackTiming", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate GetTrackTransaction_Lcom_google_analytics_tracking_android_Transaction_Handler ()
		{
			if (cb_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_ == null)
				cb_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackTransaction_Lcom_google_analytics_tracking_android_Transaction_);
			return cb_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_;
		}

		/// <summary>
		/// Wraps the Transaction handle as a GoogleAnalyticsV2.Transaction and forwards it to
		/// TrackTransaction.
		/// </summary>
		static void n_TrackTransaction_Lcom_google_analytics_tracking_android_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GoogleAnalyticsV2.Transaction p0 = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackTransaction (p0);
		}

		[Register ("trackTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)V", "GetTrackTransaction_Lcom_google_analytics_tracking_android_Transaction_Handler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackTransaction (global::GoogleAnalyticsV2.Transaction p0)
		{
			if (id_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_ == IntPtr.Zero)
				id_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_ = JNIEnv.GetMethodID (class_ref, "trackTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackTransaction_Lcom_google_analytics_tracking_android_Transaction_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackTransaction", "(Lcom/google/analytics/tracking/android/Transaction;)V"), __args);
			} finally {
			}
		}

		static Delegate GetTrackViewHandler ()
		{
			if (cb_trackView == null)
				cb_trackView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackView);
			return cb_trackView;
		}

		/// <summary>
		/// A Java call to the parameterless trackView on a subclass's peer arrives here and runs
		/// the managed TrackView().
		/// </summary>
		static void n_TrackView (IntPtr jnienv, IntPtr native__this)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackView ();
		}

		/// <summary>
		/// Marked Obsolete with the message "deprecated", so managed callers of the parameterless
		/// TrackView get a compiler warning. The call is still routed the same way as SendView.
		/// </summary>
		[Register ("trackView", "()V", "GetTrackViewHandler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackView ()
		{
			if (id_trackView == IntPtr.Zero)
				id_trackView = JNIEnv.GetMethodID (class_ref, "trackView", "()V");
			try {

				// Virtual call for plain instances, nonvirtual call on ThresholdClass for
				// subclasses, as in every other member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackView", "()V"));
			} finally {
			}
		}

		static Delegate GetTrackView_Ljava_lang_String_Handler ()
		{
			if (cb_trackView_Ljava_lang_String_ == null)
				cb_trackView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackView_Ljava_lang_String_);
			return cb_trackView_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to the one-string TrackView overload, which keeps its own cb_ and id_ fields
		/// separate from the parameterless form.
		/// </summary>
		static void n_TrackView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GoogleAnalyticsV2.Tracker __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackView (p0);
		}

		[Register ("trackView", "(Ljava/lang/String;)V", "GetTrackView_Ljava_lang_String_Handler"), global::System.ObsoleteAttribute(@"deprecated")]
		public virtual unsafe void TrackView (string p0)
		{
			if (id_trackView_Ljava_lang_String_ == IntPtr.Zero)
				id_trackView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackView", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackView", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.RegisterAttribute ("com/google/analytics/tracking/android/Tracker$SimpleModel", DoNotGenerateAcw=true)]
		public partial class SimpleModel : global::Java.Lang.Object {

			/// <summary>
			/// SimpleModel declares its own java_class_handle, which hides Tracker's field of the
			/// same name. The nested class therefore caches the Tracker$SimpleModel class
			/// separately; the $ in the Java name marks a nested class.
			/// </summary>
			internal static IntPtr java_class_handle;
		/// <summary>
		/// Delegate for getKeysAndValues. It returns a Map handle, matching the ()Ljava/util/Map;
		/// signature.
		/// </summary>
		static Delegate cb_getKeysAndValues;
		
		internal static IntPtr id_getKeysAndValues;
		static Delegate cb_clearTemporaryValues;
		internal static IntPtr id_clearTemporaryValues;

		/// <summary>
		/// These fields reuse names from Tracker, such as cb_get_Ljava_lang_String_. Inside
		/// SimpleModel the nested declarations win, so Tracker's Get handler and SimpleModel's Get
		/// handler never share a cached delegate or method ID.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_;
		internal static IntPtr id_get_Ljava_lang_String_;

		static Delegate cb_set_Ljava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_set_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// setAll takes a Map and a boxed java.lang.Boolean, as the suffix
		/// Ljava_util_Map_Ljava_lang_Boolean_ shows.
		/// </summary>
		static Delegate cb_setAll_Ljava_util_Map_Ljava_lang_Boolean_;
		internal static IntPtr id_setAll_Ljava_util_Map_Ljava_lang_Boolean_;

		static Delegate cb_setForNextHit_Ljava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_setForNextHit_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Wraps an existing Java SimpleModel reference. The transfer argument decides whether
			/// the wrapper takes over that reference, just as in Tracker's constructor.
			/// </summary>
			protected SimpleModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {} 
			
			/// <summary>
			/// FindClass resolves the Tracker$SimpleModel class once into SimpleModel's own
			/// java_class_handle, not into Tracker's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/analytics/tracking/android/Tracker$SimpleModel", ref java_class_handle); 
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Tracker.SimpleModel is the exact type checked here. A managed subclass of
			/// SimpleModel takes the nonvirtual paths against the SimpleModel Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Tracker.SimpleModel); }
			}

			/// <summary>
			/// Built once and cached in SimpleModel's own cb_getKeysAndValues.
			/// </summary>
			static Delegate GetGetKeysAndValuesHandler ()
			{
				if (cb_getKeysAndValues == null)
					cb_getKeysAndValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeysAndValues);
				return cb_getKeysAndValues;
			}

			/// <summary>
			/// Converts the managed KeysAndValues dictionary into a java.util.Map local reference
			/// with ToLocalJniHandle and hands it back to the Java caller.
			/// </summary>
			static IntPtr n_GetKeysAndValues (IntPtr jnienv, IntPtr native__this)
			{
				GoogleAnalyticsV2.Tracker.SimpleModel __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker.SimpleModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary<global::System.String, global::System.String>.ToLocalJniHandle (  __this.KeysAndValues);
			}
			
			/// <summary>
			/// Exposes the Java model's map as IDictionary&lt;string, string&gt;. FromJniHandle
			/// receives TransferLocalRef, so the dictionary takes over the returned reference.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> KeysAndValues {
				[Register ("getKeysAndValues", "()Ljava/util/Map;", "GetGetKeysAndValuesHandler")]
				get {
					if (id_getKeysAndValues == IntPtr.Zero)
						id_getKeysAndValues = JNIEnv.GetMethodID (class_ref, "getKeysAndValues", "()Ljava/util/Map;");
					try {
						// Same virtual and nonvirtual split as in Tracker, using SimpleModel's
						// cached method ID and class.
						if (GetType () == ThresholdType)
							return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeysAndValues), JniHandleOwnership.TransferLocalRef);
						else
							return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeysAndValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate GetClearTemporaryValuesHandler ()
			{
				if (cb_clearTemporaryValues == null)
					cb_clearTemporaryValues = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearTemporaryValues);
				return cb_clearTemporaryValues;
			}

			/// <summary>
			/// Java's clearTemporaryValues on a subclass's peer reaches here and runs the managed
			/// override.
			/// </summary>
			static void n_ClearTemporaryValues (IntPtr jnienv, IntPtr native__this)
			{
				GoogleAnalyticsV2.Tracker.SimpleModel __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker.SimpleModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearTemporaryValues ();
			}

			/// <summary>
			/// Calls Java clearTemporaryValues; no arguments are sent and no result comes back.
			/// </summary>
			[Register ("clearTemporaryValues", "()V", "GetClearTemporaryValuesHandler")]
			public virtual unsafe void ClearTemporaryValues ()
			{
				if (id_clearTemporaryValues == IntPtr.Zero)
					id_clearTemporaryValues = JNIEnv.GetMethodID (class_ref, "clearTemporaryValues", "()V");
				try {

					// The nonvirtual branch lets a subclass's override call the base without
					// looping back through its own Java peer.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_clearTemporaryValues);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearTemporaryValues", "()V"));
				} finally {
				}
			}

			static Delegate GetGet_Ljava_lang_String_Handler ()
			{
				if (cb_get_Ljava_lang_String_ == null)
					cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
				return cb_get_Ljava_lang_String_;
			}

			/// <summary>
			/// Looks up a key through the managed Get and returns the value to Java as a new local
			/// string reference. It mirrors Tracker's n_Get_Ljava_lang_String_ but uses
			/// SimpleModel's own caches.
			/// </summary>
			static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				GoogleAnalyticsV2.Tracker.SimpleModel __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker.SimpleModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.Get (p0));
				return __ret;
			}

			[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler")]
			public virtual unsafe string Get (string p0)
			{
				if (id_get_Ljava_lang_String_ == IntPtr.Zero)
					id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetSet_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_set_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_set_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_String_Ljava_lang_String_);
				return cb_set_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the key and value strings from borrowed handles and forwards them to Set in
			/// that order.
			/// </summary>
			static void n_Set_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				GoogleAnalyticsV2.Tracker.SimpleModel __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker.SimpleModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Set (p0, p1);
			}

			[Register ("set", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSet_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Set (string p0, string p1)
			{
				if (id_set_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_set_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_set_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate GetSetAll_Ljava_util_Map_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setAll_Ljava_util_Map_Ljava_lang_Boolean_ == null)
					cb_setAll_Ljava_util_Map_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAll_Ljava_util_Map_Ljava_lang_Boolean_);
				return cb_setAll_Ljava_util_Map_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// The second argument is the boxed java.lang.Boolean, wrapped as Java.Lang.Boolean
			/// rather than bool, and passed to SetAll together with the map.
			/// </summary>
			static void n_SetAll_Ljava_util_Map_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				GoogleAnalyticsV2.Tracker.SimpleModel __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker.SimpleModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<global::System.String, global::System.String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Boolean p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetAll (p0, p1);
			}

			[Register ("setAll", "(Ljava/util/Map;Ljava/lang/Boolean;)V", "GetSetAll_Ljava_util_Map_Ljava_lang_Boolean_Handler")]
			public virtual unsafe void SetAll (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Boolean p1)
			{
				if (id_setAll_Ljava_util_Map_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setAll_Ljava_util_Map_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setAll", "(Ljava/util/Map;Ljava/lang/Boolean;)V");
				IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAll_Ljava_util_Map_Ljava_lang_Boolean_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAll", "(Ljava/util/Map;Ljava/lang/Boolean;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetSetForNextHit_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setForNextHit_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setForNextHit_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetForNextHit_Ljava_lang_String_Ljava_lang_String_);
				return cb_setForNextHit_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the key and value and forwards them to SetForNextHit, which takes the same
			/// (String, String) shape as Set.
			/// </summary>
			static void n_SetForNextHit_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				GoogleAnalyticsV2.Tracker.SimpleModel __this = global::Java.Lang.Object.GetObject<GoogleAnalyticsV2.Tracker.SimpleModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetForNextHit (p0, p1);
			}

			[Register ("setForNextHit", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetForNextHit_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void SetForNextHit (string p0, string p1)
			{
				if (id_setForNextHit_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_setForNextHit_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setForNextHit", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setForNextHit_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForNextHit", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
