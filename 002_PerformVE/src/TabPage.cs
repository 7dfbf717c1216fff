/*
 * Builds the app's tabbed root page and connects it to MIDI messages published through
 * MessagingCenter. The constructor logs first-launch and per-launch location events, subscribes to
 * connection, response and device build number messages, then creates the tabs for the running
 * platform and may push a one-time connection info modal. iOS gets Combo, Preset, Sample and About
 * tabs, while Android gets only Preset and About, so which ListPage fields are set depends on the
 * platform. Each ListPage receives the reload and reset callbacks, which route back to the pages
 * held in those fields.
 */
using System;
using Xamarin.Forms;
using FFImageLoading.Forms;

namespace PerformVE
{
	public class TabPage : TabbedPage
	{
		/// <summary>
		/// Assigned by RenderIOS; on Android only presetPage is assigned and these two stay null.
		/// </summary>
		ListPage combiPage;
		ListPage presetPage;
		ListPage samplePage;
		/// <summary>
		/// Last connection state reported by a Connection message; starts false.
		/// </summary>
		public bool isConnected;

		public TabPage()
		{
			BarBackgroundColor = Color.FromHex ("#facc58");

			// The flag is set right after the event is logged, so the first-launch event is sent
			// only while kFirstLaunch still reads false.
			if (!DependencyService.Get<FileSystem>().getBoolForKey("kFirstLaunch")) {
				//Log that we will only log this event here
				DependencyService.Get<FlurryAnalytics>().analyticsGeolocation("Start Up"," First Launch Location");
				DependencyService.Get<FileSystem>().setBoolForKey("kFirstLaunch", true);
			}

			//Log Geolocation every startup
			DependencyService.Get<FlurryAnalytics>().analyticsGeolocation("Start Up","Location");
			// Subscriptions are registered before the tabs exist; the handlers touch the page
			// fields only inside BeginInvokeOnMainThread callbacks.
			subscribeToConnection ();
			subscribeToResponse ();
			subscribeToDeviceBuildNumber ();

			if (Device.RuntimePlatform == Device.iOS) {  
				RenderIOS ();
			}
			else if (Device.RuntimePlatform == Device.Android) {
				RenderAndroid();
			}
			connectionInfo ();
		}
		/// <summary>
		/// On connect, sends a version request and a preset capture message and logs analytics; for
		/// any state, it forwards the new state to the list pages built on this platform.
		/// </summary>
		void subscribeToConnection()
		{
			MessagingCenter.Subscribe<Midi,bool> (this, "Connection", (sender, connected) => {

				Device.BeginInvokeOnMainThread(() =>
					{

						if(connected == true)
						{
							DependencyService.Get<Midi>().sendMessage(Constants.genericVersionRequestTemplate);
							DependencyService.Get<Midi>().sendMessage(Constants.PresetCaptureMessage);
							// kFirstConnection gates a one-time event reporting the kLaunchCount
							// value at the moment of the first connection.
							if(!DependencyService.Get<FileSystem>().getBoolForKey("kFirstConnection"))
							{
								var launchCount = DependencyService.Get<FileSystem>().getIntForKey("kLaunchCount");//LaunchCount
								DependencyService.Get<FlurryAnalytics>().analytics("Connection", "First Connection", "How many launches " + launchCount.ToString());
								DependencyService.Get<FileSystem>().setBoolForKey("kFirstConnection", true);
							}
							DependencyService.Get<FlurryAnalytics>().analytics("Connection", "Midi Connection", "connected");
							DependencyService.Get<FlurryAnalytics>().analyticsGeolocation("Connection","Location");
						}
						// Android built only the preset page, so only that page is updated; iOS
						// updates all three.
						if (Device.RuntimePlatform == Device.Android) {
							presetPage.setConnection (connected);
						}
						else if (Device.RuntimePlatform == Device.iOS) {  
							combiPage.setConnection (connected);
							presetPage.setConnection (connected);
							samplePage.setConnection (connected);
						}
						// isConnected changes only when the reported state differs from the stored
						// one.
						if(connected == isConnected)
							return;
						isConnected = connected;

					});
			});
		}
		/// <summary>
		/// The main-thread handler is empty, so received Response notifications trigger no action.
		/// </summary>
		void subscribeToResponse()
		{
			MessagingCenter.Subscribe<Midi, Constants.NotificationMessages> (this, "Response", (sender, notification) =>
				{
					Device.BeginInvokeOnMainThread(() =>
						{
						});
				});	
			
		}
		void subscribeToDeviceBuildNumber()
		{
			MessagingCenter.Subscribe<Midi, int> (this, "DeviceBuildNumber", (sender, deviceBuildNumber) =>
				{
					Device.BeginInvokeOnMainThread(() =>
						{
							DependencyService.Get<FlurryAnalytics>().analytics("Version", "Perform-VE Build", deviceBuildNumber.ToString());
							// Example: build 57 logs the warning, sets kDisplayedUpdateWarning and
							// opens the update modal. A later message with build 60 finds the flag
							// true, clears it and logs that the device was updated. A build of 58
							// or more with the flag false only logs the build number.
							if(deviceBuildNumber < 58)
							{
								DependencyService.Get<FlurryAnalytics>().analytics("Version", "Displayed Update Warning", deviceBuildNumber.ToString());
								DependencyService.Get<FileSystem>().setBoolForKey("kDisplayedUpdateWarning", true);
								var page = new UpdateWarning("updateWarningVE.png", "http://www.vendor.example/products/perform-ve/set-up/");
								Navigation.PushModalAsync (page);
							}
							else if(DependencyService.Get<FileSystem>().getBoolForKey("kDisplayedUpdateWarning") == true)
							{
								DependencyService.Get<FileSystem>().setBoolForKey("kDisplayedUpdateWarning", false);
								DependencyService.Get<FlurryAnalytics>().analytics("Version", "Came back after update warning and updated", deviceBuildNumber.ToString());
							}
						});
				});	
		}

