/*
 * Checks the bound MagicProgressCircle from managed code. Each of its four constructors must yield
 * a Java object of the circle class, and style and percent properties must read back per instance.
 * SetSmoothPercent must move Percent through values short of the goal before landing on it
 * exactly. Polling goes through SmoothHandlerTests.WaitFor.
 */
using Android.App;
using Android.Runtime;
using Fennenor.MagicProgressWidget;
using Xunit;

// Some tests change the Java side's static settings, which every loop reads.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class CircleTests {
	[Fact]
	public void EachConstructorMakesAJavaCircle ()
	{
		// One circle per constructor overload, from one argument to four.
		var circles = new [] {
			new MagicProgressCircle (Application.Context),
			new MagicProgressCircle (Application.Context, null),
			new MagicProgressCircle (Application.Context, null, 1),
			new MagicProgressCircle (Application.Context, null, 1, 2),
		};
		foreach (var circle in circles)
			Assert.Equal ("com.fennenor.magicprogresswidget.MagicProgressCircle", JNIEnv.GetClassNameFromInstance (circle.Handle));
	}

	[Fact]
	public void StyleAndPercentReadBackPerCircle ()
	{
		var a = new MagicProgressCircle (Application.Context);
		// A second circle catches any value set on one instance showing up on the other.
		var b = new MagicProgressCircle (Application.Context);
		a.StartColor = 0x11; a.EndColor = 0x22; a.DefaultColor = 0x33; a.StrokeWidth = 7; a.FootOverHead = true; a.Percent = 0.25f;
		b.StartColor = 0x44; b.Percent = 0.75f;
		Assert.Equal ((0x11, 0x22, 0x33, 7, true, 0.25f), (a.StartColor, a.EndColor, a.DefaultColor, a.StrokeWidth, a.FootOverHead, a.Percent));
		// Values never set on b read back as the defaults 0 and false.
		Assert.Equal ((0x44, 0, false, 0.75f), (b.StartColor, b.StrokeWidth, b.FootOverHead, b.Percent));
	}

	[Fact]
	public void SetSmoothPercentMovesThePercentOverTime ()
	{
		var circle = new MagicProgressCircle (Application.Context);
		// between latches true once any poll sees a value short of the goal; a loop that ended
		// before the first poll would leave it false and time out.
		bool between = false;
		circle.SetSmoothPercent (0.8f);
		// From 0 at the default step of 0.01 per tick, the circle needs about 80 ticks to reach
		// 0.8, and the last tick sets 0.8 exactly, so == holds.
		SmoothHandlerTests.WaitFor (() => (between |= circle.Percent < 0.8f) && circle.Percent == 0.8f);
		// Reset so the second wait needs an intermediate value seen during the second loop.
		between = false;
		// With 600 ms and 1 ms ticks the step is max(0.001, 0.6 / 600) = 0.001, about 600 ticks
		// down to 0.2.
		circle.SetSmoothPercent (0.2f, 600);
		SmoothHandlerTests.WaitFor (() => (between |= circle.Percent > 0.2f) && circle.Percent == 0.2f);
	}
}
