/*
 * Connects .NET code to three Java callback interfaces over JNI in both directions, and exposes a
 * Java build-constants class. For managed-to-Java calls, each invoker wraps a Java object handle,
 * checks that it implements the interface, keeps a global reference to its runtime class, and
 * looks up each method ID on first use before calling it with CallVoidMethod. For Java-to-managed
 * calls, the static n_ methods receive raw JNI arguments, find the managed peer for the Java
 * object and forward the call to it; the Get...Handler methods build those delegates once and
 * cache them. The BuildConfig class exposes fixed build values as constants and can create a Java
 * instance of itself.
 */
using System;
using Android.Runtime;

namespace Com.Telretix.Tcmidilibrary {

	[Register ("com/telretix/tcmidilibrary/MessageResponseMethod", DoNotGenerateAcw = true)]
	internal class IMessageResponseMethodInvoker : global::Java.Lang.Object, IMessageResponseMethod {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. The
		/// constructor takes it, method IDs are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static, so one delegate is shared by every instance and stays reachable for as long as
		/// native code may call it.
		/// </summary>
		static Delegate cb_onMessageResponseMethod_Ljava_util_Vector_I;
		/// <summary>
		/// Per-instance cache of the JNI method ID; it stays zero until the first call to
		/// OnMessageResponseMethod fills it.
		/// </summary>
		IntPtr id_onMessageResponseMethod_Ljava_util_Vector_I;

		/// <summary>
		/// Lets the base class resolve members against the object's concrete class rather than
		/// against the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageResponseMethodInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer says whether the caller hands over
		/// ownership of the JNI reference.
		/// </summary>
		public static IMessageResponseMethod GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMessageResponseMethod> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the base class takes the reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.telretix.tcmidilibrary.MessageResponseMethod"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef instead
		/// of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so it can outlive this call, and the local one is
		/// freed so the local reference table does not fill up.
		/// </summary>
		public IMessageResponseMethodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is built once, on first request, and later requests return the cached one.
		/// </summary>
		static Delegate GetOnMessageResponseMethod_Ljava_util_Vector_IHandler ()
		{
			if (cb_onMessageResponseMethod_Ljava_util_Vector_I == null)
				cb_onMessageResponseMethod_Ljava_util_Vector_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnMessageResponseMethod_Ljava_util_Vector_I);
			return cb_onMessageResponseMethod_Ljava_util_Vector_I;
		}

