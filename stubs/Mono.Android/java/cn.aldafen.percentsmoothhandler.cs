// Replacement for the bound Java library's cn.aldafen.percentsmoothhandler, written from the
// binding's calls, names and comments. Percent is a fraction: 0.5 is half.
namespace cn.aldafen.percentsmoothhandler {

	public interface ISmoothTarget {
		float getPercent ();
		void setPercent (float percent);
	}
}