		/// <summary>
		/// The flag is written before the modal is pushed, so the connection info page appears only
		/// on the first run that reaches this point.
		/// </summary>
		void connectionInfo()
		{
			if(DependencyService.Get<FileSystem>().getBoolForKey("kDisplayedConnectionInfo") == false)
			{
				
				DependencyService.Get<FileSystem>().setBoolForKey("kDisplayedConnectionInfo", true);
				var page = new UpdateWarning("perform_ve_connect.png","");
				Navigation.PushModalAsync (page);
			}
		}

		/// <summary>
		/// Each ListPage gets its tab value, a title and both callbacks, and is wrapped in its own
		/// NavigationPage so each tab keeps a separate navigation stack.
		/// </summary>
		void RenderIOS()
		{
			
			combiPage = new ListPage (TAB.Combo, "Combo", ReloadDataCallback, ResetCaptureCallback);
			var navOne = new NavigationPage (combiPage)
			{
				Title      = "Combo",
				Icon       = "combis.png"

			};

			presetPage = new ListPage (TAB.Preset , "Preset", ReloadDataCallback, ResetCaptureCallback);
			var navTwo = new NavigationPage (presetPage)
			{ 
				Title      = "Preset",
				Icon       = "preset.png"
			};

			samplePage = new ListPage (TAB.Sample, "Sample", ReloadDataCallback, ResetCaptureCallback);
			var navThree = new NavigationPage (samplePage)
			{ 
				Title      = "Sample",
				Icon       = "sample.png"
			};
			var tablePage = new TablePage(false);
			var navFour = new NavigationPage (tablePage)
			{ 
				Title      = "About",
				Icon       = "setting.png"
			};

			BackgroundColor = Color.FromHex("#facc58")
			;
			if (Device.RuntimePlatform == Device.Android) {  
				this.BarBackgroundColor = Color.FromHex("#facc58");
				this.BarTextColor       = Color.Black;
				navOne.BackgroundColor = Color.FromHex("#facc58");
				navOne.BarBackgroundColor = Color.FromHex("#facc58");
				navOne.BarTextColor       = Color.Black;
				navTwo.BarBackgroundColor = Color.FromHex("#facc58");
				navTwo.BarTextColor       = Color.Black;
				navThree.BarBackgroundColor = Color.FromHex("#facc58");
				navThree.BarTextColor       = Color.Black;
				navFour.BarBackgroundColor = Color.FromHex("#facc58");
				navFour.BarTextColor       = Color.Black;
			}
			// The order of these calls sets the left-to-right tab order.
			Children.Add(navOne);
			Children.Add(navTwo);
			Children.Add(navThree);
			Children.Add(navFour);
		}

		/// <summary>
		/// Only the preset list and About tabs are created, leaving combiPage and samplePage
		/// unassigned.
		/// </summary>
		void RenderAndroid()
		{

			presetPage = new ListPage (TAB.Preset , "Preset", ReloadDataCallback, ResetCaptureCallback);
			var navOne = new NavigationPage (presetPage)
			{ 
				Title      = "Preset",
				Icon       = "preset.png"
			};
			var tablePage = new TablePage(false);
			var navTwo = new NavigationPage (tablePage)
			{ 
				Title      = "About",
				Icon       = "setting.png"
			};
			BackgroundColor = Color.White;
			if (Device.RuntimePlatform == Device.Android) {  
				this.BarTextColor       = Color.Black;
				this.BarBackgroundColor = Color.FromHex("#facc58");
				navOne.BarBackgroundColor = Color.FromHex("#facc58");
				navOne.BarTextColor       = Color.Black;
				navTwo.BarBackgroundColor = Color.FromHex("#facc58");
				navTwo.BarTextColor       = Color.Black;
			}
			Children.Add(navOne);
			Children.Add(navTwo);

		}

		/// <summary>
		/// A ListPage calls this with its own tab value; the matching field must be set, which on
		/// Android holds only for TAB.Preset.
		/// </summary>
		void ReloadDataCallback(TAB tab)
		{
			switch(tab)
			{
			case TAB.Combo:
				combiPage.reloadData ();
				break;
			case TAB.Preset:
				presetPage.reloadData ();
				break;
			case TAB.Sample:
				samplePage.reloadData ();
				break;
			}
		}

		/// <summary>
		/// Resets capture on every list page built for this platform, choosing the pages the same
		/// way the connection handler does.
		/// </summary>
		void ResetCaptureCallback()
		{
			
			if (Device.RuntimePlatform == Device.iOS) {
				combiPage.resetCapture();
				presetPage.resetCapture();
				samplePage.resetCapture();
			}
			else if (Device.RuntimePlatform == Device.Android) {
				presetPage.resetCapture ();
			}
		}

	}

}