		/// <summary>
		/// Entry point that Java calls natively: jnienv is the JNI environment, native__this the
		/// Java object and native_data the Vector argument. DoNotTransfer is used because these
		/// references belong to the Java caller's frame.
		/// </summary>
		static void n_OnMessageResponseMethod_Ljava_util_Vector_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int dataSize)
		{
			var __this = global::Java.Lang.Object.GetObject<IMessageResponseMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_data, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation found for the Java object, which is not
			// necessarily this invoker.
			__this.OnMessageResponseMethod (data, dataSize);
		}

		/// <summary>
		/// Managed-to-Java direction. The signature (Ljava/util/Vector;I)V means one Vector and one
		/// int with a void return, so a change to the Java method's parameters must be mirrored
		/// here.
		/// </summary>
		public unsafe void OnMessageResponseMethod (global::Java.Util.Vector data, int dataSize)
		{
			if (id_onMessageResponseMethod_Ljava_util_Vector_I == IntPtr.Zero)
				id_onMessageResponseMethod_Ljava_util_Vector_I = JNIEnv.GetMethodID (class_ref, "onMessageResponseMethod", "(Ljava/util/Vector;I)V");
			// The arguments must be placed in the same order as the JNI signature lists them: the
			// Vector first, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (data);
			__args [1] = new JValue (dataSize);
			JNIEnv.CallVoidMethod (Handle, id_onMessageResponseMethod_Ljava_util_Vector_I, __args);
		}

		/// <summary>
		/// Resolved by a static initializer, so it is looked up once for the type and is used only
		/// by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/telretix/tcmidilibrary/MessageResponseMethod");
	}

	/// <summary>
	/// Same invoker pattern for the connection-event interface, which has two callbacks and so two
	/// delegate and method-ID pairs.
	/// </summary>
	[Register ("com/telretix/tcmidilibrary/MidiConnectionEvents", DoNotGenerateAcw = true)]
	internal class IMidiConnectionEventsInvoker : global::Java.Lang.Object, IMidiConnectionEvents {

		IntPtr class_ref;

		/// <summary>
		/// The ZBBB suffix follows the JNI signature: one boolean followed by three bytes.
		/// </summary>
		static Delegate cb_onMidiHardwareConnection_ZBBB;
		IntPtr id_onMidiHardwareConnection_ZBBB;

		static Delegate cb_onMidiVirtualConnection_Z;
		IntPtr id_onMidiVirtualConnection_Z;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMidiConnectionEventsInvoker); }
		}

		public static IMidiConnectionEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMidiConnectionEvents> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.telretix.tcmidilibrary.MidiConnectionEvents"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMidiConnectionEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnMidiHardwareConnection_ZBBBHandler ()
		{
			if (cb_onMidiHardwareConnection_ZBBB == null)
				cb_onMidiHardwareConnection_ZBBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, sbyte, sbyte, sbyte>) n_OnMidiHardwareConnection_ZBBB);
			return cb_onMidiHardwareConnection_ZBBB;
		}

		/// <summary>
		/// Java bytes are signed, so they arrive here as sbyte. A device byte above 127 appears
		/// negative, for example 200 arrives as -56.
		/// </summary>
		static void n_OnMidiHardwareConnection_ZBBB (IntPtr jnienv, IntPtr native__this, bool connected, sbyte manu1, sbyte manu2, sbyte productId)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiConnectionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMidiHardwareConnection (connected, manu1, manu2, productId);
		}

		/// <summary>
		/// The four JValues must match (ZBBB)V in order: connected, manu1, manu2, productId.
		/// </summary>
		public unsafe void OnMidiHardwareConnection (bool connected, sbyte manu1, sbyte manu2, sbyte productId)
		{
			if (id_onMidiHardwareConnection_ZBBB == IntPtr.Zero)
				id_onMidiHardwareConnection_ZBBB = JNIEnv.GetMethodID (class_ref, "onMidiHardwareConnection", "(ZBBB)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (connected);
			__args [1] = new JValue (manu1);
			__args [2] = new JValue (manu2);
			__args [3] = new JValue (productId);
			JNIEnv.CallVoidMethod (Handle, id_onMidiHardwareConnection_ZBBB, __args);
		}

		static Delegate GetOnMidiVirtualConnection_ZHandler ()
		{
			if (cb_onMidiVirtualConnection_Z == null)
				cb_onMidiVirtualConnection_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnMidiVirtualConnection_Z);
			return cb_onMidiVirtualConnection_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for the single-boolean callback, passing the flag through
		/// unchanged.
		/// </summary>
		static void n_OnMidiVirtualConnection_Z (IntPtr jnienv, IntPtr native__this, bool connected)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiConnectionEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMidiVirtualConnection (connected);
		}

		/// <summary>
		/// The method ID is looked up against class_ref under the name onMidiVirtualConnection with
		/// signature (Z)V.
		/// </summary>
		public unsafe void OnMidiVirtualConnection (bool connected)
		{
			if (id_onMidiVirtualConnection_Z == IntPtr.Zero)
				id_onMidiVirtualConnection_Z = JNIEnv.GetMethodID (class_ref, "onMidiVirtualConnection", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (connected);
			JNIEnv.CallVoidMethod (Handle, id_onMidiVirtualConnection_Z, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/telretix/tcmidilibrary/MidiConnectionEvents");
	}

	/// <summary>
	/// Invoker for the seven-callback event interface. Each callback has its own static delegate
	/// and per-instance method ID, handled the same way as in the invokers above.
	/// </summary>
	[Register ("com/telretix/tcmidilibrary/MidiEvents", DoNotGenerateAcw = true)]
	internal class IMidiEventsInvoker : global::Java.Lang.Object, IMidiEvents {

		IntPtr class_ref;

		static Delegate cb_onAfterTouch_B;
		IntPtr id_onAfterTouch_B;

		static Delegate cb_onControlChange_IIB;
		IntPtr id_onControlChange_IIB;

		/// <summary>
		/// This callback takes no arguments, so its delegate type carries only the environment and
		/// object pointers.
		/// </summary>
		static Delegate cb_onMidiTap;
		IntPtr id_onMidiTap;

		static Delegate cb_onNoteOff_IIB;
		IntPtr id_onNoteOff_IIB;

		static Delegate cb_onNoteOn_IIB;
		IntPtr id_onNoteOn_IIB;

		static Delegate cb_onPitchBend_IIB;
		IntPtr id_onPitchBend_IIB;

		static Delegate cb_onProgramChange_B;
		IntPtr id_onProgramChange_B;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMidiEventsInvoker); }
		}

		public static IMidiEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMidiEvents> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.telretix.tcmidilibrary.MidiEvents"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMidiEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnAfterTouch_BHandler ()
		{
			if (cb_onAfterTouch_B == null)
				cb_onAfterTouch_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_OnAfterTouch_B);
			return cb_onAfterTouch_B;
		}

		/// <summary>
		/// The single byte is forwarded as sbyte with no conversion, so values above 127 reach the
		/// managed side as negative numbers.
		/// </summary>
		static void n_OnAfterTouch_B (IntPtr jnienv, IntPtr native__this, sbyte b)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAfterTouch (b);
		}

		public unsafe void OnAfterTouch (sbyte b)
		{
			if (id_onAfterTouch_B == IntPtr.Zero)
				id_onAfterTouch_B = JNIEnv.GetMethodID (class_ref, "onAfterTouch", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (b);
			JNIEnv.CallVoidMethod (Handle, id_onAfterTouch_B, __args);
		}

		static Delegate GetOnControlChange_IIBHandler ()
		{
			if (cb_onControlChange_IIB == null)
				cb_onControlChange_IIB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, sbyte>) n_OnControlChange_IIB);
			return cb_onControlChange_IIB;
		}

		/// <summary>
		/// channel and cc arrive as Java ints and value as a signed byte, following the IIB
		/// signature.
		/// </summary>
		static void n_OnControlChange_IIB (IntPtr jnienv, IntPtr native__this, int channel, int cc, sbyte value)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnControlChange (channel, cc, value);
		}

		public unsafe void OnControlChange (int channel, int cc, sbyte value)
		{
			if (id_onControlChange_IIB == IntPtr.Zero)
				id_onControlChange_IIB = JNIEnv.GetMethodID (class_ref, "onControlChange", "(IIB)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (channel);
			__args [1] = new JValue (cc);
			__args [2] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_onControlChange_IIB, __args);
		}

		static Delegate GetOnMidiTapHandler ()
		{
			if (cb_onMidiTap == null)
				cb_onMidiTap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMidiTap);
			return cb_onMidiTap;
		}

		static void n_OnMidiTap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMidiTap ();
		}

		/// <summary>
		/// No unsafe block here, because with no arguments the CallVoidMethod overload without a
		/// JValue array is used.
		/// </summary>
		public void OnMidiTap ()
		{
			if (id_onMidiTap == IntPtr.Zero)
				id_onMidiTap = JNIEnv.GetMethodID (class_ref, "onMidiTap", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMidiTap);
		}

		static Delegate GetOnNoteOff_IIBHandler ()
		{
			if (cb_onNoteOff_IIB == null)
				cb_onNoteOff_IIB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, sbyte>) n_OnNoteOff_IIB);
			return cb_onNoteOff_IIB;
		}

		/// <summary>
		/// Same IIB shape as the note-on bridge; the velocity byte keeps Java's signed range of
		/// -128 to 127.
		/// </summary>
		static void n_OnNoteOff_IIB (IntPtr jnienv, IntPtr native__this, int channel, int pitch, sbyte velocity)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNoteOff (channel, pitch, velocity);
		}

		public unsafe void OnNoteOff (int channel, int pitch, sbyte velocity)
		{
			if (id_onNoteOff_IIB == IntPtr.Zero)
				id_onNoteOff_IIB = JNIEnv.GetMethodID (class_ref, "onNoteOff", "(IIB)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (channel);
			__args [1] = new JValue (pitch);
			__args [2] = new JValue (velocity);
			JNIEnv.CallVoidMethod (Handle, id_onNoteOff_IIB, __args);
		}

		static Delegate GetOnNoteOn_IIBHandler ()
		{
			if (cb_onNoteOn_IIB == null)
				cb_onNoteOn_IIB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, sbyte>) n_OnNoteOn_IIB);
			return cb_onNoteOn_IIB;
		}

		static void n_OnNoteOn_IIB (IntPtr jnienv, IntPtr native__this, int channel, int pitch, sbyte velocity)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnNoteOn (channel, pitch, velocity);
		}

		/// <summary>
		/// The argument order must match (IIB)V: channel, then pitch, then velocity.
		/// </summary>
		public unsafe void OnNoteOn (int channel, int pitch, sbyte velocity)
		{
			if (id_onNoteOn_IIB == IntPtr.Zero)
				id_onNoteOn_IIB = JNIEnv.GetMethodID (class_ref, "onNoteOn", "(IIB)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (channel);
			__args [1] = new JValue (pitch);
			__args [2] = new JValue (velocity);
			JNIEnv.CallVoidMethod (Handle, id_onNoteOn_IIB, __args);
		}

		static Delegate GetOnPitchBend_IIBHandler ()
		{
			if (cb_onPitchBend_IIB == null)
				cb_onPitchBend_IIB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, sbyte>) n_OnPitchBend_IIB);
			return cb_onPitchBend_IIB;
		}

		/// <summary>
		/// Takes the same channel, pitch and velocity triple as the note callbacks and forwards it
		/// to the managed OnPitchBend.
		/// </summary>
		static void n_OnPitchBend_IIB (IntPtr jnienv, IntPtr native__this, int channel, int pitch, sbyte velocity)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPitchBend (channel, pitch, velocity);
		}

		/// <summary>
		/// The method ID is resolved against the object's concrete class under onPitchBend with
		/// signature (IIB)V.
		/// </summary>
		public unsafe void OnPitchBend (int channel, int pitch, sbyte velocity)
		{
			if (id_onPitchBend_IIB == IntPtr.Zero)
				id_onPitchBend_IIB = JNIEnv.GetMethodID (class_ref, "onPitchBend", "(IIB)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (channel);
			__args [1] = new JValue (pitch);
			__args [2] = new JValue (velocity);
			JNIEnv.CallVoidMethod (Handle, id_onPitchBend_IIB, __args);
		}

		static Delegate GetOnProgramChange_BHandler ()
		{
			if (cb_onProgramChange_B == null)
				cb_onProgramChange_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_OnProgramChange_B);
			return cb_onProgramChange_B;
		}

		/// <summary>
		/// Forwards the signed program byte to the managed implementation unchanged.
		/// </summary>
		static void n_OnProgramChange_B (IntPtr jnienv, IntPtr native__this, sbyte program)
		{
			var __this = global::Java.Lang.Object.GetObject<IMidiEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgramChange (program);
		}

		/// <summary>
		/// Sends a single byte argument to Java under the signature (B)V.
		/// </summary>
		public unsafe void OnProgramChange (sbyte program)
		{
			if (id_onProgramChange_B == IntPtr.Zero)
				id_onProgramChange_B = JNIEnv.GetMethodID (class_ref, "onProgramChange", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (program);
			JNIEnv.CallVoidMethod (Handle, id_onProgramChange_B, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/telretix/tcmidilibrary/MidiEvents");
	}
}

namespace Com.Garmenex.Midimanager {

	[Register ("com/garmenex/midimanager/BuildConfig", DoNotGenerateAcw = true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// These are C# constants, so their values are copied into any code that reads them.
		/// Changing a value here only takes effect in code that is rebuilt against it.
		/// </summary>
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.garmenex.midimanager";

		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("FLAVOR")]
		public const string Flavor = "";

		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		/// <summary>
		/// Holds the class handle that the FindClass ref overload fills on first access and then
		/// reuses.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		/// <summary>
		/// Each access goes through FindClass with the cached handle, so the class lookup happens
		/// once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/garmenex/midimanager/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object. It starts from a zero handle and fills it in through one of
		/// the two paths below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the runtime type, so that the
			// matching Java-side type is constructed instead of the plain class.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// For BuildConfig itself, the no-argument <init> method ID is looked up once, then the
			// object is allocated and its constructor finished in two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}
	}
}
