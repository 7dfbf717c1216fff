/*
 * Wraps a Java object of class com/garmenex/midimanager/MidiDeviceToCommunicateWith so managed
 * code can create it and call its methods through JNI. Each Java method gets two sets of members.
 * One is a cached method ID and a wrapper that marshals the arguments and calls Java. The other is
 * a cached delegate and a static n_ callback that Java invokes when a managed subclass overrides
 * that method. The class reference, method IDs and delegates are static, filled on first use and
 * shared by every instance. String arguments become JNI local references that are released after
 * each call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Garmenex.Midimanager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.garmenex.midimanager']/class[@name='MidiDeviceToCommunicateWith']"
	[global::Android.Runtime.Register ("com/garmenex/midimanager/MidiDeviceToCommunicateWith", DoNotGenerateAcw=true)]
	public class MidiDeviceToCommunicateWith : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up, so later reads skip the
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID below is resolved against this class, so the first member call on any
		/// instance triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/garmenex/midimanager/MidiDeviceToCommunicateWith", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper compares GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual Java call, using this class as the nonvirtual target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MidiDeviceToCommunicateWith); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected MidiDeviceToCommunicateWith (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved on the first direct construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_BBBBLjava_lang_String_;
		[Register (".ctor", "(BBBBLjava/lang/String;)V", "")]
		public unsafe MidiDeviceToCommunicateWith (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId, string key)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the object was created from the Java side, and
			// building a second Java object here would leave the wrapper pointing at the wrong
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that only lives while this constructor runs;
			// the finally block releases it.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Slot order must match the JNI signature "(BBBBLjava/lang/String;)V": four bytes,
				// then the string reference.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (manu1);
				__args [1] = new JValue (manu2);
				__args [2] = new JValue (productId);
				__args [3] = new JValue (sysexId);
				__args [4] = new JValue (native_key);
				// A managed subclass must be instantiated through its own Java class, so creation
				// goes by type and signature rather than through this class's cached constructor
				// ID.
				if (GetType () != typeof (MidiDeviceToCommunicateWith)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(BBBBLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(BBBBLjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_BBBBLjava_lang_String_ == IntPtr.Zero)
					id_ctor_BBBBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(BBBBLjava/lang/String;)V");
				// Creation is split in two steps: Start allocates the Java object and hands its
				// local reference to this wrapper. Finish then runs the Java constructor, so any
				// callback the constructor makes into overridden methods can already find the
				// managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_BBBBLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_BBBBLjava_lang_String_, __args);
			} finally {
				// Runs even when creation throws, so the string reference never leaks.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Delegate Java calls for getManu1 overrides, built once by GetGetManu1Handler, which the
		/// Register attribute on Manu1 names.
		/// </summary>
		static Delegate cb_getManu1;
		static Delegate GetGetManu1Handler ()
		{
			if (cb_getManu1 == null)
				cb_getManu1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetManu1);
			return cb_getManu1;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves ownership of the this reference with Java,
		/// and the call dispatches to the managed, possibly overridden, Manu1.
		/// </summary>
		static sbyte n_GetManu1 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Manu1;
		}

		static IntPtr id_getManu1;
		/// <summary>
		/// Java bytes are signed, so a device value of 200 arrives as -56; cast to byte to get
		/// 0–255 back.
		/// </summary>
		public virtual sbyte Manu1 {
			[Register ("getManu1", "()B", "GetGetManu1Handler")]
			get {
				if (id_getManu1 == IntPtr.Zero)
					id_getManu1 = JNIEnv.GetMethodID (class_ref, "getManu1", "()B");

				// When the instance is exactly this class, a normal virtual Java call is used. For
				// a managed subclass the call is nonvirtual on this class, so a subclass override
				// that calls base reaches the Java method instead of being routed back into its
				// own override in a loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod (Handle, id_getManu1);
				else
					return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getManu1", "()B"));
			}
		}

		static Delegate cb_getManu2;
		static Delegate GetGetManu2Handler ()
		{
			if (cb_getManu2 == null)
				cb_getManu2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetManu2);
			return cb_getManu2;
		}

		static sbyte n_GetManu2 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Manu2;
		}

		static IntPtr id_getManu2;
		/// <summary>
		/// Same getter pattern as Manu1: signed byte, and a virtual or nonvirtual call depending on
		/// the runtime type.
		/// </summary>
		public virtual sbyte Manu2 {
			[Register ("getManu2", "()B", "GetGetManu2Handler")]
			get {
				if (id_getManu2 == IntPtr.Zero)
					id_getManu2 = JNIEnv.GetMethodID (class_ref, "getManu2", "()B");

				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod (Handle, id_getManu2);
				else
					return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getManu2", "()B"));
			}
		}

		static Delegate cb_getProductID;
		static Delegate GetGetProductIDHandler ()
		{
			if (cb_getProductID == null)
				cb_getProductID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetProductID);
			return cb_getProductID;
		}

		static sbyte n_GetProductID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProductID;
		}

		static IntPtr id_getProductID;
		/// <summary>
		/// Same getter pattern as Manu1, for the Java getProductID method.
		/// </summary>
		public virtual sbyte ProductID {
			[Register ("getProductID", "()B", "GetGetProductIDHandler")]
			get {
				if (id_getProductID == IntPtr.Zero)
					id_getProductID = JNIEnv.GetMethodID (class_ref, "getProductID", "()B");

				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod (Handle, id_getProductID);
				else
					return JNIEnv.CallNonvirtualByteMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProductID", "()B"));
			}
		}

		static Delegate cb_addConnectedDevice_Ljava_lang_String_;
		static Delegate GetAddConnectedDevice_Ljava_lang_String_Handler ()
		{
			if (cb_addConnectedDevice_Ljava_lang_String_ == null)
				cb_addConnectedDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConnectedDevice_Ljava_lang_String_);
			return cb_addConnectedDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed string without taking ownership of Java's
		/// reference, then calls the managed AddConnectedDevice.
		/// </summary>
		static void n_AddConnectedDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.AddConnectedDevice (key);
		}

		static IntPtr id_addConnectedDevice_Ljava_lang_String_;
		/// <summary>
		/// Passes the key to Java addConnectedDevice; the effect on the object's state depends
		/// entirely on the Java method.
		/// </summary>
		[Register ("addConnectedDevice", "(Ljava/lang/String;)V", "GetAddConnectedDevice_Ljava_lang_String_Handler")]
		public virtual unsafe void AddConnectedDevice (string key)
		{
			if (id_addConnectedDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_addConnectedDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addConnectedDevice", "(Ljava/lang/String;)V");
			// A new local reference is created per call and freed in finally, even when the Java
			// call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);

				// Same virtual-or-nonvirtual choice as the Manu1 getter; in the nonvirtual branch
				// the method ID is looked up again on every call instead of being cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addConnectedDevice_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addConnectedDevice", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_deviceDisconnected_Ljava_lang_String_;
		static Delegate GetDeviceDisconnected_Ljava_lang_String_Handler ()
		{
			if (cb_deviceDisconnected_Ljava_lang_String_ == null)
				cb_deviceDisconnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeviceDisconnected_Ljava_lang_String_);
			return cb_deviceDisconnected_Ljava_lang_String_;
		}

		static void n_DeviceDisconnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.DeviceDisconnected (key);
		}

		static IntPtr id_deviceDisconnected_Ljava_lang_String_;
		/// <summary>
		/// Same marshalling as AddConnectedDevice, but forwards to Java deviceDisconnected.
		/// </summary>
		[Register ("deviceDisconnected", "(Ljava/lang/String;)V", "GetDeviceDisconnected_Ljava_lang_String_Handler")]
		public virtual unsafe void DeviceDisconnected (string key)
		{
			if (id_deviceDisconnected_Ljava_lang_String_ == IntPtr.Zero)
				id_deviceDisconnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deviceDisconnected", "(Ljava/lang/String;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deviceDisconnected_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceDisconnected", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_getReceiveSysexFrom_Ljava_lang_String_;
		static Delegate GetGetReceiveSysexFrom_Ljava_lang_String_Handler ()
		{
			if (cb_getReceiveSysexFrom_Ljava_lang_String_ == null)
				cb_getReceiveSysexFrom_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetReceiveSysexFrom_Ljava_lang_String_);
			return cb_getReceiveSysexFrom_Ljava_lang_String_;
		}

		static bool n_GetReceiveSysexFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceKey)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceKey = JNIEnv.GetString (native_deviceKey, JniHandleOwnership.DoNotTransfer);
			return __this.GetReceiveSysexFrom (deviceKey);
		}

		static IntPtr id_getReceiveSysexFrom_Ljava_lang_String_;
		/// <summary>
		/// Returns whatever Java getReceiveSysexFrom returns for the given key; the result is
		/// produced only on the Java side.
		/// </summary>
		[Register ("getReceiveSysexFrom", "(Ljava/lang/String;)Z", "GetGetReceiveSysexFrom_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetReceiveSysexFrom (string deviceKey)
		{
			if (id_getReceiveSysexFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_getReceiveSysexFrom_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getReceiveSysexFrom", "(Ljava/lang/String;)Z");
			IntPtr native_deviceKey = JNIEnv.NewString (deviceKey);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_deviceKey);

				// The boolean result is returned from inside try, so the finally block still frees
				// the key reference before the value reaches the caller.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getReceiveSysexFrom_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceiveSysexFrom", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceKey);
			}
		}

		static Delegate cb_isConnected_Ljava_lang_String_;
		static Delegate GetIsConnected_Ljava_lang_String_Handler ()
		{
			if (cb_isConnected_Ljava_lang_String_ == null)
				cb_isConnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnected_Ljava_lang_String_);
			return cb_isConnected_Ljava_lang_String_;
		}

		static bool n_IsConnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyToCheck)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string keyToCheck = JNIEnv.GetString (native_keyToCheck, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected (keyToCheck);
		}

		static IntPtr id_isConnected_Ljava_lang_String_;
		/// <summary>
		/// Same string-in, boolean-out pattern as GetReceiveSysexFrom, targeting Java isConnected.
		/// </summary>
		[Register ("isConnected", "(Ljava/lang/String;)Z", "GetIsConnected_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsConnected (string keyToCheck)
		{
			if (id_isConnected_Ljava_lang_String_ == IntPtr.Zero)
				id_isConnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isConnected", "(Ljava/lang/String;)Z");
			IntPtr native_keyToCheck = JNIEnv.NewString (keyToCheck);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_keyToCheck);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isConnected_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyToCheck);
			}
		}

		static Delegate cb_isEqualTo_BBBB;
		static Delegate GetIsEqualTo_BBBBHandler ()
		{
			if (cb_isEqualTo_BBBB == null)
				cb_isEqualTo_BBBB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte, sbyte, bool>) n_IsEqualTo_BBBB);
			return cb_isEqualTo_BBBB;
		}

		/// <summary>
		/// Four separate byte parameters are passed straight through; they need no conversion or
		/// release because they are primitive values rather than references.
		/// </summary>
		static bool n_IsEqualTo_BBBB (IntPtr jnienv, IntPtr native__this, sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEqualTo (manu1, manu2, productId, sysexId);
		}

		static IntPtr id_isEqualTo_BBBB;
		/// <summary>
		/// The comparison itself runs in Java; this wrapper only packs the four signed bytes and
		/// returns the boolean.
		/// </summary>
		[Register ("isEqualTo", "(BBBB)Z", "GetIsEqualTo_BBBBHandler")]
		public virtual unsafe bool IsEqualTo (sbyte manu1, sbyte manu2, sbyte productId, sbyte sysexId)
		{
			if (id_isEqualTo_BBBB == IntPtr.Zero)
				id_isEqualTo_BBBB = JNIEnv.GetMethodID (class_ref, "isEqualTo", "(BBBB)Z");
			// The argument order follows "(BBBB)Z" and must stay manu1, manu2, productId, sysexId.
			// No try/finally is needed because no local reference is created.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (manu1);
			__args [1] = new JValue (manu2);
			__args [2] = new JValue (productId);
			__args [3] = new JValue (sysexId);

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isEqualTo_BBBB, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEqualTo", "(BBBB)Z"), __args);
		}

		static Delegate cb_numberOfDuplicateDevices;
		static Delegate GetNumberOfDuplicateDevicesHandler ()
		{
			if (cb_numberOfDuplicateDevices == null)
				cb_numberOfDuplicateDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NumberOfDuplicateDevices);
			return cb_numberOfDuplicateDevices;
		}

		static int n_NumberOfDuplicateDevices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfDuplicateDevices ();
		}

		static IntPtr id_numberOfDuplicateDevices;
		/// <summary>
		/// Calls Java numberOfDuplicateDevices, which takes no arguments, so no argument array is
		/// built.
		/// </summary>
		[Register ("numberOfDuplicateDevices", "()I", "GetNumberOfDuplicateDevicesHandler")]
		public virtual int NumberOfDuplicateDevices ()
		{
			if (id_numberOfDuplicateDevices == IntPtr.Zero)
				id_numberOfDuplicateDevices = JNIEnv.GetMethodID (class_ref, "numberOfDuplicateDevices", "()I");

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_numberOfDuplicateDevices);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "numberOfDuplicateDevices", "()I"));
		}

		static Delegate cb_printConnectionDetails;
		static Delegate GetPrintConnectionDetailsHandler ()
		{
			if (cb_printConnectionDetails == null)
				cb_printConnectionDetails = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintConnectionDetails);
			return cb_printConnectionDetails;
		}

		static void n_PrintConnectionDetails (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintConnectionDetails ();
		}

		static IntPtr id_printConnectionDetails;
		/// <summary>
		/// Calls Java printConnectionDetails; it takes no arguments and returns nothing, so only
		/// the dispatch choice applies.
		/// </summary>
		[Register ("printConnectionDetails", "()V", "GetPrintConnectionDetailsHandler")]
		public virtual void PrintConnectionDetails ()
		{
			if (id_printConnectionDetails == IntPtr.Zero)
				id_printConnectionDetails = JNIEnv.GetMethodID (class_ref, "printConnectionDetails", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printConnectionDetails);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printConnectionDetails", "()V"));
		}

		/// <summary>
		/// The two SetCommunicationDetails overloads have distinct JNI signatures, "(ZZ)V" and
		/// "(ZZI)Z", so each keeps its own delegate and method ID.
		/// </summary>
		static Delegate cb_setCommunicationDetails_ZZ;
		static Delegate GetSetCommunicationDetails_ZZHandler ()
		{
			if (cb_setCommunicationDetails_ZZ == null)
				cb_setCommunicationDetails_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetCommunicationDetails_ZZ);
			return cb_setCommunicationDetails_ZZ;
		}

		static void n_SetCommunicationDetails_ZZ (IntPtr jnienv, IntPtr native__this, bool sendTo, bool receiveFrom)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCommunicationDetails (sendTo, receiveFrom);
		}

		static IntPtr id_setCommunicationDetails_ZZ;
		/// <summary>
		/// Two-flag form that returns nothing; the arguments are passed as sendTo, then
		/// receiveFrom.
		/// </summary>
		[Register ("setCommunicationDetails", "(ZZ)V", "GetSetCommunicationDetails_ZZHandler")]
		public virtual unsafe void SetCommunicationDetails (bool sendTo, bool receiveFrom)
		{
			if (id_setCommunicationDetails_ZZ == IntPtr.Zero)
				id_setCommunicationDetails_ZZ = JNIEnv.GetMethodID (class_ref, "setCommunicationDetails", "(ZZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (sendTo);
			__args [1] = new JValue (receiveFrom);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCommunicationDetails_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommunicationDetails", "(ZZ)V"), __args);
		}

		static Delegate cb_setCommunicationDetails_ZZI;
		static Delegate GetSetCommunicationDetails_ZZIHandler ()
		{
			if (cb_setCommunicationDetails_ZZI == null)
				cb_setCommunicationDetails_ZZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, int, bool>) n_SetCommunicationDetails_ZZI);
			return cb_setCommunicationDetails_ZZI;
		}

		static bool n_SetCommunicationDetails_ZZI (IntPtr jnienv, IntPtr native__this, bool sendTo, bool receiveFrom, int duplicateIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCommunicationDetails (sendTo, receiveFrom, duplicateIndex);
		}

		static IntPtr id_setCommunicationDetails_ZZI;
		/// <summary>
		/// The three-argument form adds duplicateIndex and returns Java's boolean result; any range
		/// check on the index happens only in Java.
		/// </summary>
		[Register ("setCommunicationDetails", "(ZZI)Z", "GetSetCommunicationDetails_ZZIHandler")]
		public virtual unsafe bool SetCommunicationDetails (bool sendTo, bool receiveFrom, int duplicateIndex)
		{
			if (id_setCommunicationDetails_ZZI == IntPtr.Zero)
				id_setCommunicationDetails_ZZI = JNIEnv.GetMethodID (class_ref, "setCommunicationDetails", "(ZZI)Z");
			// Slot order must follow "(ZZI)Z": sendTo, receiveFrom, duplicateIndex.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (sendTo);
			__args [1] = new JValue (receiveFrom);
			__args [2] = new JValue (duplicateIndex);

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_setCommunicationDetails_ZZI, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommunicationDetails", "(ZZI)Z"), __args);
		}

		static Delegate cb_shouldSendSysexTo_Ljava_lang_String_;
		static Delegate GetShouldSendSysexTo_Ljava_lang_String_Handler ()
		{
			if (cb_shouldSendSysexTo_Ljava_lang_String_ == null)
				cb_shouldSendSysexTo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldSendSysexTo_Ljava_lang_String_);
			return cb_shouldSendSysexTo_Ljava_lang_String_;
		}

		static bool n_ShouldSendSysexTo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyToCheck)
		{
			var __this = global::Java.Lang.Object.GetObject<MidiDeviceToCommunicateWith> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string keyToCheck = JNIEnv.GetString (native_keyToCheck, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldSendSysexTo (keyToCheck);
		}

		static IntPtr id_shouldSendSysexTo_Ljava_lang_String_;
		/// <summary>
		/// Same string-in, boolean-out pattern as IsConnected, targeting Java shouldSendSysexTo.
		/// </summary>
		[Register ("shouldSendSysexTo", "(Ljava/lang/String;)Z", "GetShouldSendSysexTo_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldSendSysexTo (string keyToCheck)
		{
			if (id_shouldSendSysexTo_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldSendSysexTo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldSendSysexTo", "(Ljava/lang/String;)Z");
			IntPtr native_keyToCheck = JNIEnv.NewString (keyToCheck);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_keyToCheck);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_shouldSendSysexTo_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldSendSysexTo", "(Ljava/lang/String;)Z"), __args);
			} finally {
				// The key reference is released after the result is computed, including when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_keyToCheck);
			}
		}
	}
}
