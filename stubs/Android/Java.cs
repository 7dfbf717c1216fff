// Stand-in for the Java classes of Mono.Android that the binding and the Android head use.
// An object made in C# is its own Java object (it gets a handle of its own); a binding
// wrapper holds the handle of a Java-side object of the Java MIDI library stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		public Object ()
		{
			Handle = JNIEnv.ToHandle (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.GetObjectClass (Handle);

		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JNIEnv.SetPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetPeer (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static implicit operator Object (int value) => new Integer (value);

		public static explicit operator int (Object value) => ((Integer) value).IntValue ();
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public sealed class Integer : Object
	{
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		public int IntValue () => value;

		public override string ToString () => value.ToString ();
	}
}

namespace Java.Util
{
	public class Vector : Java.Lang.Object
	{
		readonly List<Java.Lang.Object> elements = new List<Java.Lang.Object> ();

		public bool Add (Java.Lang.Object element)
		{
			elements.Add (element);
			return true;
		}

		public void Clear () => elements.Clear ();

		public Java.Lang.Object ElementAt (int index) => elements [index];

		public void InsertElementAt (Java.Lang.Object element, int index) => elements.Insert (index, element);

		public int Size () => elements.Count;

		public Java.Lang.Object[] ToArray () => elements.ToArray ();
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string path)
		{
			this.path = path;
		}

		public string Name => System.IO.Path.GetFileName (path);
	}
}

namespace Java.Interop
{
	/// <summary>
	/// How Java code reaches a managed object, as a Java callable wrapper does: through the
	/// [Register (name, signature, connector)] of the interface method that it implements. The
	/// connector names the static method that gives the native callback, which then runs with
	/// the object and its reference arguments as handles.
	/// </summary>
	public static class JavaCallableWrapper
	{
		public static void Call (object target, string name, string signature, params object[] args)
		{
			RegisterAttribute register = target.GetType ().GetInterfaces ()
				.SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.FirstOrDefault (r => r != null && r.Name == name && r.Signature == signature);
			if (register == null)
				throw new MissingMethodException ("java.lang.AbstractMethodError: " + target.GetType () + "." + name + signature);
			string[] connector = register.Connector.Split (new [] { ':' }, 2);
			MethodInfo getHandler = Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var callback = (Delegate) getHandler.Invoke (null, null);
			var native = new List<object> { IntPtr.Zero, JNIEnv.ToHandle (target) };
			native.AddRange (args.Select (a => a is bool || a is sbyte || a is int ? a : JNIEnv.ToHandle (a)));
			try {
				callback.DynamicInvoke (native.ToArray ());
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}
	}
}
