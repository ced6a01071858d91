// Replacement for the bound Java library's cn.aldafen.percentsmoothhandler, written from the
// binding's calls, names and comments. Percent is a fraction: 0.5 is half.
using android.os;
using android.util;
using java.lang.@ref;
using Math = System.Math;

namespace cn.aldafen.percentsmoothhandler {

	public interface ISmoothTarget {
		float getPercent ();
		void setPercent (float percent);
		void setSmoothPercent (float percent);
		void setSmoothPercent (float percent, long durationMillis);
	}

	/// <summary>Moves its target's percent one step a tick toward a goal, on its Looper.</summary>
	public class SmoothHandler : Handler {
		public static bool NEED_LOG = false;
		public static float ALLOWED_PRECISION_ERROR = 0.00001f;
		const string TAG = "SmoothHandler";
		const int WHAT_SMOOTH = 1;

		readonly WeakReference targetWeakReference;
		float smoothInternalPercent = 0.01f;
		int smoothIncreaseDelayMillis = 1;
		float minInternalPercent = 0.001f;
		float aim, step;

		public SmoothHandler (WeakReference targetWeakReference) : this (targetWeakReference, Looper.getMainLooper ()) {}

		public SmoothHandler (WeakReference targetWeakReference, Looper looper) : base (looper)
		{
			this.targetWeakReference = targetWeakReference;
		}

		public float getMinInternalPercent () => minInternalPercent;
		public void setMinInternalPercent (float minInternalPercent) => this.minInternalPercent = minInternalPercent;
		public float getSmoothInternalPercent () => smoothInternalPercent;
		public void setSmoothInternalPercent (float smoothInternalPercent) => this.smoothInternalPercent = smoothInternalPercent;
		public int getSmoothIncreaseDelayMillis () => smoothIncreaseDelayMillis;
		public void setSmoothIncreaseDelayMillis (int smoothIncreaseDelayMillis) => this.smoothIncreaseDelayMillis = smoothIncreaseDelayMillis;

		ISmoothTarget Target => targetWeakReference?.get () as ISmoothTarget;

		/// <summary>Stops any loop and sets the percent at once.</summary>
		public void commitPercent (float percent)
		{
			removeMessages (WHAT_SMOOTH);
			Target?.setPercent (percent);
		}

		public void loopSmooth (float percent) => Start (percent, smoothInternalPercent);

		/// <summary>The step is chosen so that the move takes about durationMillis, never below minInternalPercent.</summary>
		public void loopSmooth (float percent, long durationMillis)
		{
			var target = Target;
			if (target == null)
				return;
			float ticks = Math.Max (1f, durationMillis / (float) Math.Max (1, smoothIncreaseDelayMillis));
			Start (percent, Math.Max (minInternalPercent, Math.Abs (percent - target.getPercent ()) / ticks));
		}

		/// <summary>A new loop replaces the running one.</summary>
		void Start (float percent, float step)
		{
			removeMessages (WHAT_SMOOTH);
			aim = percent;
			this.step = step;
			sendEmptyMessage (WHAT_SMOOTH);
		}

		/// <summary>One tick: within ALLOWED_PRECISION_ERROR of the aim it sets the aim exactly and stops; a target that is gone ends the loop.</summary>
		public override void handleMessage (Message msg)
		{
			var target = Target;
			if (target == null)
				return;
			float current = target.getPercent (), distance = Math.Abs (aim - current);
			if (distance <= ALLOWED_PRECISION_ERROR) {
				target.setPercent (aim);
				return;
			}
			float next = distance <= step ? aim : current + Math.Sign (aim - current) * step;
			target.setPercent (next);
			if (NEED_LOG)
				Log.d (TAG, $"percent {current} -> {next}, aim {aim}, step {step}");
			sendEmptyMessageDelayed (WHAT_SMOOTH, smoothIncreaseDelayMillis);
		}
	}
}
