// Stand-in for the pedal maker's Java MIDI library that 001_Com binds: its classes under their
// Java names, reached from the binding through JNIEnv, and calling managed listeners back as a
// Java callable wrapper would. It talks to the devices that the host plugs into the USB bus.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Hardware.Usb;
using Android.Host;
using Java.Interop;

namespace com.telretix.tcmidilibrary
{
	// The listener interfaces, for FindClass; managed listeners implement the bound interfaces.
	public interface MessageResponseMethod { }
	public interface MidiConnectionEvents { }
	public interface MidiEvents { }
}

namespace com.garmenex.midimanager
{
	public sealed class BuildConfig
	{
	}

	/// <summary>One wanted device identity and the keys of its connected duplicates.</summary>
	public class MidiDeviceToCommunicateWith
	{
		readonly sbyte manu1, manu2, productId, sysexId;
		readonly List<string> keys = new List<string> ();
		readonly Dictionary<string, bool> sendTo = new Dictionary<string, bool> ();
		readonly Dictionary<string, bool> receiveFrom = new Dictionary<string, bool> ();
		bool sendToNew = true, receiveFromNew = true;

		public MidiDeviceToCommunicateWith (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, string key)
		{
			this.manu1 = manu1;
			this.manu2 = manu2;
			this.productId = productId;
			this.sysexId = sysexId;
			if (key != null)
				addConnectedDevice (key);
		}

		public sbyte getManu1 () => manu1;

		public sbyte getManu2 () => manu2;

		public sbyte getProductID () => productId;

		public void addConnectedDevice (string key)
		{
			if (!keys.Contains (key))
				keys.Add (key);
			sendTo [key] = sendToNew;
			receiveFrom [key] = receiveFromNew;
		}

		public void deviceDisconnected (string key)
		{
			keys.Remove (key);
			sendTo.Remove (key);
			receiveFrom.Remove (key);
		}

		public bool getReceiveSysexFrom (string deviceKey) => receiveFrom.TryGetValue (deviceKey, out bool value) && value;

		public bool isConnected (string keyToCheck) => keys.Contains (keyToCheck);

		public bool isEqualTo (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			return this.manu1 == manu1 && this.manu2 == manu2 && this.productId == productId && this.sysexId == sysexId;
		}

		public int numberOfDuplicateDevices () => keys.Count;

		public void printConnectionDetails ()
		{
			Console.WriteLine ("MIDI device {0} {1} {2} {3}: {4} connected", manu1, manu2, productId, sysexId, keys.Count);
			foreach (string key in keys)
				Console.WriteLine ("  {0}: send {1}, receive {2}", key, sendTo [key], receiveFrom [key]);
		}

		/// <summary>For every duplicate, and for those that connect later.</summary>
		public void setCommunicationDetails (bool sendTo, bool receiveFrom)
		{
			sendToNew = sendTo;
			receiveFromNew = receiveFrom;
			foreach (string key in keys) {
				this.sendTo [key] = sendTo;
				this.receiveFrom [key] = receiveFrom;
			}
		}

		public bool setCommunicationDetails (bool sendTo, bool receiveFrom, int duplicateIndex)
		{
			if (duplicateIndex < 0 || duplicateIndex >= keys.Count)
				return false;
			this.sendTo [keys [duplicateIndex]] = sendTo;
			this.receiveFrom [keys [duplicateIndex]] = receiveFrom;
			return true;
		}

		public bool shouldSendSysexTo (string keyToCheck) => sendTo.TryGetValue (keyToCheck, out bool value) && value;
	}

	public class MidiConnectionManager
	{
		public sealed class Midi_Events
		{
			public static readonly Midi_Events NOTE_OFF = new Midi_Events (0x80);
			public static readonly Midi_Events NOTE_ON = new Midi_Events (0x90);
			public static readonly Midi_Events POLY_AFTER_TOUCH = new Midi_Events (0xA0);
			public static readonly Midi_Events CONTROL_CHANGE = new Midi_Events (0xB0);
			public static readonly Midi_Events PROGRAM_CHANGE = new Midi_Events (0xC0);
			public static readonly Midi_Events CHAN_AFTER_TOUCH = new Midi_Events (0xD0);
			public static readonly Midi_Events PITCH_BEND = new Midi_Events (0xE0);
			public static readonly Midi_Events SYSEX_START = new Midi_Events (0xF0);
			public static readonly Midi_Events QUARTER_TIME = new Midi_Events (0xF1);
			public static readonly Midi_Events SONG_POS_PTR = new Midi_Events (0xF2);
			public static readonly Midi_Events SONG_SELECT = new Midi_Events (0xF3);
			public static readonly Midi_Events TUNE_REQUEST = new Midi_Events (0xF6);
			public static readonly Midi_Events SYSEX_END = new Midi_Events (0xF7);
			public static readonly Midi_Events TIMING_CLK = new Midi_Events (0xF8);
			public static readonly Midi_Events START_CMD = new Midi_Events (0xFA);
			public static readonly Midi_Events CONT_CMD = new Midi_Events (0xFB);
			public static readonly Midi_Events STOP_CMD = new Midi_Events (0xFC);
			public static readonly Midi_Events ACTIVE_SENSING = new Midi_Events (0xFE);
			public static readonly Midi_Events RESET = new Midi_Events (0xFF);

