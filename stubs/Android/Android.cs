// Stand-in for the part of the Android API (Mono.Android) that MainActivity and the Droid
// classes call, and for the host around them: an Android device whose USB bus the host plugs
// MIDI devices into, and whose activities it creates, starts, stops and answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Hardware.Usb;
using Android.Locations;
using Android.OS;
using com.garmenex.midimanager;

namespace Android.Host
{
	/// <summary>The host's entry points: what Android does around the app.</summary>
	public class AndroidDevice
	{
		public UsbManager Usb { get; } = new UsbManager ();

		/// <summary>Its last known location is none until the host sets one.</summary>
		public LocationManager Location { get; } = new LocationManager ();

		/// <summary>Creates an activity, by default as the task root started from the launcher.</summary>
		public T Create<T> (Intent intent = null, bool isTaskRoot = true) where T : Activity, new()
		{
			var activity = new T {
				HostDevice = this,
				IsTaskRoot = isTaskRoot,
				Intent = intent ?? new Intent (Intent.ActionMain).AddCategory (Intent.CategoryLauncher),
			};
			activity.OnCreate (null);
			return activity;
		}

		public void Start (Activity activity) => activity.OnStart ();

		public void Stop (Activity activity) => activity.OnStop ();

		/// <summary>Answers the activity's StartActivityForResult with a local file as the picked document.</summary>
		public void AnswerWithFile (Activity activity, string path)
		{
			Answer (activity, Result.Ok, new Intent { Data = Android.Net.Uri.Parse (new System.Uri (Path.GetFullPath (path)).AbsoluteUri) });
		}

		public void AnswerWithCancel (Activity activity) => Answer (activity, Result.Canceled, null);

		static void Answer (Activity activity, Result result, Intent data)
		{
			int requestCode = activity.PendingRequestCode ?? throw new InvalidOperationException ("The activity started nothing for a result.");
			activity.PendingRequestCode = null;
			activity.OnActivityResult (requestCode, result, data);
		}
	}

	/// <summary>A USB MIDI device: a hardware one with an identity, or a virtual port without.</summary>
	public class UsbMidiDevice
	{
		public UsbMidiDevice (string key, sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			Key = key;
			Manu1 = manu1;
			Manu2 = manu2;
			ProductId = productId;
			SysexId = sysexId;
		}

		public UsbMidiDevice (string key)
		{
			Key = key;
			IsVirtual = true;
		}

		public string Key { get; }
		public bool IsVirtual { get; }
		public sbyte Manu1 { get; }
		public sbyte Manu2 { get; }
		public sbyte ProductId { get; }
		public sbyte SysexId { get; }

		/// <summary>Every write that reached the device.</summary>
		public List<byte[]> Received { get; } = new List<byte[]> ();

		internal UsbManager Bus { get; set; }

		protected internal virtual void Receive (byte[] bytes) => Received.Add (bytes);

		/// <summary>Sends MIDI bytes from the device to the apps on its bus.</summary>
		public void Send (params byte[] bytes) => Bus?.Send (this, bytes);
	}

	/// <summary>The vocal pedal: maker 00 01 38, product 0x75, sysex id 0, with a firmware build.</summary>
	public class Pedal : UsbMidiDevice
	{
		static readonly byte[] header = { 0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x20 };
		static readonly byte[] part = { 0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x21 };
		static readonly byte[] presetRequest = { 0xF0, 0x00, 0x01, 0x38, 0x00, 0x75, 0x45, 0x00, 0xF7 };
		readonly int build;

		public Pedal (int build, string key = "pedal") : base (key, 1, 56, 117, 0)
		{
			this.build = build;
			var empty = header.Concat (new byte [24]).Append ((byte) 0xF7).ToList ();
			for (int i = 0; i < 3; i++)
				empty.AddRange (part.Concat (new byte [102]).Append ((byte) 0xF7));
			CurrentPreset = empty.ToArray ();
		}

		/// <summary>The preset as a .syx file holds it: the header and its three parts.</summary>
		public byte[] CurrentPreset { get; private set; }

