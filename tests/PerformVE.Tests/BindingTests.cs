/*
 * Drives the MIDI connection manager binding against a simulated Android device whose USB bus can
 * plug and unplug pedals and other MIDI devices. Each test builds a manager through PedalManager,
 * registers a Listener, then changes the bus or sends bytes. It ends by comparing the Listener's
 * recorded strings or what the pedal received. xUnit creates a new instance of the class for every
 * test, so device and listener start empty each time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Host;
using Com.Garmenex.Midimanager;
using Com.Telretix.Tcmidilibrary;
using Java.Util;
using Xunit;

namespace PerformVE.Tests
{
	/// <summary>The binding (001_Com) run against the Java MIDI library, bus and pedal.</summary>
	public class BindingTests
	{
		/// <summary>
		/// Sent with SendSysexData; in the tests below the pedal answers it with a 15-byte reply
		/// whose first data byte is 0x7E.
		/// </summary>
		static readonly byte[] versionRequest = { 0xF0, 0x7E, 0x7F, 0x06, 0x01, 0xF7 };
		/// <summary>
		/// The pedal records this exactly as sent and answers it with a 30-byte header followed by
		/// three 108-byte parts.
		/// </summary>
		static readonly byte[] presetRequest = { 0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x45, 0x00, 0xF7 };

		readonly AndroidDevice device = new AndroidDevice ();
		readonly Listener listener = new Listener ();

		/// <summary>
		/// Records every callback as one string in call order, so a test can compare the whole
		/// sequence in one assert.
		/// </summary>
		class Listener : Java.Lang.Object, IMidiConnectionEvents, IMidiEvents, IMessageResponseMethod
		{
			public readonly List<string> Calls = new List<string> ();

			public void OnMidiHardwareConnection (bool connected, sbyte manu1, sbyte manu2, sbyte productId) => Calls.Add ($"hardware {connected} {manu1} {manu2} {productId}");
			public void OnMidiVirtualConnection (bool connected) => Calls.Add ($"virtual {connected}");
			/// <summary>
			/// Sysex data is written after its size as two-digit uppercase hex, so 126 shows as 7E
			/// and the expected strings list exactly dataSize bytes.
			/// </summary>
			public void OnMessageResponseMethod (Vector data, int dataSize) => Calls.Add ($"sysex {dataSize}: " + string.Join (" ", data.ToArray ().Select (x => ((int) x).ToString ("X2"))));
			public void OnAfterTouch (sbyte b) => Calls.Add ($"after touch {b}");
			public void OnControlChange (int channel, int cc, sbyte value) => Calls.Add ($"control change {channel} {cc} {value}");
			public void OnMidiTap () => Calls.Add ("tap");
			public void OnNoteOff (int channel, int pitch, sbyte velocity) => Calls.Add ($"note off {channel} {pitch} {velocity}");
			public void OnNoteOn (int channel, int pitch, sbyte velocity) => Calls.Add ($"note on {channel} {pitch} {velocity}");
			public void OnPitchBend (int channel, int pitch, sbyte velocity) => Calls.Add ($"pitch bend {channel} {pitch} {velocity}");
			public void OnProgramChange (sbyte program) => Calls.Add ($"program change {program}");
		}

		/// <summary>
		/// The manager is aimed at the maker constants and product 117 with a last argument of 0;
		/// the connection reports below show these constants as 1 and 56.
		/// </summary>
		MidiConnectionManager PedalManager ()
		{
			var manager = new MidiConnectionManager (device.Create<Activity> ());
			manager.CommunicateWithDevice (Com.Telretix.Tcmidilibrary.Constants.Manu1Garmenex, Com.Telretix.Tcmidilibrary.Constants.Manu2Garmenex, 117, 0);
			return manager;
		}

		[Fact]
		public void ConnectionsOfTheChosenDeviceAndOfVirtualPortsAreReported ()
		{
			MidiConnectionManager manager = PedalManager ();
			manager.RegisterConnectionInterface (listener);
			var pedal = new Pedal (60);

			device.Usb.Plug (pedal);
			device.Usb.Plug (new UsbMidiDevice ("other maker", 0, 32, 31, 0));
			device.Usb.Unplug (pedal);
			device.Usb.Plug (new UsbMidiDevice ("virtual"));

			// The other maker's device raises no report, unplugging the chosen pedal reports False
			// with the same ids, and the virtual port reports only its connected state.
			Assert.Equal (new [] { "hardware True 1 56 117", "hardware False 1 56 117", "virtual True" }, listener.Calls);
		}

		[Fact]
		public void SysexRepliesGoToTheFunctionsOfTheirIdsAndLength ()
		{
			MidiConnectionManager manager = PedalManager ();
			var otherLength = new Listener ();
			var otherMessage = new Listener ();
			// Each registration is keyed by 0, 117, a message byte and a reply length; 126 is
			// 0x7E, the reply's first byte, and 15 its length, so only listener matches.
			manager.AddSysexResponseFunction (0, 117, 126, 15, listener);
			manager.AddSysexResponseFunction (0, 117, 126, 14, otherLength);
			manager.AddSysexResponseFunction (0, 117, 32, 15, otherMessage);
			var pedal = new Pedal (200);
			device.Usb.Plug (pedal);

			manager.SendSysexData (versionRequest);
			// This unsolicited message has six data bytes, so although it carries 0x20 (32) it
			// does not match otherMessage's length of 15, and nothing is recorded.
			pedal.Send (0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x20, 0xF7);

			Assert.Equal (new [] { "sysex 15: 7E 00 06 02 00 01 38 75 00 00 00 00 00 01 48" }, listener.Calls);
			Assert.Empty (otherLength.Calls);
			Assert.Empty (otherMessage.Calls);
		}

		[Fact]
		public void APresetRequestBringsBackTheHeaderAndThreeParts ()
		{
			MidiConnectionManager manager = PedalManager ();
			// The same listener takes both message bytes, so header and parts land in one list in
			// arrival order.
			manager.AddSysexResponseFunction (0, 117, 32, 30, listener);
			manager.AddSysexResponseFunction (0, 117, 33, 108, listener);
			var pedal = new Pedal (60);
			device.Usb.Plug (pedal);

			manager.SendSysexData (presetRequest);

			Assert.Equal (presetRequest, pedal.Received.Single ());
			// Splitting "sysex 30: ..." on space and colon gives "sysex", "30", "", ..., so index
			// 1 is the length: one header then three parts, 30 + 3 × 108 = 354 bytes in all.
			Assert.Equal (new [] { 30, 108, 108, 108 }, listener.Calls.Select (call => int.Parse (call.Split (' ', ':') [1])));
			// The header carries 0x20 and the parts 0x21 in the same place, matching the
			// registered message bytes 32 and 33.
			Assert.StartsWith ("sysex 30: 00 01 38 00 75 20 00", listener.Calls [0]);
			Assert.StartsWith ("sysex 108: 00 01 38 00 75 21 00", listener.Calls [1]);
		}

		[Fact]
		public void ChannelBytesReachTheMidiEvents ()
		{
			MidiConnectionManager manager = PedalManager ();
			manager.RegisterMidiEventsInterface (listener);
			var pedal = new Pedal (60);
			device.Usb.Plug (pedal);

			// Standard MIDI status bytes: the low four bits give the channel, so 0xB1 reports
			// channel 1 and 0xE3 channel 3, while program change and after touch report no channel
			// and 0xF8 becomes a tap.
			pedal.Send (0x90, 60, 100, 0x80, 60, 0, 0xB1, 7, 127, 0xC2, 5, 0xE3, 0, 64, 0xD0, 34, 0xF8);

			Assert.Equal (new [] {
				"note on 0 60 100", "note off 0 60 0", "control change 1 7 127", "program change 5",
				"pitch bend 3 0 64", "after touch 34", "tap",
			}, listener.Calls);
		}

		[Fact]
		public void DuplicatesAreCountedAndOneOfThemCanBeChosen ()
		{
			MidiConnectionManager manager = PedalManager ();
			var first = new Pedal (60, "first");
			var second = new Pedal (60, "second");
			device.Usb.Plug (first);
			device.Usb.Plug (second);

			// Both pedals share maker and product ids, so they appear as one entry that counts two
			// duplicates.
			MidiDeviceToCommunicateWith pedals = manager.ConnectedDevices.Single ();
			Assert.Equal (new sbyte[] { 1, 56, 117 }, new [] { pedals.Manu1, pedals.Manu2, pedals.ProductID });
			Assert.Equal (2, pedals.NumberOfDuplicateDevices ());
			Assert.Equal (2, manager.GetAmountOfDuplicates (1, 56, 117, 0));
			// A last argument other than the 0 given in PedalManager matches no entry and counts
			// zero.
			Assert.Equal (0, manager.GetAmountOfDuplicates (1, 56, 117, 5));

			// Every device is switched off first, so only the duplicate chosen next sends and
			// receives.
			manager.SetCommunicationForAllDevices (false, false);
			// Duplicate indices start at 0, so 1 picks the second pedal plugged; with two
			// duplicates, index 2 is out of range and returns false.
			Assert.True (manager.SetCommunicationWithDuplicate (1, 56, 117, 0, 1, true, true));
			Assert.False (manager.SetCommunicationWithDuplicate (pedals, 2, true, true));
			manager.SendSysexData (presetRequest);

			Assert.Empty (first.Received);
			Assert.Single (second.Received);
			// Duplicates are looked up by the name given to each Pedal.
			Assert.False (pedals.ShouldSendSysexTo ("first"));
			Assert.True (pedals.GetReceiveSysexFrom ("second"));

			var output = new StringWriter ();
			// DisplaycurrentDevices prints to the console, so the output is captured and the
			// console put back before the asserts.
			TextWriter console = Console.Out;
			Console.SetOut (output);
			manager.DisplaycurrentDevices ();
			Console.SetOut (console);
			Assert.Contains ("1 56 117 0: 2 connected", output.ToString ());
			Assert.Contains ("second: send True, receive True", output.ToString ());
		}

		[Fact]
		public void AfterCloseNothingIsReportedOrSent ()
		{
			MidiConnectionManager manager = PedalManager ();
			manager.RegisterConnectionInterface (listener);
			manager.AddSysexResponseFunction (0, 117, 126, 15, listener);
			var pedal = new Pedal (60);
			device.Usb.Plug (pedal);

			// After Close the manager neither sends, nor delivers the pedal's reply, nor reports
			// the unplug; only the earlier connection remains recorded.
			manager.Close ();
			manager.SendSysexData (versionRequest);
			pedal.Send (0xF0, 0x7E, 0x00, 0x06, 0x02, 0x00, 0x01, 0x38, 0x75, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x3C, 0xF7);
			device.Usb.Unplug (pedal);

			Assert.Equal (new [] { "hardware True 1 56 117" }, listener.Calls);
			Assert.Empty (pedal.Received);
		}

		[Fact]
		public void MidiEventsAreTheStatusBytesOfTheirNames ()
		{
			Assert.Equal (0x90, MidiConnectionManager.Midi_Events.NoteOn.Int);
			// -8 is 0xF8 read as a signed byte: 248 − 256.
			Assert.Equal (-8, MidiConnectionManager.Midi_Events.TimingClk.Byte);
			Assert.Equal (0xF0, MidiConnectionManager.Midi_Events.SysexStart.Short);
			Assert.Equal (0xFF, MidiConnectionManager.Midi_Events.Reset.Int);
			// Each access returns the same instance.
			Assert.Same (MidiConnectionManager.Midi_Events.NoteOff, MidiConnectionManager.Midi_Events.NoteOff);
			// A non-zero Handle shows a Java object was created behind the binding type.
			Assert.NotEqual (IntPtr.Zero, new BuildConfig ().Handle);
		}
	}
}
