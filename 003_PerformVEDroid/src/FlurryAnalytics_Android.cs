/*
 * Logs each analytics call as one Flurry event, named by the category, whose single parameter maps
 * the action to the label or to the last GPS fix.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Locations;
using Flurry.Analytics;
using PerformVE.Droid;

[assembly: Xamarin.Forms.Dependency (typeof (FlurryAnalytics_Android))]
namespace PerformVE.Droid
{
	public class FlurryAnalytics_Android : FlurryAnalytics
	{
		public void analytics (string category, string action, string label)
		{
			FlurryAgent.LogEvent (category, new Dictionary<string, string> { { action, label } });
		}

		/// <summary>Logs the last known location as "latitude,longitude", or "unknown" when there is none.</summary>
		public void analyticsGeolocation (string category, string action)
		{
			var locationManager = (LocationManager) Xamarin.Forms.Forms.Context.GetSystemService (Context.LocationService);
			Location location = locationManager.GetLastKnownLocation (LocationManager.GpsProvider);
			// InvariantCulture keeps the decimal point a dot, so the one comma in "48.85,2.35"
			// stays the separator even under comma-decimal locales.
			string value = location == null ? "unknown" : string.Format (CultureInfo.InvariantCulture, "{0},{1}", location.Latitude, location.Longitude);
			FlurryAgent.LogEvent (category, new Dictionary<string, string> { { action, value } });
		}
	}
}
