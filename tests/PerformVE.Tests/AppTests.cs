/*
 * These tests drive the shared app through a Phone host: it is launched, a Pedal is plugged into
 * its USB, and buttons, taps and MessagingCenter messages are sent. The checks then read the
 * printed output, the Flurry log, the saved preset files and the rows of the pages. xUnit makes a
 * new instance, and so a new Phone, for each test and disposes it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using Android.Host;
using Flurry.Analytics;
using Xamarin.Forms;
using Xunit;

namespace PerformVE.Tests
{
	/// <summary>The shared app (002_PerformVE), as MainActivity starts it.</summary>
	public class AppTests : IDisposable
	{
		readonly Phone phone = new Phone ();

		public void Dispose () => phone.Dispose ();

		[Fact]
		public void CapturingThePedalsPresetAddsItToThePresetList ()
		{
			phone.Launch ();
			var pedal = new Pedal (60);
			phone.Device.Usb.Plug (pedal);
			string folder = Path.Combine (phone.Personal, "Preset");
			// The preset folder is checked before any capture, so the file read below can only
			// come from the captures.
			Assert.Empty (Directory.GetFiles (folder));

			// Two captures give two rows, and the file check below reads only the first, named
			// Preset 1.syx.
			Phone.Press (phone.PresetPage, "Capture");
			Phone.Press (phone.PresetPage, "Capture");

			Assert.Equal (pedal.CurrentPreset, File.ReadAllBytes (Path.Combine (folder, "Preset 1.syx")));
			Assert.Equal (new [] { "Preset 1", "Preset 2" }, Phone.Rows (phone.PresetPage));
		}

		[Fact]
		public void WhileNotConnectedCaptureAsksForThePedal ()
		{
			phone.Launch ();

			Phone.Press (phone.PresetPage, "Capture");

			// The alert is printed with its cancel button in brackets, and the platform answers it
			// with that button.
			Assert.Contains ("alert: Perform-VE: Connect your Perform-VE to capture or send a preset. [OK]", phone.Output);
			Assert.Empty (Directory.GetFiles (Path.Combine (phone.Personal, "Preset")));
		}

		[Fact]
		public void TheUpdateWarningOpensItsLinkAndCloses ()
		{
			phone.Launch ();
			phone.Device.Usb.Plug (new Pedal (57));
			// With this pedal, the app pushes an UpdateWarning modal onto the stack.
			var warning = (UpdateWarning) phone.TopPage;
			var content = (StackLayout) warning.Content;

			((TapGestureRecognizer) content.Children.OfType<Image> ().Single ().GestureRecognizers.Single ()).SendTapped (content.Children [0]);
			((IButtonController) content.Children.OfType<Button> ().Single ()).SendClicked ();

			Assert.Contains ("open URI: http://www.vendor.example/products/perform-ve/set-up/", phone.Output);
			Assert.DoesNotContain (warning, phone.Tabs.Navigation.ModalStack);
			Assert.Contains ("page closed: UpdateWarning", phone.Output);
		}

		[Fact]
		public void TappingAnAboutRowOpensItsUrlAndLogsIt ()
		{
			phone.Launch ();
			var about = (TablePage) ((NavigationPage) phone.Tabs.Children [1]).RootPage;
			var table = (TableView) about.Content;

			// Index 3 is the fourth cell of the single table section.
			Phone.Tap (table, table.Root.Single () [3]);

			Assert.Contains ("open URI: https://www.facebook.com/garmenex/", phone.Output);
			Assert.Equal (1, phone.Logged ("event Info Table: Selected = Follow Us On Facebook"));
			Assert.Equal (1, phone.Logged ("event Info Table: Location = unknown"));
		}

		[Fact]
		public void TheBuildIsReadFromBytes14And15OfTheVersionReply ()
		{
			byte[] reply = { 0xF0, 0x7E, 0x00, 0x06, 0x02, 0x00, 0x01, 0x38, 0x75, 0x00, 0x00, 0x00, 0x05, 0x06, 0x01, 0x48, 0xF7 };

			Assert.Equal (200, MidiUtility.ExtractBuildVersion (reply));
		}

		[Fact]
		public void OnIosTheTabPageBuildsFourTabsWhoseCallbacksReachTheirPages ()
		{
			phone.Launch ();
			Phone.ClearMessages ();
			// This replaces the services that Forms.Init set, so the TabPage made below takes its
			// iOS path.
			Device.PlatformServices = new Xamarin.Forms.Platform.Android.PlatformServices (Device.iOS);
			var tabs = new TabPage ();
			ListPage[] pages = tabs.Children.Take (3).Select (tab => (ListPage) ((NavigationPage) tab).RootPage).ToArray ();
			Midi midi = DependencyService.Get<Midi> ();

			// One connection message reaches every page, as the check on all three pages shows.
			MessagingCenter.Send (midi, "Connection", true);
			Phone.Press (pages [0], "Capture");
			Phone.Press (pages [2], "Capture");
			MessagingCenter.Send (midi, "PresetData", new byte [] { 0xF0, 0xF7 });
			MessagingCenter.Send (midi, "PresetData", new byte [] { 0xF0, 0xF7 });

			Assert.Equal (new [] { "Combo", "Preset", "Sample", "About" }, tabs.Children.Select (tab => tab.Title));
			Assert.All (pages, page => Assert.Equal ("Perform-VE connected", Phone.ConnectionText (page)));
			Assert.Equal (new [] { "Combo 1" }, Phone.Rows (pages [0]));
			Assert.Empty (Phone.Rows (pages [2]));
		}
	}
}
