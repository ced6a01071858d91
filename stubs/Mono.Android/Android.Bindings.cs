// Stand-in for Mono.Android's bindings of the Android framework classes that the two parts use:
// Android.Content.Context, Android.Util.IAttributeSet, Android.Views.View, Android.OS.Handler and
// Looper, and Android.App.Application.Context (the Context that an app has from its Activity).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Util {

	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.OS {

	[Register ("android/os/Handler", DoNotGenerateAcw=true)]
	public class Handler : global::Java.Lang.Object {
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/os/Looper", DoNotGenerateAcw=true)]
	public sealed class Looper : global::Java.Lang.Object {
		Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Looper MainLooper => GetObject<Looper> (JNIEnv.NewRef (global::android.os.Looper.getMainLooper ()), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.App {

	public static class Application {
		static global::Android.Content.Context context;

		/// <summary>
		/// On first use this stub makes a bare Java-side Context and keeps its peer, unlike
		/// Mono.Android, where Application.Context is the running app's application context.
		/// </summary>
		public static global::Android.Content.Context Context => context ??= global::Java.Lang.Object.GetObject<global::Android.Content.Context> (
				JNIEnv.NewRef (new global::android.content.Context ()), JniHandleOwnership.TransferLocalRef);
	}
}
