namespace PerformVE
{
	/// <summary>Analytics events, given by the platform through DependencyService.</summary>
	public interface FlurryAnalytics
	{
		void analytics (string category, string action, string label);
		void analyticsGeolocation (string category, string action);
	}
}
