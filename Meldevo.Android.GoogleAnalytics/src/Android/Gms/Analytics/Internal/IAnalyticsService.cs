/*
 * Binds the Java IAnalyticsService interface, which extends Android's IInterface as a Binder
 * service contract, so managed code can clear or send analytics hits through it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Analytics.Internal {
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/internal/IAnalyticsService", "", "Com.Google.Android.Gms.Analytics.Internal.IAnalyticsServiceInvoker")]
	public interface IAnalyticsService : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, IDisposable {

		[Register ("clearHits", "()V", "GetClearHitsHandler:Com.Google.Android.Gms.Analytics.Internal.IAnalyticsServiceInvoker, Meldevo.Android.GoogleAnalytics")]
		void ClearHits ();

		/// <summary>
		/// In the JNI signature, J is a Java long, so p1 is 64-bit, and the Map parameter is a
		/// non-generic IDictionary here.
		/// </summary>
		[Register ("sendHit", "(Ljava/util/Map;JLjava/lang/String;Ljava/util/List;)V", "GetSendHit_Ljava_util_Map_JLjava_lang_String_Ljava_util_List_Handler:Com.Google.Android.Gms.Analytics.Internal.IAnalyticsServiceInvoker, Meldevo.Android.GoogleAnalytics")]
		void SendHit (global::System.Collections.IDictionary p0, long p1, String p2, global::System.Collections.Generic.IList<global::Com.Google.Android.Gms.Analytics.Internal.Command> p3);
	}
}
