// Stand-in for the device's android.os Handler, Looper and Message, android.util.Log and
// java.lang.ref.WeakReference, under their Java names. The main Looper runs its messages at their
// due times on a thread of its own, as a device's UI thread does.
using System;
using System.Collections.Generic;
using System.Threading;

namespace android.os {

	public sealed class Message {
		public int what;
		internal Handler target;
		internal long when;
	}

	public sealed class Looper {
		static readonly Lazy<Looper> main = new Lazy<Looper> (() => new Looper ());
		readonly List<Message> queue = new List<Message> ();

		Looper ()
		{
			new Thread (Loop) { IsBackground = true, Name = "main" }.Start ();
		}

		public static Looper getMainLooper () => main.Value;

		internal void Enqueue (Message msg)
		{
			lock (queue) {
				int i = queue.FindIndex (m => m.when > msg.when);
				queue.Insert (i < 0 ? queue.Count : i, msg);
				Monitor.Pulse (queue);
			}
		}

		internal void Remove (Handler target, int what)
		{
			lock (queue)
				queue.RemoveAll (m => m.target == target && m.what == what);
		}

		/// <summary>
		/// Messages are handled under the queue's lock, so a message that another thread removes never
		/// runs after Remove returns.
		/// </summary>
		void Loop ()
		{
			lock (queue) {
				while (true) {
					long wait = queue.Count == 0 ? Timeout.Infinite : queue [0].when - Environment.TickCount64;
					if (wait > 0 || queue.Count == 0) {
						Monitor.Wait (queue, (int) wait);
						continue;
					}
					var msg = queue [0];
					queue.RemoveAt (0);
					msg.target.handleMessage (msg);
				}
			}
		}
	}

	public class Handler {
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public virtual void handleMessage (Message msg) {}

		public bool sendEmptyMessage (int what) => sendEmptyMessageDelayed (what, 0);

		public bool sendEmptyMessageDelayed (int what, long delayMillis)
		{
			looper.Enqueue (new Message { what = what, target = this, when = Environment.TickCount64 + delayMillis });
			return true;
		}

		public void removeMessages (int what) => looper.Remove (this, what);
	}
}

namespace android.util {

	public static class Log {
		public static int d (string tag, string msg)
		{
			Console.WriteLine ($"D/{tag}: {msg}");
			return 0;
		}
	}
}

namespace java.lang.@ref {

	public class WeakReference {
		readonly System.WeakReference referent;

		public WeakReference (object referent)
		{
			this.referent = new System.WeakReference (referent);
		}

		public object get () => referent.Target;
	}
}