		protected internal override void Receive (byte[] bytes)
		{
			base.Receive (bytes);
			var messages = new List<byte[]> ();
			for (int start = Array.IndexOf (bytes, (byte) 0xF0); start >= 0; start = Array.IndexOf (bytes, (byte) 0xF0, start + 1)) {
				int end = Array.IndexOf (bytes, (byte) 0xF7, start);
				if (end < 0)
					break;
				messages.Add (bytes.Skip (start).Take (end - start + 1).ToArray ());
			}
			int first = messages.FindIndex (m => m.Take (header.Length).SequenceEqual (header));
			if (first >= 0) {
				List<byte[]> parts = messages.Skip (first + 1).ToList ();
				bool whole = messages [first].Length == 32 && parts.Count == 3 && parts.All (p => p.Length == 110 && p.Take (part.Length).SequenceEqual (part));
				if (whole)
					CurrentPreset = messages.Skip (first).SelectMany (m => m).ToArray ();
				Send (0xF0, 0x00, 0x01, 0x38, 0x7F, 0x75, 0x34, (byte) (whole ? 1 : 2), 0x00, 0x00, 0xF7);
				return;
			}
			foreach (byte[] message in messages) {
				if (message.Length == 6 && message [1] == 0x7E && (message [2] == 0x7F || message [2] == SysexId) && message [3] == 0x06 && message [4] == 0x01)
					Send (0xF0, 0x7E, 0x00, 0x06, 0x02, 0x00, 0x01, 0x38, 0x75, 0x00, 0x00, 0x00, 0x00, 0x00, (byte) (build / 128), (byte) (build % 128), 0xF7);
				else if (message.SequenceEqual (presetRequest))
					Send (CurrentPreset);
			}
		}
	}
}

namespace Android.Hardware.Usb
{
	/// <summary>The USB bus: the host plugs devices in and out; the MIDI library's managers listen.</summary>
	public class UsbManager : Java.Lang.Object
	{
		public const string ActionUsbAccessoryAttached = "android.hardware.usb.action.USB_ACCESSORY_ATTACHED";

		readonly List<MidiConnectionManager> managers = new List<MidiConnectionManager> ();
		internal List<Android.Host.UsbMidiDevice> Devices { get; } = new List<Android.Host.UsbMidiDevice> ();

		public void Plug (Android.Host.UsbMidiDevice device)
		{
			Devices.Add (device);
			device.Bus = this;
			foreach (MidiConnectionManager manager in managers.ToList ())
				manager.OnConnection (device, true);
		}

		public void Unplug (Android.Host.UsbMidiDevice device)
		{
			Devices.Remove (device);
			device.Bus = null;
			foreach (MidiConnectionManager manager in managers.ToList ())
				manager.OnConnection (device, false);
		}

		internal void Attach (MidiConnectionManager manager) => managers.Add (manager);

		internal void Detach (MidiConnectionManager manager) => managers.Remove (manager);

		internal void Write (MidiConnectionManager manager, Android.Host.UsbMidiDevice target, byte[] bytes)
		{
			if (managers.Contains (manager) && Devices.Contains (target))
				target.Receive ((byte[]) bytes.Clone ());
		}

		internal void Send (Android.Host.UsbMidiDevice source, byte[] bytes)
		{
			foreach (MidiConnectionManager manager in managers.ToList ())
				manager.OnReceive (source, bytes);
		}
	}
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
	}
}

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		public const string LocationService = "location";
		public const string UsbService = "usb";

		internal Android.Host.AndroidDevice HostDevice { get; set; }

		public Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case UsbService: return HostDevice.Usb;
			case LocationService: return HostDevice.Location;
			default: return null;
			}
		}

		public ContentResolver ContentResolver { get; } = new ContentResolver ();
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";

		readonly List<string> categories = new List<string> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; set; }
		public string Type { get; private set; }
		public Android.Net.Uri Data { get; set; }

		public Intent AddCategory (string category)
		{
			categories.Add (category);
			return this;
		}

		public bool HasCategory (string category) => categories.Contains (category);

		public Intent SetType (string type)
		{
			// Android's setType also clears any Data set before it; this stub keeps Data.
			Type = type;
			return this;
		}
	}

	/// <summary>Serves local files: a file's name is its display name.</summary>
	public class ContentResolver
	{
		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			// The selection, its arguments and the sort order are ignored, and only the
			// display-name column gets a value (the file name of the uri's path); Android asks the
			// provider that owns the uri.
			string name = Path.GetFileName (uri.Path);
			return new MatrixCursor (projection.Select (column => column == Android.Provider.MediaStore.MediaColumns.DisplayName ? name : null).ToArray ());
		}

		/// <summary>
		/// This opens the uri's local path as a plain file whatever its scheme, whereas Android
		/// resolves content: uris through their provider.
		/// </summary>
		public Stream OpenInputStream (Android.Net.Uri uri) => File.OpenRead (uri.Path);
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		ScreenSize = 0x400,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	public enum LaunchMode
	{
		SingleInstance = 3,
	}
}

