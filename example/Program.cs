// Shows the library at work: dotnet run --project example -- [goal percent] [duration in ms]
using System;
using System.Globalization;
using System.Threading;
using Android.App;
using Android.Runtime;
using CN.Aldafen.PercentSmoothHandler;
using Fennenor.MagicProgressWidget;
using WeakReference = Java.Lang.Ref.WeakReference;

// With no arguments the goal is 0.75 and the duration 800 ms. InvariantCulture makes "0.5" parse
// the same under any locale.
float goal = args.Length > 0 ? float.Parse (args [0], CultureInfo.InvariantCulture) : 0.75f;
long duration = args.Length > 1 ? long.Parse (args [1], CultureInfo.InvariantCulture) : 800;

var circle = new MagicProgressCircle (Application.Context) {
	StartColor = unchecked ((int) 0xFF33B5E5), EndColor = unchecked ((int) 0xFF99CC00), DefaultColor = unchecked ((int) 0xFFDDDDDD),
	StrokeWidth = 12, FootOverHead = true,
};
Console.WriteLine ($"circle: start {circle.StartColor:X8}, end {circle.EndColor:X8}, default {circle.DefaultColor:X8}, stroke width {circle.StrokeWidth}, foot over head {circle.FootOverHead}");

circle.SetSmoothPercent (goal);
// shown starts as NaN, so the first read always differs and gets printed. The loop ends only when
// Percent equals goal exactly.
for (float shown = float.NaN; shown != goal; Thread.Sleep (1))
	if (circle.Percent != shown)
		Console.WriteLine ($"circle percent {(shown = circle.Percent):0.####}");

var bar = new MagicProgressBar (Application.Context);
// Logging is on for the LoopSmooth run only and is switched off once the bar reaches the goal.
SmoothHandler.NeedLog = true;
new SmoothHandler (new WeakReference (bar)).LoopSmooth (goal, duration);
while (bar.Percent != goal)
	Thread.Sleep (1);
SmoothHandler.NeedLog = false;
Console.WriteLine ($"bar percent {bar.Percent} after LoopSmooth ({goal}, {duration})");

// Builds a circle through raw JNI calls, then asks GetObject which managed type becomes its peer.
var klass = JNIEnv.FindClass ("com/fennenor/magicprogresswidget/MagicProgressCircle");
var made = JNIEnv.NewObject (klass, JNIEnv.GetMethodID (klass, "<init>", "(Landroid/content/Context;)V"), new JValue (Application.Context.Handle));
// Freed only after GetMethodID and NewObject, both of which read the class through this reference.
JNIEnv.DeleteLocalRef (klass);
Console.WriteLine ($"made on the Java side, handed back as {Java.Lang.Object.GetObject<Java.Lang.Object> (made, JniHandleOwnership.TransferLocalRef).GetType ()}");
