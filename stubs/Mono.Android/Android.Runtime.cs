// Stand-in for Mono.Android's Android.Runtime types that the bindings are written against:
// the Register attribute, handle ownership, IJavaObject, XAPeerMembers, JValue and JNINativeWrapper.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Connector = connector;
		}
		public string Name { get; }
		/// <summary>On an interface: the name of its invoker class, in the interface's assembly.</summary>
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	/// <summary>The 8-byte JNI jvalue union; the callee reads it as the type that its signature names.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] readonly long j;
		[FieldOffset (0)] readonly float f;
		[FieldOffset (0)] readonly IntPtr l;

		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IntPtr value) : this () { l = value; }
	}

	public static class JNINativeWrapper {
		/// <summary>Nothing on this Java side calls back into managed code, so the delegate is handed back as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
