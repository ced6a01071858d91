/*
 * Makes the Java interface cn/aldafen/percentsmoothhandler/ISmoothTarget usable from .NET in both
 * directions. Managed calls go through ISmoothTargetInvoker, which wraps a Java object and keeps a
 * global reference to that object's class. It looks up each JNI method ID on first use and passes
 * arguments in stack-allocated JValue arrays. Calls from Java arrive at the static n_ methods,
 * which find the managed peer for the raw this pointer and forward to the matching interface
 * member. The Get…Handler methods named in the Register attributes build those callback delegates
 * once and cache them in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Aldafen.PercentSmoothHandler
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/interface[@name='ISmoothTarget']"
	[Register ("cn/aldafen/percentsmoothhandler/ISmoothTarget", "", "CN.Aldafen.PercentSmoothHandler.ISmoothTargetInvoker")]
	public interface ISmoothTarget : IJavaObject {

		/// <summary>
		/// Each accessor's Register attribute ties it to the Java getter or setter, its JNI
		/// signature, and the invoker method that supplies the callback from Java to .NET.
		/// </summary>
		float Percent {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/interface[@name='ISmoothTarget']/method[@name='getPercent' and count(parameter)=0]"
			[Register ("getPercent", "()F", "GetGetPercentHandler:CN.Aldafen.PercentSmoothHandler.ISmoothTargetInvoker, PercentSmoothHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/interface[@name='ISmoothTarget']/method[@name='setPercent' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setPercent", "(F)V", "GetSetPercent_FHandler:CN.Aldafen.PercentSmoothHandler.ISmoothTargetInvoker, PercentSmoothHandler")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/interface[@name='ISmoothTarget']/method[@name='setSmoothPercent' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setSmoothPercent", "(F)V", "GetSetSmoothPercent_FHandler:CN.Aldafen.PercentSmoothHandler.ISmoothTargetInvoker, PercentSmoothHandler")]
		void SetSmoothPercent (float percent);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/interface[@name='ISmoothTarget']/method[@name='setSmoothPercent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='long']]"
		[Register ("setSmoothPercent", "(FJ)V", "GetSetSmoothPercent_FJHandler:CN.Aldafen.PercentSmoothHandler.ISmoothTargetInvoker, PercentSmoothHandler")]
		void SetSmoothPercent (float percent, long durationMillis);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/interface[@name='ISmoothTarget']"
	[global::Android.Runtime.Register ("cn/aldafen/percentsmoothhandler/ISmoothTarget", DoNotGenerateAcw=true)]
	internal class ISmoothTargetInvoker : global::Java.Lang.Object, ISmoothTarget {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("cn/aldafen/percentsmoothhandler/ISmoothTarget", typeof (ISmoothTargetInvoker));
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface. Method
		/// IDs are resolved against it; it is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// transfer says whether the returned wrapper takes ownership of handle or leaves it with
		/// the caller.
		/// </summary>
		public static ISmoothTarget? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISmoothTarget> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the argument to the base constructor, so an object that does not
			// implement the interface throws InvalidCastException before any wrapper state is set
			// up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.aldafen.percentsmoothhandler.ISmoothTarget"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a repeated Dispose does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISmoothTargetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a reference that is local to the current JNI frame. It is
			// promoted to a global one that lasts as long as this invoker, and the local one is
			// dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the concrete class held in class_ref, whereas java_class_ref is the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static, so the delegate wrapping n_GetPercent is built once and shared by every
		/// instance; JNINativeWrapper.CreateDelegate wraps it for use as a native callback.
		/// </summary>
		static Delegate? cb_getPercent;
#pragma warning disable 0169
		static Delegate GetGetPercentHandler ()
		{
			if (cb_getPercent == null)
				cb_getPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPercent);
			return cb_getPercent;
		}

		static float n_GetPercent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the lookup
			// must not take ownership of it. The null-forgiving operator assumes a managed peer
			// exists for that pointer.
			return global::Java.Lang.Object.GetObject<ISmoothTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Percent;
		}
#pragma warning restore 0169

		static Delegate? cb_setPercent_F;
#pragma warning disable 0169
		static Delegate GetSetPercent_FHandler ()
		{
			if (cb_setPercent_F == null)
				cb_setPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPercent_F);
			return cb_setPercent_F;
		}

		static void n_SetPercent_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			global::Java.Lang.Object.GetObject<ISmoothTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Percent = percent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until first access; lookups use class_ref, the
		/// wrapped object's concrete class.
		/// </summary>
		IntPtr id_getPercent;
		IntPtr id_setPercent_F;
		public unsafe float Percent {
			get {
				if (id_getPercent == IntPtr.Zero)
					id_getPercent = JNIEnv.GetMethodID (class_ref, "getPercent", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getPercent);
			}
			set {
				if (id_setPercent_F == IntPtr.Zero)
					id_setPercent_F = JNIEnv.GetMethodID (class_ref, "setPercent", "(F)V");
				// One slot per Java parameter; stackalloc keeps the array only for the duration of
				// this call, which is all CallVoidMethod needs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPercent_F, __args);
			}
		}

		static Delegate? cb_setSmoothPercent_F;
#pragma warning disable 0169
		static Delegate GetSetSmoothPercent_FHandler ()
		{
			if (cb_setSmoothPercent_F == null)
				cb_setSmoothPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothPercent_F);
			return cb_setSmoothPercent_F;
		}

		static void n_SetSmoothPercent_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			global::Java.Lang.Object.GetObject<ISmoothTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSmoothPercent (percent);
		}
#pragma warning restore 0169

		IntPtr id_setSmoothPercent_F;
		public unsafe void SetSmoothPercent (float percent)
		{
			if (id_setSmoothPercent_F == IntPtr.Zero)
				id_setSmoothPercent_F = JNIEnv.GetMethodID (class_ref, "setSmoothPercent", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (percent);
			JNIEnv.CallVoidMethod (Handle, id_setSmoothPercent_F, __args);
		}

		static Delegate? cb_setSmoothPercent_FJ;
#pragma warning disable 0169
		static Delegate GetSetSmoothPercent_FJHandler ()
		{
			if (cb_setSmoothPercent_FJ == null)
				cb_setSmoothPercent_FJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, long>) n_SetSmoothPercent_FJ);
			return cb_setSmoothPercent_FJ;
		}

		static void n_SetSmoothPercent_FJ (IntPtr jnienv, IntPtr native__this, float percent, long durationMillis)
		{
			global::Java.Lang.Object.GetObject<ISmoothTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSmoothPercent (percent, durationMillis);
		}
#pragma warning restore 0169

		IntPtr id_setSmoothPercent_FJ;
		public unsafe void SetSmoothPercent (float percent, long durationMillis)
		{
			if (id_setSmoothPercent_FJ == IntPtr.Zero)
				id_setSmoothPercent_FJ = JNIEnv.GetMethodID (class_ref, "setSmoothPercent", "(FJ)V");
			// Slots must follow the "(FJ)V" signature order: the float percent first, then the
			// long durationMillis. For example, (50f, 300) puts a float 50 in slot 0 and a long
			// 300 in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (percent);
			__args [1] = new JValue (durationMillis);
			JNIEnv.CallVoidMethod (Handle, id_setSmoothPercent_FJ, __args);
		}

	}

}
