/*
 * Exposes the Java class cn/aldafen/percentsmoothhandler/SmoothHandler, an Android.OS.Handler
 * subclass, to .NET. State lives on the Java side. The two static fields are read and written by
 * name through _members.StaticFields, and each instance property and method forwards to the Java
 * method with the same JNI name and signature through _members.InstanceMethods. A constructor must
 * first create the Java object and bind this peer to its handle before instance calls can work.
 * For managed subclasses, the n_ callbacks and their cached delegates, named in the Register
 * attributes, carry calls made from Java back to any .NET override.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;
using Java.Lang.Ref;

namespace CN.Aldafen.PercentSmoothHandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']"
	[Register ("cn/aldafen/percentsmoothhandler/SmoothHandler", DoNotGenerateAcw=true)]
	public class SmoothHandler : Android.OS.Handler {
		/// <summary>
		/// Peer description for the Java class; it resolves field and method IDs from the
		/// "name.signature" strings used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/aldafen/percentsmoothhandler/SmoothHandler", typeof (SmoothHandler));

		/// <summary>
		/// Handle of the declared Java class itself, as opposed to the runtime class of any one
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Unlike the interface invoker, this returns the declared class rather than an
			// instance's runtime class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over
		/// javaReference.
		/// </summary>
		protected SmoothHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/field[@name='NEED_LOG']"
		[Register ("NEED_LOG")]
		public static bool NeedLog {
			get {
				// The id is the Java field name, a dot, and the JNI type code: Z for boolean here,
				// F for float in AllowedPrecisionError.
				const string __id = "NEED_LOG.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "NEED_LOG.Z";
				// Writes the Java static field, so the value changes for every SmoothHandler in
				// the process, not just for one instance.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/field[@name='ALLOWED_PRECISION_ERROR']"
		[Register ("ALLOWED_PRECISION_ERROR")]
		public static float AllowedPrecisionError {
			get {
				const string __id = "ALLOWED_PRECISION_ERROR.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "ALLOWED_PRECISION_ERROR.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/constructor[@name='SmoothHandler' and count(parameter)=1 and parameter[1][@type='java.lang.ref.WeakReference']]"
		[Register (".ctor", "(Ljava/lang/ref/WeakReference;)V", "")]
		public unsafe SmoothHandler (Java.Lang.Ref.WeakReference targetWeakReference) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when the runtime
			// is activating this managed peer for an object Java created. In that case a second
			// Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null weak reference is passed to Java as a null object reference.
			__args [0] = new JniArgumentValue (targetWeakReference == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetWeakReference).Handle);
			// GetType() rather than typeof(SmoothHandler) lets a managed subclass get an instance
			// of its own Java class. Start, SetHandle and Finish must run in this order so the
			// peer holds the handle when construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/ref/WeakReference;)V", GetType (), __args);
			// TransferLocalRef means this peer takes over the local reference returned by
			// StartCreateInstance and becomes responsible for it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/ref/WeakReference;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/constructor[@name='SmoothHandler' and count(parameter)=2 and parameter[1][@type='java.lang.ref.WeakReference'] and parameter[2][@type='android.os.Looper']]"
		[Register (".ctor", "(Ljava/lang/ref/WeakReference;Landroid/os/Looper;)V", "")]
		public unsafe SmoothHandler (Java.Lang.Ref.WeakReference targetWeakReference, Android.OS.Looper looper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			// Same as the one-argument form. A null looper is also passed as a null reference, and
			// how the Java constructor treats it is decided on the Java side.
			__args [0] = new JniArgumentValue (targetWeakReference == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetWeakReference).Handle);
			__args [1] = new JniArgumentValue (looper == null ? IntPtr.Zero : ((global::Java.Lang.Object) looper).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/ref/WeakReference;Landroid/os/Looper;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/ref/WeakReference;Landroid/os/Looper;)V", this, __args);
		}

		/// <summary>
		/// Built on first request and shared by all instances; it wraps n_GetMinInternalPercent so
		/// Java can call it natively.
		/// </summary>
		static Delegate? cb_getMinInternalPercent;
#pragma warning disable 0169
		static Delegate GetGetMinInternalPercentHandler ()
		{
			if (cb_getMinInternalPercent == null)
				cb_getMinInternalPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinInternalPercent);
			return cb_getMinInternalPercent;
		}

		static float n_GetMinInternalPercent (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java this pointer without taking ownership, then
			// reads the property, which reaches a .NET override if the peer's type has one.
			return global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MinInternalPercent;
		}
#pragma warning restore 0169

		static Delegate? cb_setMinInternalPercent_F;
#pragma warning disable 0169
		static Delegate GetSetMinInternalPercent_FHandler ()
		{
			if (cb_setMinInternalPercent_F == null)
				cb_setMinInternalPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinInternalPercent_F);
			return cb_setMinInternalPercent_F;
		}

		static void n_SetMinInternalPercent_F (IntPtr jnienv, IntPtr native__this, float minInternalPercent)
		{
			global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MinInternalPercent = minInternalPercent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/method[@name='getMinInternalPercent' and count(parameter)=0]"
		public virtual unsafe float MinInternalPercent {
			[Register ("getMinInternalPercent", "()F", "GetGetMinInternalPercentHandler")]
			get {
				const string __id = "getMinInternalPercent.()F";
				// The id is the Java method name plus its JNI signature; null means no arguments.
				// InvokeVirtualSingleMethod returns the Java float as a float.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setMinInternalPercent", "(F)V", "GetSetMinInternalPercent_FHandler")]
			set {
				// On a managed subclass whose override calls base, the InvokeVirtual… helpers make
				// a nonvirtual call to the Java implementation, so the call does not loop back
				// into the override.
				const string __id = "setMinInternalPercent.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSmoothIncreaseDelayMillis;
#pragma warning disable 0169
		static Delegate GetGetSmoothIncreaseDelayMillisHandler ()
		{
			if (cb_getSmoothIncreaseDelayMillis == null)
				cb_getSmoothIncreaseDelayMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSmoothIncreaseDelayMillis);
			return cb_getSmoothIncreaseDelayMillis;
		}

		static int n_GetSmoothIncreaseDelayMillis (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SmoothIncreaseDelayMillis;
		}
#pragma warning restore 0169

		static Delegate? cb_setSmoothIncreaseDelayMillis_I;
#pragma warning disable 0169
		static Delegate GetSetSmoothIncreaseDelayMillis_IHandler ()
		{
			if (cb_setSmoothIncreaseDelayMillis_I == null)
				cb_setSmoothIncreaseDelayMillis_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSmoothIncreaseDelayMillis_I);
			return cb_setSmoothIncreaseDelayMillis_I;
		}

		static void n_SetSmoothIncreaseDelayMillis_I (IntPtr jnienv, IntPtr native__this, int smoothIncreaseDelayMillis)
		{
			global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SmoothIncreaseDelayMillis = smoothIncreaseDelayMillis;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/method[@name='getSmoothIncreaseDelayMillis' and count(parameter)=0]"
		public virtual unsafe int SmoothIncreaseDelayMillis {
			[Register ("getSmoothIncreaseDelayMillis", "()I", "GetGetSmoothIncreaseDelayMillisHandler")]
			get {
				const string __id = "getSmoothIncreaseDelayMillis.()I";
				// The Int32 variant is used because the Java getter returns an int ("()I").
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSmoothIncreaseDelayMillis", "(I)V", "GetSetSmoothIncreaseDelayMillis_IHandler")]
			set {
				const string __id = "setSmoothIncreaseDelayMillis.(I)V";
				// value goes in as a Java int, the only parameter of "(I)V".
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSmoothInternalPercent;
#pragma warning disable 0169
		static Delegate GetGetSmoothInternalPercentHandler ()
		{
			if (cb_getSmoothInternalPercent == null)
				cb_getSmoothInternalPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSmoothInternalPercent);
			return cb_getSmoothInternalPercent;
		}

		static float n_GetSmoothInternalPercent (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SmoothInternalPercent;
		}
#pragma warning restore 0169

		static Delegate? cb_setSmoothInternalPercent_F;
#pragma warning disable 0169
		static Delegate GetSetSmoothInternalPercent_FHandler ()
		{
			if (cb_setSmoothInternalPercent_F == null)
				cb_setSmoothInternalPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothInternalPercent_F);
			return cb_setSmoothInternalPercent_F;
		}

		static void n_SetSmoothInternalPercent_F (IntPtr jnienv, IntPtr native__this, float smoothInternalPercent)
		{
			global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SmoothInternalPercent = smoothInternalPercent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/method[@name='getSmoothInternalPercent' and count(parameter)=0]"
		public virtual unsafe float SmoothInternalPercent {
			[Register ("getSmoothInternalPercent", "()F", "GetGetSmoothInternalPercentHandler")]
			get {
				const string __id = "getSmoothInternalPercent.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setSmoothInternalPercent", "(F)V", "GetSetSmoothInternalPercent_FHandler")]
			set {
				const string __id = "setSmoothInternalPercent.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_commitPercent_F;
#pragma warning disable 0169
		static Delegate GetCommitPercent_FHandler ()
		{
			if (cb_commitPercent_F == null)
				cb_commitPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_CommitPercent_F);
			return cb_commitPercent_F;
		}

		static void n_CommitPercent_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			// Forwards Java's call to CommitPercent on the peer, so a .NET override runs when Java
			// calls commitPercent on this object.
			global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CommitPercent (percent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/method[@name='commitPercent' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("commitPercent", "(F)V", "GetCommitPercent_FHandler")]
		public virtual unsafe void CommitPercent (float percent)
		{
			const string __id = "commitPercent.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			// percent is the only argument. No range is checked here; any float is passed to Java
			// as is.
			__args [0] = new JniArgumentValue (percent);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_loopSmooth_F;
#pragma warning disable 0169
		static Delegate GetLoopSmooth_FHandler ()
		{
			if (cb_loopSmooth_F == null)
				cb_loopSmooth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_LoopSmooth_F);
			return cb_loopSmooth_F;
		}

		static void n_LoopSmooth_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoopSmooth (percent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/method[@name='loopSmooth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("loopSmooth", "(F)V", "GetLoopSmooth_FHandler")]
		public virtual unsafe void LoopSmooth (float percent)
		{
			const string __id = "loopSmooth.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (percent);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_loopSmooth_FJ;
#pragma warning disable 0169
		static Delegate GetLoopSmooth_FJHandler ()
		{
			if (cb_loopSmooth_FJ == null)
				cb_loopSmooth_FJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, long>) n_LoopSmooth_FJ);
			return cb_loopSmooth_FJ;
		}

		static void n_LoopSmooth_FJ (IntPtr jnienv, IntPtr native__this, float percent, long durationMillis)
		{
			global::Java.Lang.Object.GetObject<SmoothHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoopSmooth (percent, durationMillis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.aldafen.percentsmoothhandler']/class[@name='SmoothHandler']/method[@name='loopSmooth' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='long']]"
		[Register ("loopSmooth", "(FJ)V", "GetLoopSmooth_FJHandler")]
		public virtual unsafe void LoopSmooth (float percent, long durationMillis)
		{
			const string __id = "loopSmooth.(FJ)V";
			// Two slots in "(FJ)V" order: percent as a Java float, then durationMillis as a Java
			// long. For LoopSmooth(80f, 500), slot 0 holds 80 and slot 1 holds 500.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (percent);
			__args [1] = new JniArgumentValue (durationMillis);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
