/*
 * Wraps a Java MIDI connection-manager class so C# code can create it, call its methods and
 * override them. Each Java method has a pair of cached values: a JNI method ID for calls from C#
 * into Java, and a delegate that Java uses to call back into a managed override. Calls from C#
 * pack their arguments into a JValue buffer. They then use either a virtual or a nonvirtual JNI
 * call, chosen by comparing the runtime type with ThresholdType. Incoming n_ callbacks turn the
 * raw JNI handles back into managed objects and forward to the matching virtual member. A nested
 * wrapper exposes the Java enum of MIDI event kinds as static properties that are read from Java
 * static fields on each access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Garmenex.Midimanager
{
	/// <summary>
	/// Ties this C# type to the named Java class. DoNotGenerateAcw = true means no new Java class
	/// is produced for this type itself, because the Java class already exists; managed subclasses
	/// still get their own.
	/// </summary>
	[Register ("com/garmenex/midimanager/MidiConnectionManager", DoNotGenerateAcw = true)]
	public class MidiConnectionManager : Java.Lang.Object
	{
		/// <summary>
		/// Global handle to the Java class. It starts as zero and is filled in by FindClass through
		/// the ref on first use, so later class_ref reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID for the "(Landroid/content/Context;)V" signature. It is looked up only
		/// the first time an exact MidiConnectionManager (not a subclass) is constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Each cb_ field caches the delegate Java calls when a managed subclass overrides the
		/// method. Each matching id_ field caches the method ID used when C# calls Java. Both start
		/// null or zero and are filled on first use.
		/// </summary>
		static Delegate cb_getConnectedDevices;
		static IntPtr id_getConnectedDevices;
		static Delegate cb_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_;
		static IntPtr id_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_;
		static Delegate cb_close;
		static IntPtr id_close;
		static Delegate cb_communicateWithDevice_BBBB;
		static IntPtr id_communicateWithDevice_BBBB;
		/// <summary>
		/// Kept apart from the four-argument communicateWithDevice fields because the JNI
		/// signatures (BBBB)V and (BBBBZZ)V name different Java overloads, each with its own method
		/// ID and callback.
		/// </summary>
		static Delegate cb_communicateWithDevice_BBBBZZ;
		static IntPtr id_communicateWithDevice_BBBBZZ;
		static Delegate cb_displaycurrentDevices;
		static IntPtr id_displaycurrentDevices;
		static Delegate cb_getAmountOfDuplicates_BBBB;
		static IntPtr id_getAmountOfDuplicates_BBBB;
		static Delegate cb_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_;
		static IntPtr id_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_;
		static Delegate cb_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_;
		static IntPtr id_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_;
		static Delegate cb_sendSysexData_arrayB;
		static IntPtr id_sendSysexData_arrayB;
		static Delegate cb_setCommunicationForAllDevices_ZZ;
		static IntPtr id_setCommunicationForAllDevices_ZZ;
		/// <summary>
		/// The two setCommunicationWithDuplicate overloads also need separate fields. One takes
		/// four bytes plus an int, the other a MidiDeviceToCommunicateWith plus an int, and both
		/// take two booleans.
		/// </summary>
		static Delegate cb_setCommunicationWithDuplicate_BBBBIZZ;
		static IntPtr id_setCommunicationWithDuplicate_BBBBIZZ;
		static Delegate cb_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ;
		static IntPtr id_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ;

		/// <summary>
		/// Every method-ID lookup below goes through this property, so the class is resolved once
		/// and shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/garmenex/midimanager/MidiConnectionManager", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class whose own implementation is run
		/// when a call must bypass managed overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly this type takes the plain virtual JNI call.
		/// Any subclass instance takes the nonvirtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (MidiConnectionManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MidiConnectionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object and binds it to this wrapper. The base call starts with no
		/// handle, so the body decides how the Java side is built.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MidiConnectionManager (Android.Content.Context Context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java peer already exists, for example when Java
			// created the object and the runtime is building its managed twin. Creating a second
			// Java instance would orphan that peer, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue for the single Context argument. The stack buffer lives only for this
			// constructor, which is enough because every JNI call using it completes before the
			// constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (Context);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type, so that overridden methods route back into C#. The instance is therefore
			// created from GetType() by signature string rather than from the cached constructor
			// ID.
			if (GetType () != typeof (MidiConnectionManager)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is looked up once and reused, then the Java
			// object is allocated and initialized in two steps.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// StartCreateInstance. The handle therefore outlives the current JNI frame, and the
			// local reference does not need to be freed here.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Named as the connector in the Register attribute on the ConnectedDevices getter. The
		/// runtime calls it when binding a subclass's Java methods, and the delegate is created
		/// once and then reused.
		/// </summary>
		static Delegate GetGetConnectedDevicesHandler ()
		{
			if (cb_getConnectedDevices == null)
				cb_getConnectedDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedDevices);
			return cb_getConnectedDevices;
		}

		/// <summary>
		/// Entry point when Java calls getConnectedDevices on a managed subclass. DoNotTransfer is
		/// used because the incoming reference belongs to the JNI caller and must not be released
		/// by the wrapper.
		/// </summary>
		static IntPtr n_GetConnectedDevices (IntPtr jnienv, IntPtr native__this)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list, which may be a subclass's own IList, back into a Java
			// list handle. The local reference is returned to the Java caller.
			return JavaList<MidiDeviceToCommunicateWith>.ToLocalJniHandle (__this.ConnectedDevices);
		}

		/// <summary>
		/// Each read makes a fresh JNI call and wraps the returned Java ArrayList, so there is no
		/// cached list to go stale between calls.
		/// </summary>
		public virtual IList<MidiDeviceToCommunicateWith> ConnectedDevices {
			[Register ("getConnectedDevices", "()Ljava/util/ArrayList;", "GetGetConnectedDevicesHandler")]
			get {
				if (id_getConnectedDevices == IntPtr.Zero)
					id_getConnectedDevices = JNIEnv.GetMethodID (class_ref, "getConnectedDevices", "()Ljava/util/ArrayList;");
				// Taken only when the runtime type is exactly MidiConnectionManager. A normal
				// virtual call then reaches the Java implementation directly.
				if (GetType () == ThresholdType)
					return JavaList<MidiDeviceToCommunicateWith>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getConnectedDevices), JniHandleOwnership.TransferLocalRef);
				// Subclass path: the nonvirtual call runs the Java class's own
				// getConnectedDevices. A virtual call would dispatch back into the subclass
				// override, and a base call from that override would recurse endlessly. The method
				// ID is looked up again on every call here; it is not cached.
				return JavaList<MidiDeviceToCommunicateWith>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectedDevices", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the addSysexResponseFunction callback. The Action's type list mirrors the
		/// JNI signature (BBBI plus an object): env, this, three bytes, an int and the callback
		/// handle.
		/// </summary>
		static Delegate GetAddSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_Handler ()
		{
			if (cb_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_ == null)
				cb_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, sbyte, int, IntPtr>) n_AddSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_);
			return cb_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_;
		}

		/// <summary>
		/// Java bytes arrive as sbyte because Java's byte is signed; a device value of 200 shows up
		/// as -56. The callback handle is wrapped without taking ownership before being forwarded
		/// to the override.
		/// </summary>
		static void n_AddSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_ (IntPtr jnienv, IntPtr native__this, sbyte sysexId, sbyte modelId, sbyte msgId, int msgLength, IntPtr native_methodImplementation)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Telretix.Tcmidilibrary.IMessageResponseMethod methodImplementation = Java.Lang.Object.GetObject<Com.Telretix.Tcmidilibrary.IMessageResponseMethod> (native_methodImplementation, JniHandleOwnership.DoNotTransfer);
			__this.AddSysexResponseFunction (sysexId, modelId, msgId, msgLength, methodImplementation);
		}

		/// <summary>
		/// Registers a Java-side response callback for the given three byte identifiers and length.
		/// Java's byte is signed, so a value above 127 must be passed as its sbyte form; for
		/// example, (sbyte)200 is -56.
		/// </summary>
		[Register ("addSysexResponseFunction", "(BBBILcom/telretix/tcmidilibrary/MessageResponseMethod;)V", "GetAddSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_Handler")]
		public virtual unsafe void AddSysexResponseFunction (sbyte sysexId, sbyte modelId, sbyte msgId, int msgLength, Com.Telretix.Tcmidilibrary.IMessageResponseMethod methodImplementation)
		{
			if (id_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_ == IntPtr.Zero)
				id_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_ = JNIEnv.GetMethodID (class_ref, "addSysexResponseFunction", "(BBBILcom/telretix/tcmidilibrary/MessageResponseMethod;)V");
			// The order of the five slots must match the JNI signature (BBBILcom/...;)V exactly.
			// JNI reads them by position, so swapping two bytes would silently pass wrong
			// identifiers.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (sysexId);
			__args [1] = new JValue (modelId);
			__args [2] = new JValue (msgId);
			__args [3] = new JValue (msgLength);
			__args [4] = new JValue (methodImplementation);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_addSysexResponseFunction_BBBILcom_telretix_tcmidilibrary_MessageResponseMethod_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSysexResponseFunction", "(BBBILcom/telretix/tcmidilibrary/MessageResponseMethod;)V"), __args);
		}

		/// <summary>
		/// Same lazy-delegate pattern as the other connectors, for the argument-less close method.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Called from Java when close is invoked on a managed subclass; it forwards to the C#
		/// override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		/// <summary>
		/// Forwards to the Java close method. The managed wrapper and its handle stay alive
		/// afterwards, since nothing here disposes them.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_close);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate GetCommunicateWithDevice_BBBBHandler ()
		{
			if (cb_communicateWithDevice_BBBB == null)
				cb_communicateWithDevice_BBBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte>) n_CommunicateWithDevice_BBBB);
			return cb_communicateWithDevice_BBBB;
		}

		/// <summary>
		/// Forwards a Java call to the four-byte overload. The arguments are passed unchanged as
		/// signed bytes.
		/// </summary>
		static void n_CommunicateWithDevice_BBBB (IntPtr jnienv, IntPtr native__this, sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommunicateWithDevice (manu1, manu2, productId, sysexId);
		}

		/// <summary>
		/// Four-argument form. It calls Java's (BBBB)V overload, which is distinct from the
		/// six-argument version below.
		/// </summary>
		[Register ("communicateWithDevice", "(BBBB)V", "GetCommunicateWithDevice_BBBBHandler")]
		public virtual unsafe void CommunicateWithDevice (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			if (id_communicateWithDevice_BBBB == IntPtr.Zero)
				id_communicateWithDevice_BBBB = JNIEnv.GetMethodID (class_ref, "communicateWithDevice", "(BBBB)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (manu1);
			__args [1] = new JValue (manu2);
			__args [2] = new JValue (productId);
			__args [3] = new JValue (sysexId);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_communicateWithDevice_BBBB, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "communicateWithDevice", "(BBBB)V"), __args);
		}

		/// <summary>
		/// Connector for the six-argument overload. The two trailing bools in the Action match the
		/// ZZ at the end of the JNI signature.
		/// </summary>
		static Delegate GetCommunicateWithDevice_BBBBZZHandler ()
		{
			if (cb_communicateWithDevice_BBBBZZ == null)
				cb_communicateWithDevice_BBBBZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, bool, bool>) n_CommunicateWithDevice_BBBBZZ);
			return cb_communicateWithDevice_BBBBZZ;
		}

		/// <summary>
		/// Forwards the Java six-argument overload, including the two direction flags, to the
		/// managed override.
		/// </summary>
		static void n_CommunicateWithDevice_BBBBZZ (IntPtr jnienv, IntPtr native__this, sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, bool sendTo, bool receiveFrom)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommunicateWithDevice (manu1, manu2, productId, sysexId, sendTo, receiveFrom);
		}

		/// <summary>
		/// Six-argument form. It adds a separate send and receive flag to the same four identifying
		/// bytes.
		/// </summary>
		[Register ("communicateWithDevice", "(BBBBZZ)V", "GetCommunicateWithDevice_BBBBZZHandler")]
		public virtual unsafe void CommunicateWithDevice (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, bool sendTo, bool receiveFrom)
		{
			if (id_communicateWithDevice_BBBBZZ == IntPtr.Zero)
				id_communicateWithDevice_BBBBZZ = JNIEnv.GetMethodID (class_ref, "communicateWithDevice", "(BBBBZZ)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (manu1);
			__args [1] = new JValue (manu2);
			__args [2] = new JValue (productId);
			__args [3] = new JValue (sysexId);
			// The booleans are passed as JNI Z values in the last two slots, in the order sendTo
			// then receiveFrom.
			__args [4] = new JValue (sendTo);
			__args [5] = new JValue (receiveFrom);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_communicateWithDevice_BBBBZZ, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "communicateWithDevice", "(BBBBZZ)V"), __args);
		}

		/// <summary>
		/// Connector for displaycurrentDevices. The delegate is created once per process, not once
		/// per instance.
		/// </summary>
		static Delegate GetDisplaycurrentDevicesHandler ()
		{
			if (cb_displaycurrentDevices == null)
				cb_displaycurrentDevices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplaycurrentDevices);
			return cb_displaycurrentDevices;
		}

		static void n_DisplaycurrentDevices (IntPtr jnienv, IntPtr native__this)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplaycurrentDevices ();
		}

		/// <summary>
		/// Calls the Java method with no arguments. Nothing is returned to C#, so any output stays
		/// on the Java side.
		/// </summary>
		[Register ("displaycurrentDevices", "()V", "GetDisplaycurrentDevicesHandler")]
		public virtual void DisplaycurrentDevices ()
		{
			if (id_displaycurrentDevices == IntPtr.Zero)
				id_displaycurrentDevices = JNIEnv.GetMethodID (class_ref, "displaycurrentDevices", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_displaycurrentDevices);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "displaycurrentDevices", "()V"));
		}

		/// <summary>
		/// Connector for getAmountOfDuplicates. The final int in the Func type is the value handed
		/// back to Java.
		/// </summary>
		static Delegate GetGetAmountOfDuplicates_BBBBHandler ()
		{
			if (cb_getAmountOfDuplicates_BBBB == null)
				cb_getAmountOfDuplicates_BBBB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, int>) n_GetAmountOfDuplicates_BBBB);
			return cb_getAmountOfDuplicates_BBBB;
		}

		/// <summary>
		/// Returns the managed override's count straight to the Java caller without checking it.
		/// </summary>
		static int n_GetAmountOfDuplicates_BBBB (IntPtr jnienv, IntPtr native__this, sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetAmountOfDuplicates (manu1, manu2, productId, sysexId);
		}

		/// <summary>
		/// Returns the int computed by the Java method for the four identifying bytes. No range
		/// check is done on the managed side.
		/// </summary>
		[Register ("getAmountOfDuplicates", "(BBBB)I", "GetGetAmountOfDuplicates_BBBBHandler")]
		public virtual unsafe int GetAmountOfDuplicates (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			if (id_getAmountOfDuplicates_BBBB == IntPtr.Zero)
				id_getAmountOfDuplicates_BBBB = JNIEnv.GetMethodID (class_ref, "getAmountOfDuplicates", "(BBBB)I");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (manu1);
			__args [1] = new JValue (manu2);
			__args [2] = new JValue (productId);
			__args [3] = new JValue (sysexId);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getAmountOfDuplicates_BBBB, __args);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAmountOfDuplicates", "(BBBB)I"), __args);
		}

		/// <summary>
		/// Connector for registerConnectionInterface, which takes a single object handle.
		/// </summary>
		static Delegate GetRegisterConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_Handler ()
		{
			if (cb_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_ == null)
				cb_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_);
			return cb_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_;
		}

		/// <summary>
		/// The incoming listener handle is wrapped as IMidiConnectionEvents without taking
		/// ownership, then passed to the override.
		/// </summary>
		static void n_RegisterConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionInterface)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Telretix.Tcmidilibrary.IMidiConnectionEvents connectionInterface = Java.Lang.Object.GetObject<Com.Telretix.Tcmidilibrary.IMidiConnectionEvents> (native_connectionInterface, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnectionInterface (connectionInterface);
		}

		/// <summary>
		/// Passes the listener object's Java handle to Java, which keeps its own reference to it.
		/// </summary>
		[Register ("registerConnectionInterface", "(Lcom/telretix/tcmidilibrary/MidiConnectionEvents;)V", "GetRegisterConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_Handler")]
		public virtual unsafe void RegisterConnectionInterface (Com.Telretix.Tcmidilibrary.IMidiConnectionEvents connectionInterface)
		{
			if (id_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_ == IntPtr.Zero)
				id_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_ = JNIEnv.GetMethodID (class_ref, "registerConnectionInterface", "(Lcom/telretix/tcmidilibrary/MidiConnectionEvents;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (connectionInterface);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_registerConnectionInterface_Lcom_telretix_tcmidilibrary_MidiConnectionEvents_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerConnectionInterface", "(Lcom/telretix/tcmidilibrary/MidiConnectionEvents;)V"), __args);
		}

		static Delegate GetRegisterMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_Handler ()
		{
			if (cb_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_ == null)
				cb_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_);
			return cb_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_;
		}

		/// <summary>
		/// Same handling as the connection-listener callback, but for the IMidiEvents listener.
		/// </summary>
		static void n_RegisterMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventsInterface)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Telretix.Tcmidilibrary.IMidiEvents eventsInterface = Java.Lang.Object.GetObject<Com.Telretix.Tcmidilibrary.IMidiEvents> (native_eventsInterface, JniHandleOwnership.DoNotTransfer);
			__this.RegisterMidiEventsInterface (eventsInterface);
		}

		/// <summary>
		/// Hands the MIDI events listener to the Java object. As with the connection listener, only
		/// its handle crosses the boundary.
		/// </summary>
		[Register ("registerMidiEventsInterface", "(Lcom/telretix/tcmidilibrary/MidiEvents;)V", "GetRegisterMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_Handler")]
		public virtual unsafe void RegisterMidiEventsInterface (Com.Telretix.Tcmidilibrary.IMidiEvents eventsInterface)
		{
			if (id_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_ == IntPtr.Zero)
				id_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_ = JNIEnv.GetMethodID (class_ref, "registerMidiEventsInterface", "(Lcom/telretix/tcmidilibrary/MidiEvents;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (eventsInterface);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_registerMidiEventsInterface_Lcom_telretix_tcmidilibrary_MidiEvents_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerMidiEventsInterface", "(Lcom/telretix/tcmidilibrary/MidiEvents;)V"), __args);
		}

		static Delegate GetSendSysexData_arrayBHandler ()
		{
			if (cb_sendSysexData_arrayB == null)
				cb_sendSysexData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendSysexData_arrayB);
			return cb_sendSysexData_arrayB;
		}

		/// <summary>
		/// Java passes its byte array, which is copied into a managed array for the override. It is
		/// copied back afterwards, so any bytes the override changes are visible to the Java
		/// caller.
		/// </summary>
		static void n_SendSysexData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendSysexData (bytes);
			// A null managed array has nothing to copy back, so the write-back is skipped.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
		}

		/// <summary>
		/// Sends a managed byte array to the Java method by way of a temporary Java array.
		/// </summary>
		[Register ("sendSysexData", "([B)V", "GetSendSysexData_arrayBHandler")]
		public virtual unsafe void SendSysexData (byte[] bytes)
		{
			if (id_sendSysexData_arrayB == IntPtr.Zero)
				id_sendSysexData_arrayB = JNIEnv.GetMethodID (class_ref, "sendSysexData", "([B)V");
			// Creates a Java byte array holding a copy of the managed bytes. The Java method sees
			// that copy, not the managed array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_sendSysexData_arrayB, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSysexData", "([B)V"), __args);
			} finally {
				// Runs even if the JNI call throws. Any changes Java made are copied back into the
				// caller's array, then the temporary local reference is freed. This happens only
				// when a managed array was supplied.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		static Delegate GetSetCommunicationForAllDevices_ZZHandler ()
		{
			if (cb_setCommunicationForAllDevices_ZZ == null)
				cb_setCommunicationForAllDevices_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetCommunicationForAllDevices_ZZ);
			return cb_setCommunicationForAllDevices_ZZ;
		}

		/// <summary>
		/// Forwards both "all devices" flags from Java to the managed override.
		/// </summary>
		static void n_SetCommunicationForAllDevices_ZZ (IntPtr jnienv, IntPtr native__this, bool sendSysexToAllDevices, bool receiveSysexFromAllDevices)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCommunicationForAllDevices (sendSysexToAllDevices, receiveSysexFromAllDevices);
		}

		/// <summary>
		/// Sets the send and receive flags that apply to every device at once, in that argument
		/// order.
		/// </summary>
		[Register ("setCommunicationForAllDevices", "(ZZ)V", "GetSetCommunicationForAllDevices_ZZHandler")]
		public virtual unsafe void SetCommunicationForAllDevices (bool sendSysexToAllDevices, bool receiveSysexFromAllDevices)
		{
			if (id_setCommunicationForAllDevices_ZZ == IntPtr.Zero)
				id_setCommunicationForAllDevices_ZZ = JNIEnv.GetMethodID (class_ref, "setCommunicationForAllDevices", "(ZZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (sendSysexToAllDevices);
			__args [1] = new JValue (receiveSysexFromAllDevices);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setCommunicationForAllDevices_ZZ, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommunicationForAllDevices", "(ZZ)V"), __args);
		}

		static Delegate GetSetCommunicationWithDuplicate_BBBBIZZHandler ()
		{
			if (cb_setCommunicationWithDuplicate_BBBBIZZ == null)
				cb_setCommunicationWithDuplicate_BBBBIZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, int, bool, bool, bool>) n_SetCommunicationWithDuplicate_BBBBIZZ);
			return cb_setCommunicationWithDuplicate_BBBBIZZ;
		}

		/// <summary>
		/// Returns the override's bool straight to Java as a JNI boolean.
		/// </summary>
		static bool n_SetCommunicationWithDuplicate_BBBBIZZ (IntPtr jnienv, IntPtr native__this, sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, int duplicate, bool sendTo, bool receiveFrom)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCommunicationWithDuplicate (manu1, manu2, productId, sysexId, duplicate, sendTo, receiveFrom);
		}

		/// <summary>
		/// Targets one of several devices that share the same four identifying bytes, picked by the
		/// duplicate index. It returns the Java method's bool result unchanged.
		/// </summary>
		[Register ("setCommunicationWithDuplicate", "(BBBBIZZ)Z", "GetSetCommunicationWithDuplicate_BBBBIZZHandler")]
		public virtual unsafe bool SetCommunicationWithDuplicate (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, int duplicate, bool sendTo, bool receiveFrom)
		{
			if (id_setCommunicationWithDuplicate_BBBBIZZ == IntPtr.Zero)
				id_setCommunicationWithDuplicate_BBBBIZZ = JNIEnv.GetMethodID (class_ref, "setCommunicationWithDuplicate", "(BBBBIZZ)Z");
			// Seven slots in the order of the (BBBBIZZ)Z signature: four bytes, the int duplicate
			// index, then the send and receive flags.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (manu1);
			__args [1] = new JValue (manu2);
			__args [2] = new JValue (productId);
			__args [3] = new JValue (sysexId);
			__args [4] = new JValue (duplicate);
			__args [5] = new JValue (sendTo);
			__args [6] = new JValue (receiveFrom);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setCommunicationWithDuplicate_BBBBIZZ, __args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommunicationWithDuplicate", "(BBBBIZZ)Z"), __args);
		}

		static Delegate GetSetCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZHandler ()
		{
			if (cb_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ == null)
				cb_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, bool, bool>) n_SetCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ);
			return cb_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ;
		}

		/// <summary>
		/// Wraps the incoming device handle as a MidiDeviceToCommunicateWith without taking
		/// ownership before calling the override.
		/// </summary>
		static bool n_SetCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_device, int duplicate, bool sendTo, bool receiveFrom)
		{
			MidiConnectionManager __this = Java.Lang.Object.GetObject<MidiConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MidiDeviceToCommunicateWith device = Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (native_device, JniHandleOwnership.DoNotTransfer);
			return __this.SetCommunicationWithDuplicate (device, duplicate, sendTo, receiveFrom);
		}

		/// <summary>
		/// Overload that picks the device by object rather than by four bytes; it also returns the
		/// Java method's bool result.
		/// </summary>
		[Register ("setCommunicationWithDuplicate", "(Lcom/garmenex/midimanager/MidiDeviceToCommunicateWith;IZZ)Z", "GetSetCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZHandler")]
		public virtual unsafe bool SetCommunicationWithDuplicate (MidiDeviceToCommunicateWith device, int duplicate, bool sendTo, bool receiveFrom)
		{
			if (id_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ == IntPtr.Zero)
				id_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ = JNIEnv.GetMethodID (class_ref, "setCommunicationWithDuplicate", "(Lcom/garmenex/midimanager/MidiDeviceToCommunicateWith;IZZ)Z");
			JValue* __args = stackalloc JValue [4];
			// The device wrapper's Java handle is passed as the object argument, so the device
			// must be a live Java-backed instance.
			__args [0] = new JValue (device);
			__args [1] = new JValue (duplicate);
			__args [2] = new JValue (sendTo);
			__args [3] = new JValue (receiveFrom);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setCommunicationWithDuplicate_Lcom_garmenex_midimanager_MidiDeviceToCommunicateWith_IZZ, __args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommunicationWithDuplicate", "(Lcom/garmenex/midimanager/MidiDeviceToCommunicateWith;IZZ)Z"), __args);
		}

		/// <summary>
		/// Wraps the Java enum of MIDI event kinds nested inside the manager class. The Java class
		/// name uses the $ form for a nested type.
		/// </summary>
		[Register ("com/garmenex/midimanager/MidiConnectionManager$Midi_Events", DoNotGenerateAcw = true)]
		public sealed class Midi_Events : Java.Lang.Enum
		{
			/// <summary>
			/// One cached field ID per enum constant. Each starts at zero and is set on the first
			/// read of that constant.
			/// </summary>
			static IntPtr ACTIVE_SENSING_jfieldId;
			static IntPtr CHAN_AFTER_TOUCH_jfieldId;
			static IntPtr CONTROL_CHANGE_jfieldId;
			static IntPtr CONT_CMD_jfieldId;
			static IntPtr NOTE_OFF_jfieldId;
			static IntPtr NOTE_ON_jfieldId;
			static IntPtr PITCH_BEND_jfieldId;
			static IntPtr POLY_AFTER_TOUCH_jfieldId;
			static IntPtr PROGRAM_CHANGE_jfieldId;
			static IntPtr QUARTER_TIME_jfieldId;
			static IntPtr RESET_jfieldId;
			static IntPtr SONG_POS_PTR_jfieldId;
			static IntPtr SONG_SELECT_jfieldId;
			static IntPtr START_CMD_jfieldId;
			static IntPtr STOP_CMD_jfieldId;
			static IntPtr SYSEX_END_jfieldId;
			static IntPtr SYSEX_START_jfieldId;
			static IntPtr TIMING_CLK_jfieldId;
			static IntPtr TUNE_REQUEST_jfieldId;
			/// <summary>
			/// These shadow the outer class's handle and class_ref. Because of that, every lookup
			/// inside this nested type, including GetStaticValue, uses the enum's Java class
			/// instead of the manager's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			static IntPtr id_getByte;
			static IntPtr id_getInt;
			static IntPtr id_getShort;

			/// <summary>
			/// JNI type descriptor shared by every enum constant's static field, since each field
			/// holds a Midi_Events value.
			/// </summary>
			const string FieldSignature = "Lcom/garmenex/midimanager/MidiConnectionManager$Midi_Events;";

			/// <summary>
			/// Shared reader for all the constant properties. The field ID is cached through the
			/// ref parameter into that constant's own static slot, but the field value is read from
			/// Java on every call.
			/// </summary>
			static Midi_Events GetStaticValue (ref IntPtr fieldId, string fieldName)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, FieldSignature);
				// The static field read returns a new local reference. TransferLocalRef hands it
				// to the wrapper so it is not leaked.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, fieldId);
				return Java.Lang.Object.GetObject<Midi_Events> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each constant property takes a JNI field read on every access. Callers that read one
			/// often can keep the returned object instead.
			/// </summary>
			[Register ("ACTIVE_SENSING")]
			public static Midi_Events ActiveSensing {
				get { return GetStaticValue (ref ACTIVE_SENSING_jfieldId, "ACTIVE_SENSING"); }
			}

			[Register ("CHAN_AFTER_TOUCH")]
			public static Midi_Events ChanAfterTouch {
				get { return GetStaticValue (ref CHAN_AFTER_TOUCH_jfieldId, "CHAN_AFTER_TOUCH"); }
			}

			[Register ("CONTROL_CHANGE")]
			public static Midi_Events ControlChange {
				get { return GetStaticValue (ref CONTROL_CHANGE_jfieldId, "CONTROL_CHANGE"); }
			}

			[Register ("CONT_CMD")]
			public static Midi_Events ContCmd {
				get { return GetStaticValue (ref CONT_CMD_jfieldId, "CONT_CMD"); }
			}

			[Register ("NOTE_OFF")]
			public static Midi_Events NoteOff {
				get { return GetStaticValue (ref NOTE_OFF_jfieldId, "NOTE_OFF"); }
			}

			[Register ("NOTE_ON")]
			public static Midi_Events NoteOn {
				get { return GetStaticValue (ref NOTE_ON_jfieldId, "NOTE_ON"); }
			}

			[Register ("PITCH_BEND")]
			public static Midi_Events PitchBend {
				get { return GetStaticValue (ref PITCH_BEND_jfieldId, "PITCH_BEND"); }
			}

			[Register ("POLY_AFTER_TOUCH")]
			public static Midi_Events PolyAfterTouch {
				get { return GetStaticValue (ref POLY_AFTER_TOUCH_jfieldId, "POLY_AFTER_TOUCH"); }
			}

			[Register ("PROGRAM_CHANGE")]
			public static Midi_Events ProgramChange {
				get { return GetStaticValue (ref PROGRAM_CHANGE_jfieldId, "PROGRAM_CHANGE"); }
			}

			[Register ("QUARTER_TIME")]
			public static Midi_Events QuarterTime {
				get { return GetStaticValue (ref QUARTER_TIME_jfieldId, "QUARTER_TIME"); }
			}

			[Register ("RESET")]
			public static Midi_Events Reset {
				get { return GetStaticValue (ref RESET_jfieldId, "RESET"); }
			}

			[Register ("SONG_POS_PTR")]
			public static Midi_Events SongPosPtr {
				get { return GetStaticValue (ref SONG_POS_PTR_jfieldId, "SONG_POS_PTR"); }
			}

			[Register ("SONG_SELECT")]
			public static Midi_Events SongSelect {
				get { return GetStaticValue (ref SONG_SELECT_jfieldId, "SONG_SELECT"); }
			}

			[Register ("START_CMD")]
			public static Midi_Events StartCmd {
				get { return GetStaticValue (ref START_CMD_jfieldId, "START_CMD"); }
			}

			[Register ("STOP_CMD")]
			public static Midi_Events StopCmd {
				get { return GetStaticValue (ref STOP_CMD_jfieldId, "STOP_CMD"); }
			}

			[Register ("SYSEX_END")]
			public static Midi_Events SysexEnd {
				get { return GetStaticValue (ref SYSEX_END_jfieldId, "SYSEX_END"); }
			}

			[Register ("SYSEX_START")]
			public static Midi_Events SysexStart {
				get { return GetStaticValue (ref SYSEX_START_jfieldId, "SYSEX_START"); }
			}

			[Register ("TIMING_CLK")]
			public static Midi_Events TimingClk {
				get { return GetStaticValue (ref TIMING_CLK_jfieldId, "TIMING_CLK"); }
			}

			[Register ("TUNE_REQUEST")]
			public static Midi_Events TuneRequest {
				get { return GetStaticValue (ref TUNE_REQUEST_jfieldId, "TUNE_REQUEST"); }
			}

			/// <summary>
			/// Resolves the enum's own Java class and caches it in the shadowing java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/garmenex/midimanager/MidiConnectionManager$Midi_Events", ref java_class_handle); }
			}

			/// <summary>
			/// Returns the enum's class so the base type can resolve calls against Midi_Events, not
			/// the outer manager class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (Midi_Events); }
			}

			/// <summary>
			/// Internal so that only this assembly, for example through GetObject, creates
			/// instances, which always wrap an existing Java constant.
			/// </summary>
			internal Midi_Events (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Because the class is sealed, no subclass can override this getter. The call is
			/// always a plain virtual JNI call, with no threshold check.
			/// </summary>
			public sbyte Byte {
				[Register ("getByte", "()B", "GetGetByteHandler")]
				get {
					if (id_getByte == IntPtr.Zero)
						id_getByte = JNIEnv.GetMethodID (class_ref, "getByte", "()B");
					return JNIEnv.CallByteMethod (Handle, id_getByte);
				}
			}

			/// <summary>
			/// Same pattern as Byte, returning the Java method's int result. The method ID is
			/// cached after the first read.
			/// </summary>
			public int Int {
				[Register ("getInt", "()I", "GetGetIntHandler")]
				get {
					if (id_getInt == IntPtr.Zero)
						id_getInt = JNIEnv.GetMethodID (class_ref, "getInt", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getInt);
				}
			}

			/// <summary>
			/// Same pattern again for the Java short getter. The value comes back as a signed
			/// 16-bit short.
			/// </summary>
			public short Short {
				[Register ("getShort", "()S", "GetGetShortHandler")]
				get {
					if (id_getShort == IntPtr.Zero)
						id_getShort = JNIEnv.GetMethodID (class_ref, "getShort", "()S");
					return JNIEnv.CallShortMethod (Handle, id_getShort);
				}
			}
		}
	}
}
