// Stand-in for the device's Android framework classes on the Java side, under their Java names.
namespace android.content {

	public class Context {
	}
}

namespace android.util {

	public interface AttributeSet {
	}
}

namespace android.view {

	public class View {
		public View (android.content.Context context) {}
	}
}
