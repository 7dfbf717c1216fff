/*
 * Declares a callback that Java calls with a java.util.Vector of data and a separate size; a
 * Java-side implementation is reached through the named invoker type.
 */
using Android.Runtime;

namespace Com.Telretix.Tcmidilibrary
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telretix.tcmidilibrary']/interface[@name='MessageResponseMethod']"
	[Register ("com/telretix/tcmidilibrary/MessageResponseMethod", "", "Com.Telretix.Tcmidilibrary.IMessageResponseMethodInvoker")]
	public interface IMessageResponseMethod : IJavaObject {

		/// <summary>
		/// dataSize is passed separately from the Vector.
		/// </summary>
		[Register ("onMessageResponseMethod", "(Ljava/util/Vector;I)V", "GetOnMessageResponseMethod_Ljava_util_Vector_IHandler:Com.Telretix.Tcmidilibrary.IMessageResponseMethodInvoker, MidiForAndroid")]
		void OnMessageResponseMethod (global::Java.Util.Vector data, int dataSize);
	}
}
