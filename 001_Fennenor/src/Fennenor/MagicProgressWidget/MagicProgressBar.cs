/*
 * Binds the Java MagicProgressBar to a managed peer, so that managed code can read and set its
 * percent and start a smooth change to a new percent. Each managed member packs its arguments into
 * 8-byte jvalue slots and calls the Java method named by a "name.signature" id through the shared
 * _members table, which resolves and caches that method. The public constructor allocates the Java
 * object, binds its handle to this peer and only then runs the Java constructor. In the other
 * direction, the Register attributes name static handler getters that lazily build delegates over
 * the n_ methods. Each of those finds or makes the peer for the Java object through GetObject and
 * calls the managed virtual member, so an override in a managed subclass receives the call.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Fennenor.MagicProgressWidget {
	/// <summary>
	/// Binds the Java MagicProgressBar view to .NET. DoNotGenerateAcw means no Java wrapper is
	/// generated for this class, so the Java class must already exist under the registered name.
	/// </summary>
	[global::Android.Runtime.Register ("com/fennenor/magicprogresswidget/MagicProgressBar", DoNotGenerateAcw=true)]
	public class MagicProgressBar : global::Android.Views.View, global::CN.Aldafen.PercentSmoothHandler.ISmoothTarget {
		/// <summary>
		/// One table per class. Its JNI name must match the Register attribute, because every __id
		/// below is resolved against that Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fennenor/magicprogresswidget/MagicProgressBar", typeof (MagicProgressBar));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides make the base class use this class's table rather than the one for
		/// java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject finds this constructor by its (IntPtr, JniHandleOwnership) signature to wrap
		/// an existing Java object. transfer says whether the peer keeps the caller's reference or
		/// takes a new one.
		/// </summary>
		protected MagicProgressBar (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressBar']/constructor[@name='MagicProgressBar' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MagicProgressBar (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java object exists, and running the
			// constructor again would create a second one.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context is passed as reference 0, which the callee reads as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// TransferLocalRef makes the peer keep the fresh reference itself instead of taking
			// another one.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// This must come after SetHandle: FinishCreateInstance finds the allocated object
			// through this.Handle and runs the Java constructor on it.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressBar']/method[@name='getPercent' and count(parameter)=0]"
		public virtual unsafe float Percent {
			[global::Android.Runtime.Register ("getPercent", "()F", "GetGetPercentHandler")]
			get {
				// "()F" takes nothing and returns a float. The first call resolves the id and
				// caches it, and later calls reuse the cached method.
				const string __id = "getPercent.()F";
				// With no parameters the argument pointer is null.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setPercent", "(F)V", "GetSetPercent_FHandler")]
			set {
				const string __id = "setPercent.(F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The float fills the 8-byte slot, and the callee reads it back as a float because
				// the signature says F.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPercent;
		static Delegate GetGetPercentHandler ()
		{
			// Created on the first request and returned unchanged afterwards.
			if (cb_getPercent == null)
				cb_getPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPercent);
			return cb_getPercent;
		}

		static float n_GetPercent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer borrows the caller's reference. A peer already bound to that Java
			// object is reused, and Percent is virtual, so a managed override answers.
			return global::Java.Lang.Object.GetObject<MagicProgressBar> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Percent;
		}

		static Delegate cb_setPercent_F;
		static Delegate GetSetPercent_FHandler ()
		{
			if (cb_setPercent_F == null)
				cb_setPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPercent_F);
			return cb_setPercent_F;
		}

		static void n_SetPercent_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			// Goes through the managed setter, so an override also sees values that Java sets.
			global::Java.Lang.Object.GetObject<MagicProgressBar> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Percent = percent;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressBar']/method[@name='setSmoothPercent' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setSmoothPercent", "(F)V", "GetSetSmoothPercent_FHandler")]
		public virtual unsafe void SetSmoothPercent (float percent) {
			const string __id = "setSmoothPercent.(F)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (percent);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSmoothPercent_F;
		static Delegate GetSetSmoothPercent_FHandler ()
		{
			if (cb_setSmoothPercent_F == null)
				cb_setSmoothPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothPercent_F);
			return cb_setSmoothPercent_F;
		}

		static void n_SetSmoothPercent_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			global::Java.Lang.Object.GetObject<MagicProgressBar> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetSmoothPercent (percent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressBar']/method[@name='setSmoothPercent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("setSmoothPercent", "(FJ)V", "GetSetSmoothPercent_FJHandler")]
		public virtual unsafe void SetSmoothPercent (float percent, long durationMillis) {
			// F is float and J is long, so SetSmoothPercent(0.75f, 800) fills two slots that are
			// read as 0.75 and then 800.
			const string __id = "setSmoothPercent.(FJ)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (percent);
			__args [1] = new global::Java.Interop.JniArgumentValue (durationMillis);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSmoothPercent_FJ;
		static Delegate GetSetSmoothPercent_FJHandler ()
		{
			if (cb_setSmoothPercent_FJ == null)
				cb_setSmoothPercent_FJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, long>) n_SetSmoothPercent_FJ);
			return cb_setSmoothPercent_FJ;
		}

		static void n_SetSmoothPercent_FJ (IntPtr jnienv, IntPtr native__this, float percent, long durationMillis)
		{
			// Both arguments are forwarded unchanged to the managed overload.
			global::Java.Lang.Object.GetObject<MagicProgressBar> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetSmoothPercent (percent, durationMillis);
		}

	}
}

#pragma warning restore 1591