			readonly int value;

			Midi_Events (int value)
			{
				this.value = value;
			}

			public sbyte getByte () => (sbyte) value;

			public int getInt () => value;

			public short getShort () => (short) value;
		}

		class ResponseFunction
		{
			public sbyte sysexId, modelId, msgId;
			public int msgLength;
			public object method;
		}

		readonly UsbManager usb;
		readonly List<MidiDeviceToCommunicateWith> devices = new List<MidiDeviceToCommunicateWith> ();
		readonly List<ResponseFunction> responseFunctions = new List<ResponseFunction> ();
		object connectionInterface, eventsInterface;

		public MidiConnectionManager (Context context)
		{
			usb = (UsbManager) context.GetSystemService (Context.UsbService);
			usb.Attach (this);
		}

		public List<MidiDeviceToCommunicateWith> getConnectedDevices () => devices.Where (d => d.numberOfDuplicateDevices () > 0).ToList ();

		public void addSysexResponseFunction (sbyte sysexId, sbyte modelId, sbyte msgId, int msgLength, object methodImplementation)
		{
			responseFunctions.Add (new ResponseFunction { sysexId = sysexId, modelId = modelId, msgId = msgId, msgLength = msgLength, method = methodImplementation });
		}

		public void close () => usb.Detach (this);

		public void communicateWithDevice (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			communicateWithDevice (manu1, manu2, productId, sysexId, true, true);
		}

		public void communicateWithDevice (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, bool sendTo, bool receiveFrom)
		{
			MidiDeviceToCommunicateWith device = Find (manu1, manu2, productId, sysexId);
			if (device == null) {
				device = new MidiDeviceToCommunicateWith (manu1, manu2, productId, sysexId, null);
				devices.Add (device);
			}
			device.setCommunicationDetails (sendTo, receiveFrom);
		}

		public void displaycurrentDevices ()
		{
			foreach (MidiDeviceToCommunicateWith device in devices)
				device.printConnectionDetails ();
		}

		public int getAmountOfDuplicates (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			return Find (manu1, manu2, productId, sysexId)?.numberOfDuplicateDevices () ?? 0;
		}

		public void registerConnectionInterface (object connectionInterface) => this.connectionInterface = connectionInterface;

		public void registerMidiEventsInterface (object eventsInterface) => this.eventsInterface = eventsInterface;

		public void sendSysexData (byte[] bytes)
		{
			foreach (MidiDeviceToCommunicateWith device in devices)
				foreach (UsbMidiDevice target in usb.Devices.Where (d => device.isConnected (d.Key) && device.shouldSendSysexTo (d.Key)).ToList ())
					usb.Write (this, target, bytes);
		}

		public void setCommunicationForAllDevices (bool sendSysexToAllDevices, bool receiveSysexFromAllDevices)
		{
			foreach (MidiDeviceToCommunicateWith device in devices)
				device.setCommunicationDetails (sendSysexToAllDevices, receiveSysexFromAllDevices);
		}

		public bool setCommunicationWithDuplicate (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, int duplicate, bool sendTo, bool receiveFrom)
		{
			return Find (manu1, manu2, productId, sysexId)?.setCommunicationDetails (sendTo, receiveFrom, duplicate) ?? false;
		}

		public bool setCommunicationWithDuplicate (MidiDeviceToCommunicateWith device, int duplicate, bool sendTo, bool receiveFrom)
		{
			return device.setCommunicationDetails (sendTo, receiveFrom, duplicate);
		}

		MidiDeviceToCommunicateWith Find (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			return devices.Find (d => d.isEqualTo (manu1, manu2, productId, sysexId));
		}

