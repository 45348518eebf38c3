/*
 * Wraps the Java CampaignTrackingReceiver broadcast receiver so .NET code can create one and pass
 * OnReceive calls through JNI. The Java class handle and the method ids are looked up on first use
 * and cached in static fields shared by all instances. Both the constructor and OnReceive read
 * those fields, so nothing needs to be set up beforehand.
 */
using System;
using Android.Runtime;

namespace GoogleAnalyticsV2
{
	[Register ("com/google/analytics/tracking/android/CampaignTrackingReceiver", DoNotGenerateAcw=true)]
	public sealed partial class CampaignTrackingReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference.
		/// </summary>
		internal CampaignTrackingReceiver (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='CampaignTrackingReceiver']/constructor[@name='CampaignTrackingReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CampaignTrackingReceiver () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (CampaignTrackingReceiver)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor id is looked up once, and the new object's local reference then
				// becomes this wrapper's handle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/CampaignTrackingReceiver", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CampaignTrackingReceiver); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='CampaignTrackingReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			try {
				// Two arguments are packed on the stack in the order of the JNI signature: Context
				// first, then Intent.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
			} finally {
			}
		}

	}
}
