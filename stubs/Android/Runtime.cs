// Stand-in for Xamarin.Android's runtime (Android.Runtime in Mono.Android): no Java VM runs here,
// so JNIEnv does JNI over reflection. One table maps IntPtr handles to objects: the Java-side
// objects of the Java MIDI library stand-in (MidiLibrary.cs), strings, byte arrays, lists,
// classes and member ids, and every managed Java.Lang.Object made in C#.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		// The real wrapper adds exception marshalling around the callback; here Java is C#.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>A Java list as a managed list: the elements read when the handle is wrapped.</summary>
	public class JavaList<T> : Collection<T> where T : class, IJavaObject
	{
		JavaList (IList<T> items) : base (items)
		{
		}

		public static JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JNIEnv.FromHandle (handle) is System.Collections.IList list))
				return null;
			return new JavaList<T> (list.Cast<object> ().Select (item => Java.Lang.Object.GetObject<T> (JNIEnv.ToHandle (item), JniHandleOwnership.DoNotTransfer)).ToList ());
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.ToHandle (items.Select (item => JNIEnv.FromHandle (item.Handle)).ToList ());
		}
	}

	public static unsafe class JNIEnv
	{
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		/// <summary>
		/// Handles here are counters that start at 1 and stay tied to their object for the life of
		/// the table, unlike the JNI references of Xamarin.Android; zero still stands for null.
		/// </summary>
		static long lastHandle;

		/// <summary>The handle of an object, given on first sight; null is IntPtr.Zero.</summary>
		internal static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (value, out IntPtr handle)) {
				handle = new IntPtr (++lastHandle);
				handles [value] = handle;
				objects [handle] = value;
			}
			return handle;
		}

		internal static object FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (objects.TryGetValue (handle, out object value))
				return value;
			throw new ArgumentException ("No Java object has the handle " + handle + ".");
		}

		/// <summary>
		/// The managed object for a handle: a managed Java.Lang.Object is its own Java object;
		/// a Java-side object gets one wrapper, made through the (IntPtr, JniHandleOwnership)
		/// constructor of the type or, for an interface, of the invoker its Register names.
		/// </summary>
		internal static object GetPeer (IntPtr handle, Type type)
		{
			object target = FromHandle (handle);
			if (target == null || target is IJavaObject)
				return target;
			if (peers.TryGetValue (handle, out IJavaObject peer))
				return peer;
			Type wrapper = type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true) : type;
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			peers [handle] = peer;
		}

		public static IntPtr FindClass (string classname)
		{
			// Java class names are mapped to nested types of this assembly, and a missing class
			// raises a .NET TypeLoadException rather than the Java exception that Xamarin.Android
			// throws.
			Type type = typeof (JNIEnv).Assembly.GetType (classname.Replace ('/', '.').Replace ('$', '+'));
			if (type == null)
				throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + classname);
			return ToHandle (type);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => ToHandle (FromHandle (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => ((Type) FromHandle (jclass)).IsInstanceOfType (FromHandle (jobject));

		public static string GetClassNameFromInstance (IntPtr jobject) => FromHandle (jobject).GetType ().FullName.Replace ('.', '/').Replace ('+', '$');

		// Every object keeps one handle for the life of the table, so references need no counting.
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		/// <summary>
		/// Nothing is released here, unlike Xamarin.Android, which deletes the JNI reference, so
		/// the handle still works after this call.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig)
		{
			return ToHandle (FindMember ((Type) FromHandle (jclass), name, sig));
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			FieldInfo field = ((Type) FromHandle (jclass)).GetField (name, BindingFlags.Public | BindingFlags.Static);
			if (field == null)
				throw new MissingFieldException ("java.lang.NoSuchFieldError: " + name + " " + sig);
			return ToHandle (field);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => ToHandle (((FieldInfo) FromHandle (jfieldID)).GetValue (null));

		/// <summary>The constructor ("&lt;init&gt;") or method of a Java-side class whose parameters fit the JNI signature.</summary>
		static MethodBase FindMember (Type type, string name, string sig)
		{
			char[] parameters = ParameterKinds (sig);
			IEnumerable<MethodBase> candidates = name == "<init>"
				? type.GetConstructors ()
				: type.GetMethods (BindingFlags.Public | BindingFlags.Instance).Where (m => m.Name == name);
			MethodBase member = candidates.FirstOrDefault (m => m.GetParameters ().Select (p => Kind (p.ParameterType)).SequenceEqual (parameters));
			if (member == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + type.FullName + "." + name + sig);
			return member;
		}

		/// <summary>One letter a parameter: Z B I for the primitives that the library takes, L for any reference.</summary>
		internal static char[] ParameterKinds (string sig)
		{
			var kinds = new List<char> ();
			for (int i = 1; sig [i] != ')'; i++) {
				char kind = sig [i];
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				kinds.Add (kind == '[' ? 'L' : kind);
			}
			return kinds.ToArray ();
		}

		static char Kind (Type type)
		{
			if (type == typeof (bool)) return 'Z';
			if (type == typeof (sbyte)) return 'B';
			if (type == typeof (int)) return 'I';
			return 'L';
		}

		static object [] Arguments (MethodBase member, JValue* args)
		{
			ParameterInfo[] parameters = member.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < parameters.Length; i++) {
				switch (Kind (parameters [i].ParameterType)) {
				case 'Z': values [i] = args [i].z; break;
				case 'B': values [i] = args [i].b; break;
				case 'I': values [i] = args [i].i; break;
				default: values [i] = FromHandle (args [i].l); break;
				}
			}
			return values;
		}

		static object Invoke (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var method = (MethodBase) FromHandle (jmethod);
			// With DoNotWrapExceptions, an exception thrown inside the Java-side method reaches
			// the caller as itself, while in Xamarin.Android a Java exception would arrive as a
			// Java.Lang.Throwable.
			return method.Invoke (FromHandle (jobject), BindingFlags.DoNotWrapExceptions, null, Arguments (method, args), null);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Invoke (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => ToHandle (Invoke (jobject, jmethod, null));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Invoke (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Invoke (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Invoke (jobject, jmethod, parms);
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => (sbyte) Invoke (jobject, jmethod, null);
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => (short) Invoke (jobject, jmethod, null);

		// The Java-side classes have no Java subclasses, so a nonvirtual call reaches the same method.
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke (jobject, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => ToHandle (Invoke (jobject, jmethod, null));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Invoke (jobject, jmethod, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Invoke (jobject, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Invoke (jobject, jmethod, parms);
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (sbyte) Invoke (jobject, jmethod, null);

		/// <summary>Allocates the Java object; FinishCreateInstance runs its constructor.</summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return ToHandle (RuntimeHelpers.GetUninitializedObject ((Type) FromHandle (jclass)));
		}

		/// <summary>
		/// The constructor parameters are dropped here, unlike Xamarin.Android, which can pass them
		/// to the Java constructor; only FinishCreateInstance runs one, with its own parameters.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId, (JValue*) null);
		}

		/// <summary>For a managed subclass of a bound class: the Java object is of the bound Java class.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			while (type.GetCustomAttribute<RegisterAttribute> (false) == null)
				type = type.BaseType;
			return StartCreateInstance (FindClass (type.GetCustomAttribute<RegisterAttribute> (false).Name), IntPtr.Zero, constructorParameters);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue[] constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var constructor = (ConstructorInfo) FromHandle (constructorId);
			constructor.Invoke (FromHandle (instance), BindingFlags.DoNotWrapExceptions, null, Arguments (constructor, constructorParameters), null);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, args);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr jclass = GetObjectClass (instance);
			FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, args);
		}

		public static IntPtr NewString (string text) => ToHandle (text);

		/// <summary>
		/// The transfer flag is ignored, unlike Xamarin.Android, which deletes a transferred local
		/// reference.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) FromHandle (value);

		/// <summary>A Java array is its own copy of the managed one.</summary>
		public static IntPtr NewArray (byte[] array) => array == null ? IntPtr.Zero : ToHandle (array.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => (Array) ((Array) FromHandle (array_ptr))?.Clone ();

		public static void CopyArray (IntPtr src, byte[] dest) => Array.Copy ((byte[]) FromHandle (src), dest, dest.Length);

		public static void CopyArray (byte[] src, IntPtr dest) => Array.Copy (src, (byte[]) FromHandle (dest), src.Length);
	}
}
