// Replacement for the bound Java library's widgets (com.fennenor.magicprogresswidget), written from
// the binding's calls, names and comments. Percent is a fraction: 0.5 is half.
using android.content;
using android.util;
using android.view;
using cn.aldafen.percentsmoothhandler;
using java.lang.@ref;

namespace com.fennenor.magicprogresswidget {

	public class MagicProgressCircle : View, ISmoothTarget {
		volatile float percent;
		int startColor, endColor, defaultColor, strokeWidth;
		bool footOverHead;
		SmoothHandler smoothHandler;

		public MagicProgressCircle (Context context) : this (context, null) {}
		public MagicProgressCircle (Context context, AttributeSet attrs) : this (context, attrs, 0) {}
		public MagicProgressCircle (Context context, AttributeSet attrs, int defStyleAttr) : this (context, attrs, defStyleAttr, 0) {}
		public MagicProgressCircle (Context context, AttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context) {}

		public float getPercent () => percent;
		public void setPercent (float percent) => this.percent = percent;
		public int getStartColor () => startColor;
		public void setStartColor (int color) => startColor = color;
		public int getEndColor () => endColor;
		public void setEndColor (int color) => endColor = color;
		public int getDefaultColor () => defaultColor;
		public void setDefaultColor (int color) => defaultColor = color;
		public int getStrokeWidth () => strokeWidth;
		public void setStrokeWidth (int width) => strokeWidth = width;
		public bool isFootOverHead () => footOverHead;
		public void setFootOverHead (bool footOverHead) => this.footOverHead = footOverHead;

		/// <summary>Runs the circle's own SmoothHandler, made on first use with a weak reference to the circle.</summary>
		public void setSmoothPercent (float percent) => GetSmoothHandler ().loopSmooth (percent);
		public void setSmoothPercent (float percent, long durationMillis) => GetSmoothHandler ().loopSmooth (percent, durationMillis);
		SmoothHandler GetSmoothHandler () => smoothHandler ??= new SmoothHandler (new WeakReference (this));
	}

	public class MagicProgressBar : View, ISmoothTarget {
		volatile float percent;
		SmoothHandler smoothHandler;

		public MagicProgressBar (Context context) : base (context) {}

		public float getPercent () => percent;
		public void setPercent (float percent) => this.percent = percent;

		/// <summary>Runs the bar's own SmoothHandler, as the circle does.</summary>
		public void setSmoothPercent (float percent) => GetSmoothHandler ().loopSmooth (percent);
		public void setSmoothPercent (float percent, long durationMillis) => GetSmoothHandler ().loopSmooth (percent, durationMillis);
		SmoothHandler GetSmoothHandler () => smoothHandler ??= new SmoothHandler (new WeakReference (this));
	}
}
