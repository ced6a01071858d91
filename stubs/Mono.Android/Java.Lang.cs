// Stand-in for Mono.Android's Java.Lang.Object (the managed peer of a Java object, and GetObject)
// and Java.Lang.Ref.WeakReference.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		/// <summary>The peer bound to each Java object, so that the same object gives back the same peer.</summary>
		static readonly ConditionalWeakTable<object, WeakReference<Object>> peers = new ConditionalWeakTable<object, WeakReference<Object>> ();

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>TransferLocalRef keeps the reference; DoNotTransfer takes a new one and leaves the caller's alone.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
			var target = JNIEnv.Target (Handle);
			if (target != null && Peer (target) == null)
				peers.AddOrUpdate (target, new WeakReference<Object> (this));
		}

		static Object Peer (object target) => peers.TryGetValue (target, out var peer) && peer.TryGetTarget (out var o) ? o : null;

		public void Dispose ()
		{
			Dispose (true);
			if (Handle == IntPtr.Zero)
				return;
			var target = JNIEnv.Target (Handle);
			if (Peer (target) == this)
				peers.Remove (target);
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing) {}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// The peer already bound to the Java object, else a new one of the type mapped to its Java class
		/// or nearest superclass that fits T; for an interface T that nothing fits, T's invoker.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var target = JNIEnv.Target (handle);
			if (target == null)
				return null;
			if (Peer (target) is T peer) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			Type type = null;
			for (var java = target.GetType (); type == null && java != null; java = java.BaseType)
				if (TypeManager.GetJavaToManagedType (JNIEnv.GetJniName (java)) is Type t && typeof (T).IsAssignableFrom (t))
					type = t;
			if (type == null && typeof (T).IsInterface)
				type = typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector);
			if (type == null)
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetJniName (target.GetType ())}' to type '{typeof (T)}'.");
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) });
			return (T) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}
	}
}

namespace Java.Lang.Ref {

	[Register ("java/lang/ref/WeakReference", DoNotGenerateAcw=true)]
	public class WeakReference : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/ref/WeakReference", typeof (WeakReference));

		public override JniPeerMembers JniPeerMembers => _members;

		protected WeakReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe WeakReference (global::Java.Lang.Object referent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (referent == null ? IntPtr.Zero : referent.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
		}
	}
}