		/// <summary>The bus reports a device plugged in or out.</summary>
		internal void OnConnection (UsbMidiDevice source, bool connected)
		{
			if (source.IsVirtual) {
				if (connectionInterface != null)
					JavaCallableWrapper.Call (connectionInterface, "onMidiVirtualConnection", "(Z)V", connected);
				return;
			}
			MidiDeviceToCommunicateWith device = Find (source.Manu1, source.Manu2, source.ProductId, source.SysexId);
			if (device == null)
				return;
			if (connected)
				device.addConnectedDevice (source.Key);
			else
				device.deviceDisconnected (source.Key);
			if (connectionInterface != null)
				JavaCallableWrapper.Call (connectionInterface, "onMidiHardwareConnection", "(ZBBB)V", connected, source.Manu1, source.Manu2, source.ProductId);
		}

		/// <summary>The bus hands on the bytes that a device sent: sysex messages and channel messages.</summary>
		internal void OnReceive (UsbMidiDevice source, byte[] bytes)
		{
			int i = 0;
			while (i < bytes.Length) {
				int status = bytes [i];
				if (status == 0xF0) {
					int end = Array.IndexOf (bytes, (byte) 0xF7, i);
					if (end < 0)
						return;
					OnSysex (source, bytes.Skip (i + 1).Take (end - i - 1).ToArray ());
					i = end + 1;
					continue;
				}
				int length = status < 0x80 || status >= 0xF0 ? 1 : (status & 0xF0) == 0xC0 || (status & 0xF0) == 0xD0 ? 2 : 3;
				if (i + length > bytes.Length)
					return;
				if (eventsInterface != null)
					OnChannelMessage (status, bytes, i);
				i += length;
			}
		}

		void OnChannelMessage (int status, byte[] bytes, int i)
		{
			int channel = status & 0x0F;
			switch (status & 0xF0) {
			case 0x80:
				JavaCallableWrapper.Call (eventsInterface, "onNoteOff", "(IIB)V", channel, (int) bytes [i + 1], (sbyte) bytes [i + 2]);
				break;
			case 0x90:
				JavaCallableWrapper.Call (eventsInterface, "onNoteOn", "(IIB)V", channel, (int) bytes [i + 1], (sbyte) bytes [i + 2]);
				break;
			case 0xB0:
				JavaCallableWrapper.Call (eventsInterface, "onControlChange", "(IIB)V", channel, (int) bytes [i + 1], (sbyte) bytes [i + 2]);
				break;
			case 0xC0:
				JavaCallableWrapper.Call (eventsInterface, "onProgramChange", "(B)V", (sbyte) bytes [i + 1]);
				break;
			case 0xD0:
				JavaCallableWrapper.Call (eventsInterface, "onAfterTouch", "(B)V", (sbyte) bytes [i + 1]);
				break;
			case 0xE0:
				JavaCallableWrapper.Call (eventsInterface, "onPitchBend", "(IIB)V", channel, (int) bytes [i + 1], (sbyte) bytes [i + 2]);
				break;
			default:
				if (status == 0xF8)
					JavaCallableWrapper.Call (eventsInterface, "onMidiTap", "()V");
				break;
			}
		}

		/// <summary>d is the message without F0 and F7; an identity reply carries its ids elsewhere.</summary>
		void OnSysex (UsbMidiDevice source, byte[] d)
		{
			MidiDeviceToCommunicateWith device = devices.Find (x => x.isConnected (source.Key));
			if (device == null || !device.getReceiveSysexFrom (source.Key) || d.Length < 6)
				return;
			bool identityReply = d [0] == 0x7E && d [2] == 0x06 && d [3] == 0x02;
			if (identityReply && d.Length < 8)
				return;
			sbyte sysexId = (sbyte) (identityReply ? d [1] : d [3]);
			sbyte modelId = (sbyte) (identityReply ? d [7] : d [4]);
			sbyte msgId = (sbyte) (identityReply ? 0x7E : d [5]);
			foreach (ResponseFunction function in responseFunctions.ToList ()) {
				if (function.sysexId != sysexId || function.modelId != modelId || function.msgId != msgId || function.msgLength != d.Length)
					continue;
				var data = new Java.Util.Vector ();
				foreach (byte b in d)
					data.Add (b);
				JavaCallableWrapper.Call (function.method, "onMessageResponseMethod", "(Ljava/util/Vector;I)V", data, d.Length);
			}
		}
	}
}
