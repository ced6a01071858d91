/*
 * Wraps a Java view class so C# code can create it and use its getters, setters and
 * setSmoothPercent over JNI. Each constructor builds the Java object. Each property or method
 * packs its arguments into a stack buffer and invokes the Java method with the matching JNI
 * signature through the shared _members table. Calls from Java go the other way: a static
 * Get...Handler method returns a cached delegate over an n_ method, which finds the C# wrapper for
 * the Java object and calls the virtual C# member on it, so a C# override runs when Java calls
 * that method.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Fennenor.MagicProgressWidget {
	/// <summary>
	/// Binds this type to the named Java class, and DoNotGenerateAcw=true says that Java class
	/// already exists so no Java wrapper class is produced for it; the type also declares the
	/// ISmoothTarget interface from another Java package.
	/// </summary>
	[global::Android.Runtime.Register ("com/fennenor/magicprogresswidget/MagicProgressCircle", DoNotGenerateAcw=true)]
	public class MagicProgressCircle : global::Android.Views.View, global::CN.Aldafen.PercentSmoothHandler.ISmoothTarget {
		/// <summary>
		/// Shared by every member below: it resolves the Java class once and caches method IDs
		/// under the "name.signature" strings, so each JNI lookup happens only on first use.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fennenor/magicprogresswidget/MagicProgressCircle", typeof (MagicProgressCircle));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cached peer type that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table in place of the base
		/// one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported to the base class as the Java class this wrapper is declared for, alongside
		/// ThresholdType for the managed side.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, so no Java constructor
		/// runs; transfer says whether this wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected MagicProgressCircle (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/constructor[@name='MagicProgressCircle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MagicProgressCircle (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, as when Java itself
			// constructs a C# subclass and then runs this constructor, so returning early keeps
			// one Java object per wrapper; the same guard opens every constructor below.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot on the stack; a null context is passed to Java as a null reference
			// (IntPtr.Zero) rather than throwing here.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Creation uses the Java class for GetType(), which for a C# subclass is that
			// subclass's own Java class; SetHandle runs before FinishCreateInstance so a Java
			// callback during construction already finds this wrapper, and TransferLocalRef lets
			// the wrapper take over the local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/constructor[@name='MagicProgressCircle' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MagicProgressCircle (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same guard and create sequence as the one-argument constructor, with the attribute
			// set as the second JNI argument; a null attrs also becomes a Java null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/constructor[@name='MagicProgressCircle' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MagicProgressCircle (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr is a plain int copied into the slot, so unlike the references it needs
			// no null check.
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/constructor[@name='MagicProgressCircle' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe MagicProgressCircle (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Four slots in Java parameter order, which must match the (..II)V signature used both
			// to find and to call the constructor.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
			// defStyleRes goes last; swapping it with defStyleAttr would pass the two ints to the
			// wrong Java parameters with no error.
			__args [3] = new global::Java.Interop.JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='getDefaultColor' and count(parameter)=0]"
		public virtual unsafe int DefaultColor {
			// Names the Java getter, its JNI signature and the connector method that supplies the
			// callback used when Java calls getDefaultColor on a C# subclass.
			[global::Android.Runtime.Register ("getDefaultColor", "()I", "GetGetDefaultColorHandler")]
			get {
				// The id joins name and signature and must match the Java method exactly, or the
				// lookup fails the first time the property is read.
				const string __id = "getDefaultColor.()I";
				// A null argument buffer because getDefaultColor takes none; the int comes back
				// from Java unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDefaultColor", "(I)V", "GetSetDefaultColor_IHandler")]
			set {
				const string __id = "setDefaultColor.(I)V";
				// The buffer lives only for this call, which is all the JNI invocation needs.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDefaultColor;
		static Delegate GetGetDefaultColorHandler ()
		{
			// Built on first request and kept in the static field, so later requests get the same
			// delegate; CreateDelegate wraps n_GetDefaultColor in the runtime's exception handling
			// before Java can call it.
			if (cb_getDefaultColor == null)
				cb_getDefaultColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultColor);
			return cb_getDefaultColor;
		}

		/// <summary>
		/// Entry point from Java: GetObject finds or creates the C# wrapper for native__this, and
		/// DoNotTransfer leaves that reference with the caller, since JNI frees local references
		/// when the native call returns.
		/// </summary>
		static int n_GetDefaultColor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).DefaultColor;
		}

		static Delegate cb_setDefaultColor_I;
		static Delegate GetSetDefaultColor_IHandler ()
		{
			if (cb_setDefaultColor_I == null)
				cb_setDefaultColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultColor_I);
			return cb_setDefaultColor_I;
		}

		/// <summary>
		/// Goes through the C# setter, so a subclass override sees the value Java passed.
		/// </summary>
		static void n_SetDefaultColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).DefaultColor = color;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='getEndColor' and count(parameter)=0]"
		public virtual unsafe int EndColor {
			// Same pattern as DefaultColor: getter and setter call getEndColor and setEndColor,
			// and Java calls back through the two handlers below.
			[global::Android.Runtime.Register ("getEndColor", "()I", "GetGetEndColorHandler")]
			get {
				const string __id = "getEndColor.()I";
				// The Java int is returned as is; no conversion happens on this side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setEndColor", "(I)V", "GetSetEndColor_IHandler")]
			set {
				const string __id = "setEndColor.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getEndColor;
		static Delegate GetGetEndColorHandler ()
		{
			// Cached after first use, like every handler delegate in this class.
			if (cb_getEndColor == null)
				cb_getEndColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEndColor);
			return cb_getEndColor;
		}

		/// <summary>
		/// Reads the C# property, so a C# override of EndColor answers Java's getEndColor.
		/// </summary>
		static int n_GetEndColor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).EndColor;
		}

		static Delegate cb_setEndColor_I;
		static Delegate GetSetEndColor_IHandler ()
		{
			if (cb_setEndColor_I == null)
				cb_setEndColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEndColor_I);
			return cb_setEndColor_I;
		}

		/// <summary>
		/// Java's int argument is passed straight to the C# setter.
		/// </summary>
		static void n_SetEndColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).EndColor = color;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='isFootOverHead' and count(parameter)=0]"
		public virtual unsafe bool FootOverHead {
			// A Java boolean (Z) maps to C# bool; the getter calls isFootOverHead and the setter
			// setFootOverHead.
			[global::Android.Runtime.Register ("isFootOverHead", "()Z", "GetIsFootOverHeadHandler")]
			get {
				const string __id = "isFootOverHead.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setFootOverHead", "(Z)V", "GetSetFootOverHead_ZHandler")]
			set {
				const string __id = "setFootOverHead.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passed as a JNI boolean argument to match (Z)V.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isFootOverHead;
		static Delegate GetIsFootOverHeadHandler ()
		{
			if (cb_isFootOverHead == null)
				cb_isFootOverHead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFootOverHead);
			return cb_isFootOverHead;
		}

		/// <summary>
		/// The bool returned here goes back to Java as its boolean result.
		/// </summary>
		static bool n_IsFootOverHead (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).FootOverHead;
		}

		static Delegate cb_setFootOverHead_Z;
		static Delegate GetSetFootOverHead_ZHandler ()
		{
			if (cb_setFootOverHead_Z == null)
				cb_setFootOverHead_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFootOverHead_Z);
			return cb_setFootOverHead_Z;
		}

		/// <summary>
		/// Routes Java's setFootOverHead to the C# setter.
		/// </summary>
		static void n_SetFootOverHead_Z (IntPtr jnienv, IntPtr native__this, bool footOverHead)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).FootOverHead = footOverHead;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='getPercent' and count(parameter)=0]"
		public virtual unsafe float Percent {
			// Reads the float from Java getPercent; nothing here limits its range, so any value
			// Java holds passes through.
			[global::Android.Runtime.Register ("getPercent", "()F", "GetGetPercentHandler")]
			get {
				const string __id = "getPercent.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setPercent", "(F)V", "GetSetPercent_FHandler")]
			set {
				// The value goes to Java setPercent as a JNI float without clamping on this side.
				const string __id = "setPercent.(F)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPercent;
		static Delegate GetGetPercentHandler ()
		{
			if (cb_getPercent == null)
				cb_getPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPercent);
			return cb_getPercent;
		}

		/// <summary>
		/// Routes Java's getPercent through the C# getter.
		/// </summary>
		static float n_GetPercent (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Percent;
		}

		static Delegate cb_setPercent_F;
		static Delegate GetSetPercent_FHandler ()
		{
			if (cb_setPercent_F == null)
				cb_setPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPercent_F);
			return cb_setPercent_F;
		}

		/// <summary>
		/// Java's float is passed on unchanged to the C# setter.
		/// </summary>
		static void n_SetPercent_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Percent = percent;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='getStartColor' and count(parameter)=0]"
		public virtual unsafe int StartColor {
			// Same int get and set path as DefaultColor and EndColor, against getStartColor and
			// setStartColor.
			[global::Android.Runtime.Register ("getStartColor", "()I", "GetGetStartColorHandler")]
			get {
				const string __id = "getStartColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setStartColor", "(I)V", "GetSetStartColor_IHandler")]
			set {
				const string __id = "setStartColor.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getStartColor;
		static Delegate GetGetStartColorHandler ()
		{
			if (cb_getStartColor == null)
				cb_getStartColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartColor);
			return cb_getStartColor;
		}

		static int n_GetStartColor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StartColor;
		}

		static Delegate cb_setStartColor_I;
		static Delegate GetSetStartColor_IHandler ()
		{
			if (cb_setStartColor_I == null)
				cb_setStartColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStartColor_I);
			return cb_setStartColor_I;
		}

		/// <summary>
		/// Routes Java's setStartColor through the C# setter.
		/// </summary>
		static void n_SetStartColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StartColor = color;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='getStrokeWidth' and count(parameter)=0]"
		public virtual unsafe int StrokeWidth {
			[global::Android.Runtime.Register ("getStrokeWidth", "()I", "GetGetStrokeWidthHandler")]
			get {
				const string __id = "getStrokeWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setStrokeWidth", "(I)V", "GetSetStrokeWidth_IHandler")]
			set {
				// The id must use (I)V; a float signature would not find this Java method.
				const string __id = "setStrokeWidth.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getStrokeWidth;
		static Delegate GetGetStrokeWidthHandler ()
		{
			if (cb_getStrokeWidth == null)
				cb_getStrokeWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStrokeWidth);
			return cb_getStrokeWidth;
		}

		static int n_GetStrokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StrokeWidth;
		}

		static Delegate cb_setStrokeWidth_I;
		static Delegate GetSetStrokeWidth_IHandler ()
		{
			if (cb_setStrokeWidth_I == null)
				cb_setStrokeWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStrokeWidth_I);
			return cb_setStrokeWidth_I;
		}

		/// <summary>
		/// Passes Java's int width to the C# setter.
		/// </summary>
		static void n_SetStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StrokeWidth = width;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='setSmoothPercent' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setSmoothPercent", "(F)V", "GetSetSmoothPercent_FHandler")]
		public virtual unsafe void SetSmoothPercent (float percent) {
			// The two SetSmoothPercent overloads map to two Java overloads told apart only by
			// signature, (F)V here and (FJ)V below, each with its own id, handler and cached
			// delegate.
			const string __id = "setSmoothPercent.(F)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The percent goes to Java as a JNI float, with no range check here.
			__args [0] = new global::Java.Interop.JniArgumentValue (percent);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Kept apart from cb_setSmoothPercent_FJ so each Java overload gets its own callback.
		/// </summary>
		static Delegate cb_setSmoothPercent_F;
		static Delegate GetSetSmoothPercent_FHandler ()
		{
			if (cb_setSmoothPercent_F == null)
				cb_setSmoothPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothPercent_F);
			return cb_setSmoothPercent_F;
		}

		/// <summary>
		/// Java's one-argument call reaches the one-argument C# overload, so overriding that one
		/// does not affect the two-argument path.
		/// </summary>
		static void n_SetSmoothPercent_F (IntPtr jnienv, IntPtr native__this, float percent)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetSmoothPercent (percent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennenor.magicprogresswidget']/class[@name='MagicProgressCircle']/method[@name='setSmoothPercent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("setSmoothPercent", "(FJ)V", "GetSetSmoothPercent_FJHandler")]
		public virtual unsafe void SetSmoothPercent (float percent, long durationMillis) {
			// The long durationMillis travels as a Java long (J) in the second slot, after the
			// percent.
			const string __id = "setSmoothPercent.(FJ)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (percent);
			__args [1] = new global::Java.Interop.JniArgumentValue (durationMillis);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate type takes float and long to match (FJ)V.
		/// </summary>
		static Delegate cb_setSmoothPercent_FJ;
		static Delegate GetSetSmoothPercent_FJHandler ()
		{
			if (cb_setSmoothPercent_FJ == null)
				cb_setSmoothPercent_FJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, long>) n_SetSmoothPercent_FJ);
			return cb_setSmoothPercent_FJ;
		}

		/// <summary>
		/// Java's long arrives as a C# long and is passed unchanged to the two-argument overload.
		/// </summary>
		static void n_SetSmoothPercent_FJ (IntPtr jnienv, IntPtr native__this, float percent, long durationMillis)
		{
			global::Java.Lang.Object.GetObject<MagicProgressCircle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetSmoothPercent (percent, durationMillis);
		}

	}
}

#pragma warning restore 1591
