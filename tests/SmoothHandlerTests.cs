/*
 * Drives SmoothHandler against a circle and checks when its ticks land. Loops run on the main
 * Looper while the test thread polls with WaitFor. Goals are compared with == because the last
 * tick sets the aim exactly. Tuning is read from a loop's first tick, with a minute-long delay
 * holding back the second. WaitForDueTicks uses a marker loop to learn that earlier queued
 * messages have run.
 */
using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.OS;
using CN.Aldafen.PercentSmoothHandler;
using Fennenor.MagicProgressWidget;
using WeakReference = Java.Lang.Ref.WeakReference;
using Xunit;

public class SmoothHandlerTests {
	/// <summary>Polls until done, with a generous deadline.</summary>
	internal static void WaitFor (Func<bool> done)
	{
		// Fails with "timed out" once 20 seconds pass, polling about every millisecond.
		var deadline = DateTime.UtcNow.AddSeconds (20);
		while (!done ()) {
			Assert.True (DateTime.UtcNow < deadline, "timed out");
			Thread.Sleep (1);
		}
	}

	/// <summary>
	/// xUnit makes a new test class instance for each test, so each test starts with a fresh circle
	/// at 0.
	/// </summary>
	readonly MagicProgressCircle circle = new MagicProgressCircle (Application.Context);

	[Fact]
	public void BothConstructorsLoopTheTargetToTheGoal ()
	{
		new SmoothHandler (new WeakReference (circle)).LoopSmooth (0.5f);
		WaitFor (() => circle.Percent == 0.5f);
		// The Looper overload is given the main Looper, the same queue the one-argument form uses;
		// from 0.5 over 300 ms the step is max(0.001, 0.4 / 300), about 0.00133.
		new SmoothHandler (new WeakReference (circle), Looper.MainLooper).LoopSmooth (0.1f, 300);
		WaitFor (() => circle.Percent == 0.1f);
	}

	[Fact]
	public void CommitPercentStopsARunningLoop ()
	{
		// 20 ms between ticks leaves time for CommitPercent to land mid-loop.
		var handler = new SmoothHandler (new WeakReference (circle)) { SmoothIncreaseDelayMillis = 20 };
		handler.LoopSmooth (1f);
		WaitFor (() => circle.Percent > 0f);
		handler.CommitPercent (0.3f);
		Assert.Equal (0.3f, circle.Percent);
		// The sleep spans about five tick delays, so any tick left queued would have moved the
		// value off 0.3.
		Thread.Sleep (100);
		Assert.Equal (0.3f, circle.Percent);
	}

	[Fact]
	public void TuningPropertiesSetTheSteps ()
	{
		// The first tick comes at once, the next a minute later: each test reads the first step.
		var handler = new SmoothHandler (new WeakReference (circle)) { SmoothInternalPercent = 0.25f, SmoothIncreaseDelayMillis = 60_000, MinInternalPercent = 0.05f };
		Assert.Equal ((0.25f, 60_000, 0.05f), (handler.SmoothInternalPercent, handler.SmoothIncreaseDelayMillis, handler.MinInternalPercent));
		float FirstStep (Action loop)
		{
			// Committing 0 cancels the previous case's pending tick, so each case starts from 0.
			handler.CommitPercent (0f);
			loop ();
			WaitFor (() => circle.Percent != 0f);
			return circle.Percent;
		}
		// Without a duration the step is SmoothInternalPercent, so the first tick goes from 0 to
		// 0.25.
		Assert.Equal (0.25f, FirstStep (() => handler.LoopSmooth (1f)));
		// 600,000 ms over 60,000 ms ticks gives 10 ticks; a distance of 1 over 10 ticks gives 0.1,
		// above the minimum 0.05.
		Assert.Equal (0.1f, FirstStep (() => handler.LoopSmooth (1f, 600_000)));
		handler.MinInternalPercent = 0.5f;
		// With the minimum at 0.5, max(0.5, 0.1) gives 0.5.
		Assert.Equal (0.5f, FirstStep (() => handler.LoopSmooth (1f, 600_000)));
		// Cancels the tick still due a minute later.
		handler.CommitPercent (0f);
	}

	[Fact]
	public void LoopToTheValueAlreadyThereEndsAtOnce ()
	{
		circle.Percent = 0.4f;
		// Distance 0 is within the precision error, so the first tick sets 0.4 and queues no other
		// tick.
		new SmoothHandler (new WeakReference (circle)).LoopSmooth (0.4f);
		WaitForDueTicks ();
		Assert.Equal (0.4f, circle.Percent);
		circle.Percent = 0.9f;
		Thread.Sleep (50);
		// The value 0.9 set afterwards survives, so no later tick pulled it back to 0.4.
		WaitForDueTicks ();
		Assert.Equal (0.9f, circle.Percent);
	}

	/// <summary>Returns once the main Looper has handled the messages already due: a marker loop's first tick comes after them.</summary>
	static void WaitForDueTicks ()
	{
		var marker = new MagicProgressCircle (Application.Context);
		// From 0, a goal of 0.01 is one default step, so the marker finishes on its first tick,
		// queued after the messages already due.
		marker.SetSmoothPercent (0.01f);
		WaitFor (() => marker.Percent == 0.01f);
	}

	[Fact]
	public void StaticSettingsLogEachTickAndSetThePrecision ()
	{
		// Saved and restored in finally, since these statics reach every loop in the process.
		var (needLog, error, stdout) = (SmoothHandler.NeedLog, SmoothHandler.AllowedPrecisionError, Console.Out);
		var output = new StringWriter ();
		try {
			// The test expects log lines to reach Console.Out, where the final check looks for
			// them.
			Console.SetOut (output);
			SmoothHandler.NeedLog = true;
			SmoothHandler.AllowedPrecisionError = 0.5f;
			Assert.Equal ((true, 0.5f), (SmoothHandler.NeedLog, SmoothHandler.AllowedPrecisionError));
			var handler = new SmoothHandler (new WeakReference (circle)) { SmoothIncreaseDelayMillis = 60_000 };
			// The distance 0.3 is within the 0.5 error, so the first tick sets 0.3 and returns
			// before logging; the output stays empty.
			handler.LoopSmooth (0.3f);
			WaitFor (() => circle.Percent != 0f);
			Assert.Equal (0.3f, circle.Percent);
			Assert.Equal ("", output.ToString ());
			// A distance of 0.7 exceeds 0.5, so the first tick takes a 0.01 step and logs it; the
			// next tick is a minute away.
			handler.LoopSmooth (1f);
			WaitFor (() => circle.Percent != 0.3f);
			// Cancels that pending tick and resets the circle.
			handler.CommitPercent (0f);
			Assert.Contains ("D/SmoothHandler", output.ToString ());
		} finally {
			(SmoothHandler.NeedLog, SmoothHandler.AllowedPrecisionError) = (needLog, error);
			Console.SetOut (stdout);
		}
	}
}