namespace Android.Database
{
	public interface ICursor : IDisposable
	{
		bool MoveToFirst ();
		string GetString (int columnIndex);
		void Close ();
	}

	/// <summary>A cursor over one row.</summary>
	class MatrixCursor : ICursor
	{
		readonly string[] row;
		bool onRow;

		public MatrixCursor (string[] row)
		{
			this.row = row;
		}

		public bool MoveToFirst () => onRow = true;

		public string GetString (int columnIndex) => onRow ? row [columnIndex] : throw new InvalidOperationException ("The cursor is before its first row.");

		public void Close () => onRow = false;

		public void Dispose () => Close ();
	}
}

namespace Android.Provider
{
	public static class MediaStore
	{
		public static class MediaColumns
		{
			public const string DisplayName = "_display_name";
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly System.Uri uri;

		Uri (System.Uri uri)
		{
			this.uri = uri;
		}

		/// <summary>
		/// System.Uri throws UriFormatException on relative or malformed strings, unlike Android's
		/// Uri.parse, which does not validate.
		/// </summary>
		public static Uri Parse (string uriString) => new Uri (new System.Uri (uriString));

		public string Path => uri.LocalPath;

		public override string ToString () => uri.AbsoluteUri;
	}
}

namespace Android.Locations
{
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";

		/// <summary>Set by the host.</summary>
		public Location LastKnownLocation { get; set; }

		/// <summary>
		/// The provider is ignored and no location permission is checked, unlike Android, which
		/// returns that provider's own last fix and throws SecurityException without permission.
		/// </summary>
		public Location GetLastKnownLocation (string provider) => LastKnownLocation;
	}

	public class Location : Java.Lang.Object
	{
		public Location (string provider)
		{
		}

		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		/// <summary>
		/// The context and the duration are ignored.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		/// <summary>
		/// The toast is printed to the console, where Android would show it on screen.
		/// </summary>
		public void Show () => Console.WriteLine ("toast: " + text);
	}
}

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	public class Activity : Context
	{
		public Intent Intent { get; set; }
		public bool IsTaskRoot { get; internal set; } = true;
		public bool IsFinishing { get; private set; }
		internal int? PendingRequestCode { get; set; }

		/// <summary>
		/// Only the flag is set; Android would also take the activity through onPause, onStop and
		/// onDestroy, so here the host has to call Stop itself.
		/// </summary>
		public void Finish () => IsFinishing = true;

		protected internal virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnStart ()
		{
		}

		protected internal virtual void OnStop ()
		{
		}

		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
		}

		/// <summary>The host answers it through AndroidDevice.</summary>
		public void StartActivityForResult (Intent intent, int requestCode)
		{
			// Nothing is launched. The request code is only recorded, and OnActivityResult runs
			// only when the host calls AnswerWithFile or AnswerWithCancel, whereas Android starts
			// a matching activity and delivers its result itself.
			PendingRequestCode = requestCode;
			Console.WriteLine ("activity for result {0}: {1} {2}", requestCode, intent.Action, intent.Type);
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
		public string Resource { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class UsesLibraryAttribute : Attribute
	{
		public UsesLibraryAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
		public bool Required { get; set; }
	}
}
