/*
 * Declares C# bindings for three Java interfaces of the Google Analytics tracking library, so
 * managed code can call their Java implementations and Java can reach managed ones. Each Register
 * attribute ties a type or member to its Java name and JNI signature, and names the handler and
 * invoker type the Android runtime uses to route the call across the boundary.
 */
using System;
using Android.Runtime;

namespace Com.Google.Analytics.Tracking.Android {
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/ExceptionParser", "", "Com.Google.Analytics.Tracking.Android.IExceptionParserInvoker")]
	public interface IExceptionParser : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The JNI signature means the Java method takes a String and a Throwable, in that order,
		/// and returns a String.
		/// </summary>
		[Register ("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Google.Analytics.Tracking.Android.IExceptionParserInvoker, Meldevo.Android.GoogleAnalytics")]
		String GetDescription (String p0, Java.Lang.Throwable p1);

	}

	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/ServiceManager", "", "Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker")]
	public interface IServiceManager : global::Android.Runtime.IJavaObject, IDisposable {
		[Register ("dispatch", "()V", "GetDispatchHandler:Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker, Meldevo.Android.GoogleAnalytics")]
		void Dispatch ();

		/// <summary>
		/// In the JNI signature, (I)V means one Java int and no return value, so the period crosses
		/// as a 32-bit int.
		/// </summary>
		[Register ("setDispatchPeriod", "(I)V", "GetSetDispatchPeriod_IHandler:Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker, Meldevo.Android.GoogleAnalytics")]
		void SetDispatchPeriod (int p0);

		/// <summary>
		/// The Z in the JNI signature is a Java boolean, which the C# bool maps to.
		/// </summary>
		[Register ("updateConnectivityStatus", "(Z)V", "GetUpdateConnectivityStatus_ZHandler:Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker, Meldevo.Android.GoogleAnalytics")]
		void UpdateConnectivityStatus (bool p0);
	}

	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/TrackerHandler", "", "Com.Google.Analytics.Tracking.Android.ITrackerHandlerInvoker")]
	public interface ITrackerHandler : global::Android.Runtime.IJavaObject, IDisposable {

		[Register ("closeTracker", "(Lcom/google/analytics/tracking/android/Tracker;)V", "GetCloseTracker_Lcom_google_analytics_tracking_android_Tracker_Handler:Com.Google.Analytics.Tracking.Android.ITrackerHandlerInvoker, Meldevo.Android.GoogleAnalytics")]
		void CloseTracker (global::Com.Google.Analytics.Tracking.Android.Tracker p0);

		/// <summary>
		/// The Java method takes a java.util.Map, which the binding exposes as a string-to-string
		/// IDictionary.
		/// </summary>
		[Register ("sendHit", "(Ljava/util/Map;)V", "GetSendHit_Ljava_util_Map_Handler:Com.Google.Analytics.Tracking.Android.ITrackerHandlerInvoker, Meldevo.Android.GoogleAnalytics")]
		void SendHit (global::System.Collections.Generic.IDictionary<String, String> p0);
	}
}
