/*
 * Connects an Android MIDI connection manager to the shared Xamarin.Forms code and is registered
 * as the Dependency implementation of Midi. startMidi has to run first: it creates the manager,
 * registers this object for connection and MIDI events, and attaches the sysex reply handlers, and
 * the send methods use the manager it creates. Replies come back from those handlers as
 * MessagingCenter messages, which this class re-sends with itself as the Midi sender. Preset files
 * and raw messages go out as sysex data, and hardware connection changes are broadcast and shown
 * as a toast.
 */
using System;
using Com.Telretix.Tcmidilibrary;
using Com.Garmenex.Midimanager;
using PerformVE;
using Android.Widget;
using PerformVE.Droid;

using Xamarin.Forms;
using static PerformVE.Constants;
using static Com.Telretix.Tcmidilibrary.Constants;
using System.IO;

[assembly: Xamarin.Forms.Dependency (typeof (Midi_Android))]
namespace PerformVE.Droid
{
	public class Midi_Android : Java.Lang.Object, Midi, IMidiEvents, IMidiConnectionEvents
	{
		/// <summary>
		/// Assigned only in startMidi, so it stays null until that runs, which sendMessage checks
		/// for.
		/// </summary>
		MidiConnectionManager manager;

		public Midi_Android()
		{
		}

        public void startMidi()
        {
            manager = new MidiConnectionManager(global::Xamarin.Forms.Forms.Context);
            manager.CommunicateWithDevice( Manu1Garmenex, Manu2Garmenex, 117, 0, true, true );
            manager.RegisterConnectionInterface(this);
            manager.RegisterMidiEventsInterface(this);

            DeviceReceivedPreset deviceReceivedPreset = new DeviceReceivedPreset();
            // The subscription below relays the "Response" messages sent by DeviceReceivedPreset.
            manager.AddSysexResponseFunction(SysexDeviceidAllunits, 117, SyxtypeNotification, NotificationLengthPv, deviceReceivedPreset);

            // Preset Values
            ReceivedPreset receivedPreset = new ReceivedPreset();
            // One ReceivedPreset instance serves all three registrations, and the PresetData and
            // VersionData messages it sends are relayed below.
            manager.AddSysexResponseFunction(0, 117, SyxtypePresetdata, PresetHeaderLengthPv, receivedPreset);
            manager.AddSysexResponseFunction(0, 117, SyxtypePresetdatapart, PresetDataLengthPv, receivedPreset);
            manager.AddSysexResponseFunction(0, 117, SxidInquire, SxidDeviceidLength, receivedPreset);

            // Each relay re-sends the payload under the Midi type, so shared-code subscribers
            // listen on Midi rather than on the Android handler classes.
            MessagingCenter.Subscribe<DeviceReceivedPreset, Constants.NotificationMessages>(this, "Response", (sender, notification) =>
            {
                Console.WriteLine("Midi recieved response " + notification.ToString());
                MessagingCenter.Send<Midi, Constants.NotificationMessages>(this, "Response", notification);
            });

            MessagingCenter.Subscribe<ReceivedPreset, byte[]>(this, "PresetData", (sender, presetData) =>
            {
                Console.WriteLine("Midi recieved preset ");
                MessagingCenter.Send<Midi, byte[]>(this, "PresetData", presetData);
            });

            MessagingCenter.Subscribe<ReceivedPreset, byte[]>(this, "VersionData", (sender, versionData) =>
            {
                Console.WriteLine("Midi recieved Version ");
                // The raw version bytes are reduced to a single build number before being
                // published as "DeviceBuildNumber".
                int build = MidiUtility.ExtractBuildVersion(versionData);
                MessagingCenter.Send<Midi, int>(this, "DeviceBuildNumber", build);
            });
	}

        private void presetReceivedNotification(object sender, NotificationMessages notification)
        {
            Console.WriteLine("presetReceivedNotification notification = " + notification.ToString());
            MessagingCenter.Send<Midi, NotificationMessages>(this, "Response", notification);
        }

        /// <summary>
        /// Reads the whole file into memory. A file of 8 bytes or fewer is reported as
        /// BadFileRetrieved and nothing is sent.
        /// </summary>
        public void sendPreset(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            if (data.Length > 8)
            {
                // Only the in-memory copy has byte 8 cleared, and the file on disk stays
                // unchanged. For example, a 10-byte file goes out with index 8 set to 0.
                data[8] = 0;
                Console.WriteLine("data sent: " + ByteArrayToString(data));
                manager.SendSysexData(data);
            }
            else
                MessagingCenter.Send<Midi, NotificationMessages>(this, "Response", NotificationMessages.BadFileRetrieved);
        }
        public void sendMessage(byte[] message)
        {
            if (manager != null)
            {
                Console.WriteLine("sendMessage message = " + ByteArrayToString(message));
                manager.SendSysexData(message);
            }
            else
                Console.WriteLine("sendMessage, MANAGER WAS NULL!");
        }

        public static string ByteArrayToString(byte[] ba)
        {
            // BitConverter joins the bytes with dashes, so bytes F0 and 7E give "F0-7E", and
            // removing the dashes turns that into "F07E".
            string hex = BitConverter.ToString(ba);
            return hex.Replace("-", "");
        }


        #region Midi connection

        #region IMidiConnectionEvents
        // Will get back true if the hardware is connected
        public void OnMidiHardwareConnection(bool connected, sbyte manu1, sbyte manu2, sbyte productId)
        {
            Console.WriteLine("HardwareConnected: " + connected + " productId: " + productId);
            // The connection state is published at once, while the toast is queued with
            // BeginInvokeOnMainThread because Android UI work has to run on the main thread.
            MessagingCenter.Send<Midi, bool>(this, "Connection", connected);
            Device.BeginInvokeOnMainThread(() =>
            {       // Main Thread
                string message = connected ? "Perform-VE connected" : "Perform-VE disconnected";
                Toast toast = Toast.MakeText(global::Xamarin.Forms.Forms.Context, message, ToastLength.Short);
                toast.Show();
            });
        }

        // Will get back true if virtual Midi is connected
        public void OnMidiVirtualConnection(bool connected)
        {
        }
        #endregion


        #region IMidiEvents
        /// <summary>
        /// These IMidiEvents callbacks are empty, so note, controller, pitch-bend, tap and program
        /// messages have no effect in this class.
        /// </summary>
        public void OnAfterTouch(sbyte b)
        {
        }

        public void OnControlChange(int channel, int cc, sbyte value)
        {
        }


        public void OnMidiTap()
        {
        }

        public void OnNoteOff(int channel, int pitch, sbyte velocity)
        {
        }

        public void OnNoteOn(int channel, int pitch, sbyte velocity)
        {
        }

        public void OnPitchBend(int channel, int pitch, sbyte velocity)
        {
        }


        public void OnProgramChange(sbyte program)
        {
        }
        #endregion

        #endregion
    }
}
