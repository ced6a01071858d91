// Stand-in for the Java.Interop types that the bindings are written against: JniPeerMembers with its
// InstanceMethods and StaticFields, JniArgumentValue, and TypeManager. The calls go to the C# Java
// side through Android.Runtime.JNIEnv.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public class JniPeerMembers {
		readonly Lazy<JniType> peer_type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			peer_type = new Lazy<JniType> (() => new JniType (jniPeerTypeName));
			InstanceMethods = new JniInstanceMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => peer_type.Value;
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticFields StaticFields { get; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			JavaType = JNIEnv.GetJavaType (name);
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name));
		}

		internal Type JavaType { get; }
		/// <summary>A global class reference, kept for the life of the process.</summary>
		public JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {
		internal JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	/// <summary>The 8-byte JNI jvalue union, as JValue.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly bool z;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly long j;
		[FieldOffset (0)] readonly float f;
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;
		readonly ConcurrentDictionary<string, MethodBase> methods = new ConcurrentDictionary<string, MethodBase> ();

		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>"name.signature", split at the first '.'; the constructor is "&lt;init&gt;".</summary>
		MethodBase GetMethod (string encodedMember) => methods.GetOrAdd (encodedMember, id => {
				int dot = id.IndexOf ('.');
				return JNIEnv.FindMethod (members.JniPeerType.JavaType, id.Substring (0, dot), id.Substring (dot + 1));
		});

		/// <summary>Allocates the Java object of the peer's class; its constructor runs in FinishCreateInstance.</summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (JNIEnv.NewRef (RuntimeHelpers.GetUninitializedObject (members.JniPeerType.JavaType)));

		public unsafe void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters)
			=> Invoke ("<init>." + constructorSignature, self, parameters);

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
			=> Invoke (encodedMember, self, parameters);

		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
			=> (bool) Invoke (encodedMember, self, parameters);

		public unsafe int InvokeVirtualInt32Method (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
			=> (int) Invoke (encodedMember, self, parameters);

		public unsafe float InvokeVirtualSingleMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
			=> (float) Invoke (encodedMember, self, parameters);

		unsafe object Invoke (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
			=> JNIEnv.Invoke (GetMethod (encodedMember), JNIEnv.Target (self.Handle), parameters);
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		/// <summary>"NAME.T": the static field of that name, whose type must be T's.</summary>
		FieldInfo GetField (string encodedMember, Type type)
		{
			// In this stub the text after the dot is never read, and the field's type is checked
			// against the typed getter or setter instead. Java.Interop reads that text as the
			// field's JNI signature.
			int dot = encodedMember.IndexOf ('.');
			var field = members.JniPeerType.JavaType.GetField (encodedMember.Substring (0, dot), BindingFlags.Public | BindingFlags.Static);
			return field != null && field.FieldType == type ? field : throw new MissingFieldException (members.JniPeerTypeName, encodedMember);
		}

		public bool GetBooleanValue (string encodedMember) => (bool) GetField (encodedMember, typeof (bool)).GetValue (null);

		public float GetSingleValue (string encodedMember) => (float) GetField (encodedMember, typeof (float)).GetValue (null);

		public void SetValue (string encodedMember, bool value) => GetField (encodedMember, typeof (bool)).SetValue (null, value);

		public void SetValue (string encodedMember, float value) => GetField (encodedMember, typeof (float)).SetValue (null, value);
	}

	/// <summary>
	/// Java class name to managed type. As the Android runtime does when it loads an assembly, each
	/// binding assembly's Java.Interop.__TypeRegistrations.RegisterPackages is run; this assembly's own
	/// bound classes come from their Register attributes.
	/// </summary>
	public static class TypeManager {
		static readonly List<(string package, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static readonly Dictionary<string, Type> bound = typeof (TypeManager).Assembly.GetTypes ()
			.Where (t => t.IsClass && t.GetCustomAttribute<RegisterAttribute> () != null)
			.ToDictionary (t => t.GetCustomAttribute<RegisterAttribute> ().Name);

		static TypeManager ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => RegisterAssembly (e.LoadedAssembly);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterAssembly (assembly);
		}

		static void RegisterAssembly (Assembly assembly)
			=> assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		/// <summary>The managed type name of the entry "java/class/Name:Managed.Type.Name" for javaType, or null.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
			=> mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))?.Substring (javaType.Length + 1);

		internal static Type GetJavaToManagedType (string jniName)
		{
			string package = jniName.Substring (0, Math.Max (0, jniName.LastIndexOf ('/')));
			(string package, Converter<string, Type> lookup) [] registered;
			lock (packages)
				registered = packages.ToArray ();
			foreach (var (p, lookup) in registered)
				if (p == package && lookup (jniName) is Type type)
					return type;
			return bound.TryGetValue (jniName, out var own) ? own : null;
		}
	}
}
