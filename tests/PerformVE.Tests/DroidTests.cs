/*
 * Runs the app's Android head on a Phone: the host creates and starts MainActivity and pedals are
 * plugged in and out. The tests read back pages, the settings file, printed toasts and alerts, and
 * the Flurry event log. Two tests call the sysex handlers ReceivedPreset and DeviceReceivedPreset
 * directly and catch what they publish through MessagingCenter. Each test gets its own Phone,
 * disposed after it, so settings, preset files and subscriptions do not carry over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.Locations;
using Flurry.Analytics;
using Java.Util;
using PerformVE.Droid;
using Xamarin.Forms;
using Xunit;

namespace PerformVE.Tests
{
	/// <summary>The Android head (003_PerformVEDroid), through MainActivity as the host creates it.</summary>
	public class DroidTests : IDisposable
	{
		/// <summary>
		/// The Phone constructor also clears MessagingCenter subscribers, so the tests that
		/// subscribe directly see no handlers left from earlier tests.
		/// </summary>
		readonly Phone phone = new Phone ();

		public void Dispose () => phone.Dispose ();

		[Fact]
		public void EachLaunchIsCountedAndTheFirstShowsTheConnectionHelpOnce ()
		{
			phone.Launch ();
			Assert.Equal (new [] { "Preset", "About" }, phone.Tabs.Children.Select (tab => tab.Title));
			Assert.Equal ("1", phone.Setting ("kLaunchCount"));
			// The first launch shows an UpdateWarning page modally; after the relaunch the modal
			// stack is empty.
			Assert.IsType<UpdateWarning> (phone.TopPage);

			phone.Relaunch ();

			Assert.Equal ("2", phone.Setting ("kLaunchCount"));
			Assert.Null (phone.TopPage);
			// The expected text has two spaces after the colon and must match exactly; this event
			// is logged once, while the plain start-up event is logged at every launch.
			Assert.Equal (1, phone.Logged ("event Start Up:  First Launch Location = unknown"));
			Assert.Equal (2, phone.Logged ("event Start Up: Location = unknown"));
		}

		[Fact]
		public void PluggingThePedalInAndOutIsShownAndAsksForItsVersionAndPreset ()
		{
			phone.Launch ();
			var pedal = new Pedal (60);

			phone.Device.Usb.Plug (pedal);
			Assert.Contains ("toast: Perform-VE connected", phone.Output);
			Assert.Equal ("Perform-VE connected", Phone.ConnectionText (phone.PresetPage));
			// On connection the app sends two messages in this order: the version request, then
			// the preset capture.
			Assert.Equal (new [] { Constants.genericVersionRequestTemplate, Constants.PresetCaptureMessage }, pedal.Received);

			phone.Device.Usb.Unplug (pedal);
			phone.Device.Usb.Plug (pedal);
			phone.Device.Usb.Unplug (pedal);

			Assert.Contains ("toast: Perform-VE disconnected", phone.Output);
			Assert.Equal ("Perform-VE not connected", Phone.ConnectionText (phone.PresetPage));
			// The first-connection event is logged once, carrying the launch count 1, while the
			// connection event is logged at each of the two plugs.
			Assert.Equal (1, phone.Logged ("event Connection: First Connection = How many launches 1"));
			Assert.Equal (2, phone.Logged ("event Connection: Midi Connection = connected"));
		}

		[Fact]
		public void AnOldFirmwareBringsTheUpdateWarningUntilALaterLaunchFindsItUpdated ()
		{
			phone.Launch ();
			// The constructor number is the firmware version the pedal reports; 57 triggers the
			// warning and 58 does not.
			var pedal = new Pedal (57);
			phone.Device.Usb.Plug (pedal);

			Assert.IsType<UpdateWarning> (phone.TopPage);
			Assert.Equal ("True", phone.Setting ("kDisplayedUpdateWarning"));
			Assert.Equal (1, phone.Logged ("event Version: Displayed Update Warning = 57"));

			phone.Device.Usb.Unplug (pedal);
			phone.Relaunch ();
			// The flag saved in the settings file survives the relaunch, which leads to the
			// came-back event and resets the flag to False.
			phone.Device.Usb.Plug (new Pedal (58));

			Assert.Null (phone.TopPage);
			Assert.Equal ("False", phone.Setting ("kDisplayedUpdateWarning"));
			Assert.Equal (1, phone.Logged ("event Version: Came back after update warning and updated = 58"));
		}

		[Fact]
		public void SendingAStoredPresetShowsThePedalsResponse ()
		{
			string folder = Path.Combine (phone.Personal, "Preset");
			Directory.CreateDirectory (folder);
			var pedal = new Pedal (60);
			// The stored preset is the pedal's own preset with two bytes changed, so the effect of
			// sending it is seen in those bytes alone.
			byte[] preset = pedal.CurrentPreset.ToArray ();
			preset [8] = 3;
			preset [20] = 42;
			File.WriteAllBytes (Path.Combine (folder, "Stored.syx"), preset);
			File.WriteAllBytes (Path.Combine (folder, "Short.syx"), new byte [8]);
			phone.Launch ();
			phone.Device.Usb.Plug (pedal);

			Phone.Tap (phone.PresetPage, "Stored");
			Phone.Tap (phone.PresetPage, "Short");

			Assert.Equal (42, pedal.CurrentPreset [20]);
			// Byte 20 takes the file's 42, but byte 8 stays 0 although the file holds 3.
			Assert.Equal (0, pedal.CurrentPreset [8]);
			Assert.Contains ("alert: Send Preset: The preset was sent to the Perform-VE. [OK]", phone.Output);
			// An 8-byte file of zeros is refused with this alert.
			Assert.Contains ("alert: Send Preset: The preset file could not be read. [OK]", phone.Output);
		}

		[Fact]
		public void ImportingCopiesAPickedPresetFileIntoThePresetList ()
		{
			string picked = Path.Combine (phone.Personal, "picked");
			Directory.CreateDirectory (picked);
			// An uppercase .SYX extension is accepted; the .txt file is refused and the cancelled
			// pick adds nothing.
			File.WriteAllBytes (Path.Combine (picked, "Live.SYX"), new byte [] { 0xF0, 0x01, 0xF7 });
			File.WriteAllText (Path.Combine (picked, "notes.txt"), "not a preset");
			MainActivity activity = phone.Launch ();

			Phone.Press (phone.PresetPage, "Import");
			phone.Device.AnswerWithFile (activity, Path.Combine (picked, "Live.SYX"));
			Phone.Press (phone.PresetPage, "Import");
			phone.Device.AnswerWithFile (activity, Path.Combine (picked, "notes.txt"));
			Phone.Press (phone.PresetPage, "Import");
			phone.Device.AnswerWithCancel (activity);

			// The row shows the file name without its extension, and the copy keeps the picked
			// bytes and name unchanged.
			Assert.Equal (new [] { "Live" }, Phone.Rows (phone.PresetPage));
			Assert.Equal (new byte [] { 0xF0, 0x01, 0xF7 }, File.ReadAllBytes (Path.Combine (phone.Personal, "Preset", "Live.SYX")));
			Assert.Contains ("alert: Import: Incompatible file type. Must be a preset .syx file [OK]", phone.Output);
			Assert.Single (Directory.GetFiles (Path.Combine (phone.Personal, "Preset")));
		}

		[Fact]
		public void AnalyticsStartWithTheActivityAndLogTheLastKnownLocation ()
		{
			// Creating and starting the activity here does what Launch does, but the location is
			// set only afterwards, so start-up events log it as unknown and the later FAQ tap logs
			// it.
			MainActivity activity = phone.Device.Create<MainActivity> ();
			phone.Device.Start (activity);
			phone.Device.Location.LastKnownLocation = new Location (LocationManager.GpsProvider) { Latitude = 55.5, Longitude = 12.25 };
			var table = (TableView) ((TablePage) ((NavigationPage) phone.Tabs.Children [1]).RootPage).Content;
			// The info tab's table has one section, and its first cell is reported as FAQ.
			Phone.Tap (table, table.Root.Single () [0]);
			phone.Device.Stop (activity);

			Assert.Equal (new [] {
				"init YOUR_FLURRY_API_KEY", "event Start Up:  First Launch Location = unknown", "event Start Up: Location = unknown",
				"session start", "event Info Table: Selected = FAQ", "event Info Table: Location = 55.5,12.25", "session end",
			}, FlurryAgent.Log);
		}

		[Fact]
		public void AHeaderAndThreePartsMakeOnePresetAndAVersionReplyItsVersion ()
		{
			var received = new List<string> ();
			// Both subscriptions use this test as subscriber and record what arrives under each
			// message name.
			MessagingCenter.Subscribe<ReceivedPreset, byte[]> (this, "PresetData", (sender, data) => received.Add ("preset " + data.Length));
			MessagingCenter.Subscribe<ReceivedPreset, byte[]> (this, "VersionData", (sender, data) => received.Add ("version " + MidiUtility.ExtractBuildVersion (data)));
			var handler = new ReceivedPreset ();
			int[] part = { 0x00, 0x01, 0x38, 0x00, 0x75, 0x21, 0x00 };

			for (int i = 0; i < 3; i++)
				handler.OnMessageResponseMethod (Data (part), part.Length);
			Assert.Empty (received);

			handler.OnMessageResponseMethod (Data (0x00, 0x01, 0x38, 0x00, 0x75, 0x20, 0x00), 7);
			for (int i = 0; i < 3; i++)
				handler.OnMessageResponseMethod (Data (part), part.Length);
			// A separate handler takes the version reply; its last byte 0x39 is 57.
			new ReceivedPreset ().OnMessageResponseMethod (Data (0x7E, 0x00, 0x06, 0x02, 0x00, 0x01, 0x38, 0x75, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x39), 15);

			// The header and three parts yield a single preset of 36 bytes, announced once.
			Assert.Equal (new [] { "preset 36", "version 57" }, received);
		}

		[Fact]
		public void EachResponseCodeBecomesItsNotification ()
		{
			var notifications = new List<Constants.NotificationMessages> ();
			MessagingCenter.Subscribe<DeviceReceivedPreset, Constants.NotificationMessages> (this, "Response", (sender, notification) => notifications.Add (notification));
			var handler = new DeviceReceivedPreset ();

			foreach (int code in new [] { 1, 2, 3, 4, 6, 8, 7 })
				handler.OnMessageResponseMethod (Data (0x00, 0x01, 0x38, 0x7F, 0x75, 0x34, code, 0x00, 0x00), 9);
			// A message cut off before the code publishes nothing, which is why seven
			// notifications come from eight calls.
			handler.OnMessageResponseMethod (Data (0x00, 0x01, 0x38, 0x7F, 0x75, 0x34), 6);

			Assert.Equal (new [] {
				Constants.NotificationMessages.Success, Constants.NotificationMessages.NotReceived, Constants.NotificationMessages.MemoryFull,
				Constants.NotificationMessages.IncompatibleVersion, Constants.NotificationMessages.checksumFailed,
				Constants.NotificationMessages.outOfSyncError, Constants.NotificationMessages.Invalid,
			}, notifications);
		}

		[Fact]
		public void ASecondLauncherActivityThatIsNotTheTaskRootFinishes ()
		{
			MainActivity second = phone.Device.Create<MainActivity> (isTaskRoot: false);
			// Started by a USB accessory intent, the activity stays open even though it is not the
			// task root.
			MainActivity fromUsb = phone.Device.Create<MainActivity> (new Intent (Android.Hardware.Usb.UsbManager.ActionUsbAccessoryAttached), isTaskRoot: false);

			Assert.True (second.IsFinishing);
			Assert.False (fromUsb.IsFinishing);
		}

		/// <summary>
		/// Builds the Java Vector that the library passes to response handlers, with one element
		/// per value.
		/// </summary>
		static Vector Data (params int[] values)
		{
			var vector = new Vector ();
			foreach (int value in values)
				vector.Add (value);
			return vector;
		}
	}
}
