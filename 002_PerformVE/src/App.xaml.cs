using Xamarin.Forms;

namespace PerformVE
{
	public partial class App : Application
	{
		public App ()
		{
			// Storage is initialized first because the launch count below reads and writes through
			// it.
			DependencyService.Get<FileSystem> ().initilize ();
			if (Device.RuntimePlatform == Device.Android) {
				DependencyService.Get<Midi> ().startMidi ();
			}
			// Each construction of App adds one to the stored launch count.
			int launchCount = DependencyService.Get<FileSystem> ().getIntForKey ("kLaunchCount");
			launchCount++;
			DependencyService.Get<FileSystem> ().setIntForKey ("kLaunchCount", launchCount);
			// The root page of your application
			InitializeComponent ();
			MainPage = new TabPage ();
		}

		protected override void OnStart ()
		{
			// Handle when your app starts
		}

		protected override void OnSleep ()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume ()
		{
			// Handle when your app resumes
		}
	}
}
