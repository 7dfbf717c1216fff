/*
 * Declares the callbacks Java uses to report connection changes, one for hardware links and one
 * for virtual links.
 */
using Android.Runtime;

namespace Com.Telretix.Tcmidilibrary
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telretix.tcmidilibrary']/interface[@name='MidiConnectionEvents']"
	[Register ("com/telretix/tcmidilibrary/MidiConnectionEvents", "", "Com.Telretix.Tcmidilibrary.IMidiConnectionEventsInvoker")]
	public interface IMidiConnectionEvents : IJavaObject {

		/// <summary>
		/// Hardware events carry three signed bytes; a value such as 200 arrives as -56.
		/// </summary>
		[Register ("onMidiHardwareConnection", "(ZBBB)V", "GetOnMidiHardwareConnection_ZBBBHandler:Com.Telretix.Tcmidilibrary.IMidiConnectionEventsInvoker, MidiForAndroid")]
		void OnMidiHardwareConnection (bool connected, sbyte manu1, sbyte manu2, sbyte productId);

		/// <summary>
		/// Virtual events carry only the connected flag, with no byte values.
		/// </summary>
		[Register ("onMidiVirtualConnection", "(Z)V", "GetOnMidiVirtualConnection_ZHandler:Com.Telretix.Tcmidilibrary.IMidiConnectionEventsInvoker, MidiForAndroid")]
		void OnMidiVirtualConnection (bool connected);
	}
}
