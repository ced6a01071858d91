/*
 * Builds objects on the Java side through JNI and checks what managed type each becomes: circles,
 * bars, a SmoothHandler, a plain View and a Message. NewJavaObject calls a constructor by JNI
 * signature, and Peer wraps the returned local reference. The tests then drive Java state through
 * these wrappers. They also cover the bar's percent from managed code and an invoker that reaches
 * a Java-made circle only through ISmoothTarget.
 */
using System;
using Android.App;
using Android.Runtime;
using CN.Aldafen.PercentSmoothHandler;
using Fennenor.MagicProgressWidget;
using Xunit;
using static SmoothHandlerTests;
using WeakReference = Java.Lang.Ref.WeakReference;

public class JavaObjectTests {
	/// <summary>The Java side makes an object, as layout inflation does on a device; a local reference comes back.</summary>
	static IntPtr NewJavaObject (string jniName, string signature, params JValue [] args)
	{
		// The class reference is deleted in finally whether or not construction throws; only the
		// new object's local reference goes back to the caller.
		var klass = JNIEnv.FindClass (jniName);
		try {
			// "<init>" with the signature picks the constructor; "()V" is the one taking no
			// arguments.
			return JNIEnv.NewObject (klass, JNIEnv.GetMethodID (klass, "<init>", signature), args);
		} finally {
			JNIEnv.DeleteLocalRef (klass);
		}
	}

	/// <summary>
	/// Views use the one-argument constructor, given the application Context's handle.
	/// </summary>
	static IntPtr NewJavaView (string jniName) => NewJavaObject (jniName, "(Landroid/content/Context;)V", new JValue (Application.Context.Handle));

	/// <summary>
	/// TransferLocalRef gives the local reference to the wrapper, so a handle passed here is not
	/// used again.
	/// </summary>
	static Java.Lang.Object Peer (IntPtr handle) => Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.TransferLocalRef);

	[Fact]
	public void BarSetsAndSmoothsItsPercent ()
	{
		var bar = new MagicProgressBar (Application.Context) { Percent = 0.3f };
		Assert.Equal (0.3f, bar.Percent);
		bar.SetSmoothPercent (0.6f);
		WaitFor (() => bar.Percent == 0.6f);
		// A second handler, made outside the bar, drives the same bar; over 100 one-millisecond
		// ticks from 0.6 the step is max(0.001, 0.5 / 100) = 0.005.
		new SmoothHandler (new WeakReference (bar)).LoopSmooth (0.1f, 100);
		WaitFor (() => bar.Percent == 0.1f);
	}

	[Fact]
	public void JavaMadeObjectsComeBackAsTheirManagedTypes ()
	{
		var circleHandle = NewJavaView ("com/fennenor/magicprogresswidget/MagicProgressCircle");
		// DoNotTransfer leaves the local reference with the test, so the same handle can be passed
		// again on the next line.
		var circle = Assert.IsType<MagicProgressCircle> (Java.Lang.Object.GetObject<Java.Lang.Object> (circleHandle, JniHandleOwnership.DoNotTransfer));
		// A second lookup of the same Java object gives back the same managed instance.
		Assert.Same (circle, Peer (circleHandle));
		var bar = Assert.IsType<MagicProgressBar> (Peer (NewJavaView ("com/fennenor/magicprogresswidget/MagicProgressBar")));
		// The weak reference is made in managed code and passed by handle, so the Java-made
		// handler targets the bar wrapped above.
		var handler = Assert.IsType<SmoothHandler> (Peer (NewJavaObject ("cn/aldafen/percentsmoothhandler/SmoothHandler",
				"(Ljava/lang/ref/WeakReference;)V", new JValue (new WeakReference (bar).Handle))));
		circle.StrokeWidth = 4;
		handler.LoopSmooth (0.7f);
		WaitFor (() => bar.Percent == 0.7f);
		// The circle's stroke width is unchanged by the loop run on the bar.
		Assert.Equal (4, circle.StrokeWidth);

		// Asked for as the interface, a Java-made bar still comes back as the concrete
		// MagicProgressBar.
		Assert.IsType<MagicProgressBar> (Java.Lang.Object.GetObject<ISmoothTarget> (NewJavaView ("com/fennenor/magicprogresswidget/MagicProgressBar"), JniHandleOwnership.TransferLocalRef));
		// A plain Java View maps to the bound Android.Views.View.
		Assert.IsType<Android.Views.View> (Peer (NewJavaView ("android/view/View")));
		// android.os.Message has no binding: it comes back as its nearest bound base.
		Assert.IsType<Java.Lang.Object> (Peer (NewJavaObject ("android/os/Message", "()V")));
	}

	[Fact]
	public void InvokerReachesAJavaSmoothTargetAndRefusesOthers ()
	{
		var handle = NewJavaView ("com/fennenor/magicprogresswidget/MagicProgressCircle");
		// The invoker takes over the local reference and makes each interface call on the Java
		// object.
		ISmoothTarget target = new ISmoothTargetInvoker (handle, JniHandleOwnership.TransferLocalRef);
		target.Percent = 0.2f;
		Assert.Equal (0.2f, target.Percent);
		target.SetSmoothPercent (0.4f);
		WaitFor (() => target.Percent == 0.4f);
		target.SetSmoothPercent (0.1f, 100);
		WaitFor (() => target.Percent == 0.1f);
		// The application Context does not implement ISmoothTarget, so the interface lookup
		// throws.
		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ISmoothTarget> (Application.Context.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
