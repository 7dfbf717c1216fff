/*
 * Declares the .NET view of a Java MIDI event callback interface, which a .NET class implements to
 * receive calls made from Java. Each Register attribute links a member to its Java method name,
 * its JNI signature and the invoker handler that dispatches it.
 */
using System;
using Android.Runtime;

namespace Com.Telretix.Tcmidilibrary {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telretix.tcmidilibrary']/interface[@name='MidiEvents']"
	[global::Android.Runtime.Register ("com/telretix/tcmidilibrary/MidiEvents", "", "Com.Telretix.Tcmidilibrary.IMidiEventsInvoker")]
	public interface IMidiEvents : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// (B)V means one Java byte argument and no return value; Java bytes are signed, so the
		/// value arrives as sbyte.
		/// </summary>
		[global::Android.Runtime.Register ("onAfterTouch", "(B)V", "GetOnAfterTouch_BHandler:Com.Telretix.Tcmidilibrary.IMidiEventsInvoker, MidiForAndroid")]
		void OnAfterTouch (sbyte b);

		/// <summary>
		/// (IIB)V means two Java ints then a byte; the handler string names the invoker method and
		/// the MidiForAndroid assembly.
		/// </summary>
		[global::Android.Runtime.Register ("onControlChange", "(IIB)V", "GetOnControlChange_IIBHandler:Com.Telretix.Tcmidilibrary.IMidiEventsInvoker, MidiForAndroid")]
		void OnControlChange (int channel, int cc, sbyte value);

		[global::Android.Runtime.Register ("onMidiTap", "()V", "GetOnMidiTapHandler:Com.Telretix.Tcmidilibrary.IMidiEventsInvoker, MidiForAndroid")]
		void OnMidiTap ();

		[global::Android.Runtime.Register ("onNoteOff", "(IIB)V", "GetOnNoteOff_IIBHandler:Com.Telretix.Tcmidilibrary.IMidiEventsInvoker, MidiForAndroid")]
		void OnNoteOff (int channel, int pitch, sbyte velocity);

		[global::Android.Runtime.Register ("onNoteOn", "(IIB)V", "GetOnNoteOn_IIBHandler:Com.Telretix.Tcmidilibrary.IMidiEventsInvoker, MidiForAndroid")]
		void OnNoteOn (int channel, int pitch, sbyte velocity);

		/// <summary>
		/// Uses the same (IIB)V shape as the note callbacks, so its values also arrive as two ints
		/// and one sbyte.
		/// </summary>
		[global::Android.Runtime.Register ("onPitchBend", "(IIB)V", "GetOnPitchBend_IIBHandler:Com.Telretix.Tcmidilibrary.IMidiEventsInvoker, MidiForAndroid")]
		void OnPitchBend (int channel, int pitch, sbyte velocity);

		[global::Android.Runtime.Register ("onProgramChange", "(B)V", "GetOnProgramChange_BHandler:Com.Telretix.Tcmidilibrary.IMidiEventsInvoker, MidiForAndroid")]
		void OnProgramChange (sbyte program);

	}
}
