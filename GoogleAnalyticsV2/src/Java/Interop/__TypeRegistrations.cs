/*
 * Lets the Android runtime map Java class names in one package to managed binding types.
 * RegisterPackages gives TypeManager the package prefix together with a converter. When a Java
 * class in that package needs a managed type, the converter builds the mapping table on its first
 * call and resolves the name through Lookup.
 */
namespace Java.Interop {
	class __TypeRegistrations {
		/// <summary>
		/// Filled lazily by the package lookup. Each entry has the form "javaName:managedName",
		/// with '$' marking Java nesting and '/' marking managed nesting.
		/// </summary>
		static string[] package_com_google_analytics_tracking_android_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{"com/google/analytics/tracking/android"}, new global::System.Converter<string, global::System.Type>[]{lookup_com_google_analytics_tracking_android_package});
		}

#pragma warning disable 0414
			static global::System.Converter<string, global::System.Type> cj;
#pragma warning restore 0414
	
		/// <summary>
		/// Returns null when the Java name has no entry. Otherwise it resolves the mapped managed
		/// type name with Type.GetType.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return global::System.Type.GetType (t);
		}

		static global::System.Type lookup_com_google_analytics_tracking_android_package (string klass)
		{
			// The table is built only on the first lookup, while the field is still null; later
			// calls reuse it.
			if (package_com_google_analytics_tracking_android_mappings == null) {
				package_com_google_analytics_tracking_android_mappings = new string[]{
					"com/google/analytics/tracking/android/CampaignTrackingReceiver:GoogleAnalyticsV2.CampaignTrackingReceiver",
					"com/google/analytics/tracking/android/CampaignTrackingService:GoogleAnalyticsV2.CampaignTrackingService",
					"com/google/analytics/tracking/android/EasyTracker:GoogleAnalyticsV2.EasyTracker",
					"com/google/analytics/tracking/android/EasyTracker$NoopTracker:GoogleAnalyticsV2.EasyTracker/NoopTracker",
					"com/google/analytics/tracking/android/EasyTracker$NotInForegroundTimerTask:GoogleAnalyticsV2.EasyTracker/NotInForegroundTimerTask",
					"com/google/analytics/tracking/android/ExceptionReporter:GoogleAnalyticsV2.ExceptionReporter",
					"com/google/analytics/tracking/android/GAServiceManager:GoogleAnalyticsV2.GAServiceManager",
					"com/google/analytics/tracking/android/GoogleAnalytics:GoogleAnalyticsV2.GoogleAnalytics",
					"com/google/analytics/tracking/android/Log:GoogleAnalyticsV2.Log",
					"com/google/analytics/tracking/android/ModelFields:GoogleAnalyticsV2.ModelFields",
					"com/google/analytics/tracking/android/StandardExceptionParser:GoogleAnalyticsV2.StandardExceptionParser",
					"com/google/analytics/tracking/android/Tracker:GoogleAnalyticsV2.Tracker",
					"com/google/analytics/tracking/android/Tracker$SimpleModel:GoogleAnalyticsV2.Tracker/SimpleModel",
					"com/google/analytics/tracking/android/Transaction:GoogleAnalyticsV2.Transaction",
					"com/google/analytics/tracking/android/Transaction$Builder:GoogleAnalyticsV2.Transaction/Builder",
					"com/google/analytics/tracking/android/Transaction$Item:GoogleAnalyticsV2.Transaction/Item",
					"com/google/analytics/tracking/android/Transaction$Item$Builder:GoogleAnalyticsV2.Transaction/Item/Builder",
				};
			}
			// For example, "com/google/analytics/tracking/android/Transaction$Item" matches the
			// entry that pairs it with GoogleAnalyticsV2.Transaction/Item, so Lookup resolves that
			// type; a class name absent from the list yields null.
			return Lookup (package_com_google_analytics_tracking_android_mappings, klass);
		}
	}
}
