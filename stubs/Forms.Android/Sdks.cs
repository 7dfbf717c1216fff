// Stand-ins for SDKs that no registry serves: Flurry Analytics, which records and prints what the
// app reports, and OneSignal push notifications, of which the app only starts the SDK.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Com.OneSignal.Abstractions;

namespace Flurry.Analytics
{
	public static class FlurryAgent
	{
		public static List<string> Log { get; } = new List<string> ();

		public static void Init (Context context, string apiKey) => Record ("init " + apiKey);

		public static void OnStartSession (Context context) => Record ("session start");

		public static void OnEndSession (Context context) => Record ("session end");

		public static void LogEvent (string eventId, IDictionary<string, string> parameters)
		{
			Record ("event " + eventId + ": " + string.Join (", ", parameters.Select (p => p.Key + " = " + p.Value)));
		}

		static void Record (string entry)
		{
			Log.Add (entry);
			Console.WriteLine ("flurry: " + entry);
		}
	}
}

namespace Com.OneSignal.Abstractions
{
	public interface IOneSignal
	{
		IOneSignal StartInit (string appId);
		void EndInit ();
	}
}

namespace Com.OneSignal
{
	public static class OneSignal
	{
		public static IOneSignal Current { get; } = new OneSignalImplementation ();

		class OneSignalImplementation : IOneSignal
		{
			string appId;

			public IOneSignal StartInit (string appId)
			{
				this.appId = appId;
				return this;
			}

			public void EndInit () => Console.WriteLine ("onesignal: init " + appId);
		}
	}
}
