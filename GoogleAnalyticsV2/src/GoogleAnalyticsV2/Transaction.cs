/*
 * Lets managed code read a Java transaction, its builder and its line items through JNI. Each
 * wrapper class resolves its own Java class once through class_ref. Each getter looks up its Java
 * method ID the first time it runs, stores it in a static field, and then calls that method on the
 * wrapped instance's Handle. Returned Java strings, lists and objects are turned into managed
 * values, and the local reference is handed over so it gets released. Long values come back
 * directly. Instances reach managed code only as existing Java references wrapped by the internal
 * constructors, for example through Build on a builder or through the Items list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using System.Collections;
using Java.Interop;
using Android.Views;
using Android.Graphics;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;


namespace GoogleAnalyticsV2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']"
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/Transaction", DoNotGenerateAcw=true)]
	public sealed class Transaction : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference. It is passed by ref to FindClass, so it is filled on the
		/// first read of class_ref and reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in Transaction goes through this property, so the Java class is
		/// always resolved before any getter's method lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/analytics/tracking/android/Transaction", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Transaction); }
		}

		/// <summary>
		/// Wraps an existing Java Transaction reference. The transfer argument tells the base how
		/// to treat the incoming reference. GetObject in Builder.Build relies on this constructor
		/// to produce instances.
		/// </summary>
		internal Transaction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays zero until the first Affiliation read. The same lazy check-then-store pattern
		/// backs every static id_ field in this file.
		/// </summary>
		static IntPtr id_getAffiliation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']/method[@name='getAffiliation' and count(parameter)=0]"
		public string Affiliation {
			[global::Android.Runtime.Register ("getAffiliation", "()Ljava/lang/String;", "GetGetAffiliationHandler")]
			get {
				// GetMethodID needs the exact JNI signature. "()Ljava/lang/String;" means no
				// arguments and a java.lang.String result, so a name or signature that differs
				// from the Java method makes the lookup fail.
				if (id_getAffiliation == IntPtr.Zero)
					id_getAffiliation = JNIEnv.GetMethodID (class_ref, "getAffiliation", "()Ljava/lang/String;");
				try {
					// CallObjectMethod returns a local reference to the Java string. GetString
					// converts it to a managed string, and TransferLocalRef lets it release that
					// local reference so repeated reads do not accumulate references.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (base.Handle, id_getAffiliation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCurrencyCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']/method[@name='getCurrencyCode' and count(parameter)=0]"
		public string CurrencyCode {
			[global::Android.Runtime.Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
			get {
				if (id_getCurrencyCode == IntPtr.Zero)
					id_getCurrencyCode = JNIEnv.GetMethodID (class_ref, "getCurrencyCode", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (base.Handle, id_getCurrencyCode), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getItems. Its JNI result type is java.util.List, not an array.
		/// </summary>
		static IntPtr id_getItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']/method[@name='getItems' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::GoogleAnalyticsV2.Transaction.Item> Items {
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/List;");
				try {
					// FromJniHandle wraps the returned java.util.List as an IList typed as Item
					// and takes over the local reference.
					return global::Android.Runtime.JavaList<global::GoogleAnalyticsV2.Transaction.Item>.FromJniHandle (JNIEnv.CallObjectMethod  (base.Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for a getter whose JNI return type is J, a Java long.
		/// </summary>
		static IntPtr id_getShippingCostInMicros;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']/method[@name='getShippingCostInMicros' and count(parameter)=0]"
		public long ShippingCostInMicros {
			[global::Android.Runtime.Register ("getShippingCostInMicros", "()J", "GetGetShippingCostInMicrosHandler")]
			get {
				if (id_getShippingCostInMicros == IntPtr.Zero)
					id_getShippingCostInMicros = JNIEnv.GetMethodID (class_ref, "getShippingCostInMicros", "()J");
				try {
					// Because "()J" is a primitive long, CallLongMethod returns a 64-bit value
					// directly and, unlike the string getters, leaves no reference to release.
					return JNIEnv.CallLongMethod  (base.Handle, id_getShippingCostInMicros);
				} finally {
				}
			}
		}

		static IntPtr id_getTotalCostInMicros;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']/method[@name='getTotalCostInMicros' and count(parameter)=0]"
		public long TotalCostInMicros {
			[global::Android.Runtime.Register ("getTotalCostInMicros", "()J", "GetGetTotalCostInMicrosHandler")]
			get {
				if (id_getTotalCostInMicros == IntPtr.Zero)
					id_getTotalCostInMicros = JNIEnv.GetMethodID (class_ref, "getTotalCostInMicros", "()J");
				try {
					return JNIEnv.CallLongMethod  (base.Handle, id_getTotalCostInMicros);
				} finally {
				}
			}
		}

		static IntPtr id_getTotalTaxInMicros;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']/method[@name='getTotalTaxInMicros' and count(parameter)=0]"
		public long TotalTaxInMicros {
			[global::Android.Runtime.Register ("getTotalTaxInMicros", "()J", "GetGetTotalTaxInMicrosHandler")]
			get {
				if (id_getTotalTaxInMicros == IntPtr.Zero)
					id_getTotalTaxInMicros = JNIEnv.GetMethodID (class_ref, "getTotalTaxInMicros", "()J");
				try {
					return JNIEnv.CallLongMethod  (base.Handle, id_getTotalTaxInMicros);
				} finally {
				}
			}
		}

		/// <summary>
		/// The transaction ID is read the same way as the affiliation and currency code, through a
		/// lazily cached ID and a string conversion.
		/// </summary>
		static IntPtr id_getTransactionId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction']/method[@name='getTransactionId' and count(parameter)=0]"
		public string TransactionId {
			[global::Android.Runtime.Register ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler")]
			get {
				if (id_getTransactionId == IntPtr.Zero)
					id_getTransactionId = JNIEnv.GetMethodID (class_ref, "getTransactionId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (base.Handle, id_getTransactionId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath type reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Builder']"
		[global::Android.Runtime.Register ("com/google/analytics/tracking/android/Transaction$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class handle, separate from Transaction's, because it maps to
			/// the nested Java class Transaction$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/analytics/tracking/android/Transaction$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Transaction$Builder reference, with transfer deciding how the
			/// base treats that reference.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This is the builder's own build ID. Item.Builder declares a separate id_build, so
			/// the two never share a cached method.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/google/analytics/tracking/android/Transaction;", "")]
			public unsafe global::GoogleAnalyticsV2.Transaction Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/analytics/tracking/android/Transaction;");
				try {
					// GetObject wraps the returned local reference as a managed Transaction and
					// takes ownership of that reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.Transaction> (JNIEnv.CallObjectMethod (base.Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath type reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Item']"
		[global::Android.Runtime.Register ("com/google/analytics/tracking/android/Transaction$Item", DoNotGenerateAcw=true)]
		public sealed class Item : global::Java.Lang.Object {
			/// <summary>
			/// Item resolves Transaction$Item on its own; the '$' is the JNI spelling of a nested
			/// Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/analytics/tracking/android/Transaction$Item", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Item); }
			}

			internal Item (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Category and the other Item getters follow the same lazy-ID pattern, but against
			/// Item's class_ref rather than Transaction's.
			/// </summary>
			static IntPtr id_getCategory;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Item']/method[@name='getCategory' and count(parameter)=0]"
			public string Category {
				[global::Android.Runtime.Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
				get {
					if (id_getCategory == IntPtr.Zero)
						id_getCategory = JNIEnv.GetMethodID (class_ref, "getCategory", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (base.Handle, id_getCategory), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getName;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Item']/method[@name='getName' and count(parameter)=0]"
			public string Name {
				[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (base.Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Item price comes back as a Java long through the same "()J" path as the transaction
			/// totals.
			/// </summary>
			static IntPtr id_getPriceInMicros;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Item']/method[@name='getPriceInMicros' and count(parameter)=0]"
			public long PriceInMicros {
				[global::Android.Runtime.Register ("getPriceInMicros", "()J", "GetGetPriceInMicrosHandler")]
				get {
					if (id_getPriceInMicros == IntPtr.Zero)
						id_getPriceInMicros = JNIEnv.GetMethodID (class_ref, "getPriceInMicros", "()J");
					try {
						return JNIEnv.CallLongMethod  (base.Handle, id_getPriceInMicros);
					} finally {
					}
				}
			}

			/// <summary>
			/// The Quantity getter also returns a long because its Java signature is "()J".
			/// </summary>
			static IntPtr id_getQuantity;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Item']/method[@name='getQuantity' and count(parameter)=0]"
			public long Quantity {
				[global::Android.Runtime.Register ("getQuantity", "()J", "GetGetQuantityHandler")]
				get {
					if (id_getQuantity == IntPtr.Zero)
						id_getQuantity = JNIEnv.GetMethodID (class_ref, "getQuantity", "()J");
					try {
						return JNIEnv.CallLongMethod  (base.Handle, id_getQuantity);
					} finally {
					}
				}
			}

			/// <summary>
			/// The Java method name is getSKU. Lookups are case-sensitive, so this string must
			/// match that exact spelling.
			/// </summary>
			static IntPtr id_getSKU;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Item']/method[@name='getSKU' and count(parameter)=0]"
			public string SKU {
				[global::Android.Runtime.Register ("getSKU", "()Ljava/lang/String;", "GetGetSKUHandler")]
				get {
					if (id_getSKU == IntPtr.Zero)
						id_getSKU = JNIEnv.GetMethodID (class_ref, "getSKU", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (base.Handle, id_getSKU), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Item.Builder maps to the doubly nested Java class Transaction$Item$Builder and, like
			/// the other wrappers, keeps its own static class handle.
			/// </summary>
			[global::Android.Runtime.Register ("com/google/analytics/tracking/android/Transaction$Item$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/google/analytics/tracking/android/Transaction$Item$Builder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Builder); }
				}

				/// <summary>
				/// Wraps an existing Java Transaction$Item$Builder reference.
				/// </summary>
				internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static IntPtr id_build;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.analytics.tracking.android']/class[@name='Transaction.Item.Builder']/method[@name='build' and count(parameter)=0]"
				[global::Android.Runtime.Register ("build", "()Lcom/google/analytics/tracking/android/Transaction$Item;", "")]
				public unsafe global::GoogleAnalyticsV2.Transaction.Item Build ()
				{
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/analytics/tracking/android/Transaction$Item;");
					try {
						// Wraps the Java Item returned by build and passes ownership of the local
						// reference to the new managed wrapper.
						return global::Java.Lang.Object.GetObject<global::GoogleAnalyticsV2.Transaction.Item> (JNIEnv.CallObjectMethod (base.Handle, id_build), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

			}

		}

	}
}
