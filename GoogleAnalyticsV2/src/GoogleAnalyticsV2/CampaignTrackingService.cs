/*
 * Wraps the Java CampaignTrackingService intent service for .NET, creating its Java object and
 * forwarding OnHandleIntent through JNI. The class handle and method ids are resolved lazily and
 * kept in static fields, so the first construction or call pays for the lookup and later ones
 * reuse it.
 */
using System;
using Android.Runtime;

namespace GoogleAnalyticsV2
{
	[Register ("com/google/analytics/tracking/android/CampaignTrackingService", DoNotGenerateAcw=true)]
	public sealed partial class CampaignTrackingService : global::Android.App.IntentService {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor;
		static IntPtr id_onHandleIntent_Landroid_content_Intent_;

		/// <summary>
		/// Adopts an existing Java object rather than making one; transfer decides who owns the
		/// reference.
		/// </summary>
		internal CampaignTrackingService (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='CampaignTrackingService']/constructor[@name='CampaignTrackingService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CampaignTrackingService () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is never
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (CampaignTrackingService)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the no-argument constructor ()V once, then creates the Java object and
				// adopts its local reference as Handle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/CampaignTrackingService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CampaignTrackingService); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='CampaignTrackingService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onHandleIntent", "(Landroid/content/Intent;)V", "")]
		protected override unsafe void OnHandleIntent (global::Android.Content.Intent p0)
		{
			// The method id for onHandleIntent(Intent) is found on the first call and cached for
			// every later one.
			if (id_onHandleIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onHandleIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onHandleIntent", "(Landroid/content/Intent;)V");
			try {
				// One slot, since the signature (Landroid/content/Intent;)V takes a single Intent
				// and returns void.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onHandleIntent_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleIntent", "(Landroid/content/Intent;)V"), __args);
			} finally {
			}
		}

	}
}
