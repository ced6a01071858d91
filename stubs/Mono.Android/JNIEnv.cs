// Stand-in for Mono.Android's Android.Runtime.JNIEnv: JNI done over the C# Java side in java/.
// A reference is a GCHandle to a Java-side object, a class reference one to its System.Type, and a
// method id one to its MethodInfo or ConstructorInfo.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static class JNIEnv {
		static readonly ConcurrentDictionary<string, Type> java_types = new ConcurrentDictionary<string, Type> ();
		static readonly ConcurrentDictionary<MethodBase, IntPtr> method_ids = new ConcurrentDictionary<MethodBase, IntPtr> ();
		const BindingFlags Public = BindingFlags.Public | BindingFlags.Instance;

		internal static IntPtr NewRef (object value) => value == null ? IntPtr.Zero : GCHandle.ToIntPtr (GCHandle.Alloc (value));

		internal static object Target (IntPtr reference) => reference == IntPtr.Zero ? null : GCHandle.FromIntPtr (reference).Target;

		public static IntPtr NewGlobalRef (IntPtr jobject) => NewRef (Target (jobject));

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				GCHandle.FromIntPtr (jobject).Free ();
		}

		public static void DeleteLocalRef (IntPtr jobject) => DeleteGlobalRef (jobject);

		public static IntPtr FindClass (string classname) => NewRef (GetJavaType (classname));

		public static IntPtr GetObjectClass (IntPtr jobject) => NewRef (Target (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((Type) Target (clazz)).IsInstanceOfType (Target (obj));

		public static string GetClassNameFromInstance (IntPtr jobject) => Target (jobject).GetType ().FullName;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
			=> method_ids.GetOrAdd (FindMethod ((Type) Target (kls), name, signature), m => NewRef (m));

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			var ctor = (ConstructorInfo) Target (jmethod);
			fixed (JValue* args = parms)
				return NewRef (ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, ReadArguments (args, ctor), null));
		}

		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Call (jobject, jmethod, null);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, void* parms) => Invoke ((MethodBase) Target (jmethod), Target (jobject), parms);

		/// <summary>
		/// Invokes a Java-side method (virtually, as in Java) or a constructor on an allocated object;
		/// what the Java side throws reaches the caller as itself.
		/// </summary>
		internal static unsafe object Invoke (MethodBase method, object obj, void* parms)
			=> method.Invoke (obj, BindingFlags.DoNotWrapExceptions, null, ReadArguments (parms, method), null);

		/// <summary>The Java-side type of a JNI name: the type of that full name ('/' to '.'); java/lang/Object is System.Object.</summary>
		internal static Type GetJavaType (string jniName) => java_types.GetOrAdd (jniName, n => n == "java/lang/Object" ? typeof (object) :
				AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (n.Replace ('/', '.'))).FirstOrDefault (t => t != null)
				?? throw new TypeLoadException ($"Java class not found: {n}"));

		internal static string GetJniName (Type javaType) => javaType == typeof (object) ? "java/lang/Object" : javaType.FullName.Replace ('.', '/');

		/// <summary>
		/// The method or constructor ("&lt;init&gt;") of that name whose parameters are the signature's, and whose
		/// return type is the signature's.
		/// </summary>
		internal static MethodBase FindMethod (Type type, string name, string signature)
		{
			int end = signature.IndexOf (')');
			var parameters = ParseTypes (signature.Substring (1, end - 1));
			var returns = ParseTypes (signature.Substring (end + 1)) [0];
			MethodBase method = name == "<init>"
				? (returns == typeof (void) ? type.GetConstructor (Public, parameters) : null)
				: type.GetMethod (name, Public, parameters) is MethodInfo m && m.ReturnType == returns ? m : null;
			return method ?? throw new MissingMethodException (GetJniName (type), name + signature);
		}

		static Type [] ParseTypes (string types)
		{
			var result = new List<Type> ();
			for (int i = 0; i < types.Length; i++) {
				switch (types [i]) {
				case 'Z': result.Add (typeof (bool)); break;
				case 'I': result.Add (typeof (int)); break;
				case 'J': result.Add (typeof (long)); break;
				case 'F': result.Add (typeof (float)); break;
				case 'V': result.Add (typeof (void)); break;
				case 'L':
					int end = types.IndexOf (';', i);
					result.Add (GetJavaType (types.Substring (i + 1, end - i - 1)));
					i = end;
					break;
				default: throw new NotSupportedException ($"JNI type '{types [i]}' in '{types}'");
				}
			}
			return result.ToArray ();
		}

		/// <summary>Reads each 8-byte jvalue as the type of the matching parameter; a reference of 0 is null.</summary>
		static unsafe object [] ReadArguments (void* args, MethodBase method)
		{
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				byte* arg = (byte*) args + 8 * i;
				var type = parameters [i].ParameterType;
				values [i] = type == typeof (bool) ? *arg != 0
					: type == typeof (int) ? *(int*) arg
					: type == typeof (long) ? *(long*) arg
					: type == typeof (float) ? *(float*) arg
					: Target (*(IntPtr*) arg);
			}
			return values;
		}
	}
}
