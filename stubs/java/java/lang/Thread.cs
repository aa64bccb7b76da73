// Stand-in for the Java class library: java.lang.Thread, ThreadGroup and Runnable over
// System.Threading.Thread. interrupt() wakes a sleep or join with InterruptedException.
namespace java.lang
{
	/// <summary>
	/// Thread wraps a .NET thread that is created on start, and currentThread is kept per thread;
	/// the ThreadGroup argument is ignored.
	/// </summary>
	public interface Runnable
	{
		void run();
	}

	public class ThreadGroup : Object
	{
		public ThreadGroup(string name) { }
	}

	public class Thread : Object, Runnable
	{
		[global::System.ThreadStatic]
		private static Thread current;

		private static int count;

		private readonly Runnable target;

		private global::System.Threading.Thread thread;

		private string name;

		private bool daemon;

		public Thread() : this(null, null, null) { }

		public Thread(Runnable target) : this(null, target, null) { }

		public Thread(Runnable target, string name) : this(null, target, name) { }

		public Thread(ThreadGroup group, Runnable target) : this(group, target, null) { }

		public Thread(ThreadGroup group, Runnable target, string name)
		{
			this.target = target;
			this.name = name ?? "Thread-" + global::System.Threading.Interlocked.Increment(ref count);
		}

		private Thread(global::System.Threading.Thread running)
		{
			thread = running;
			name = running.Name ?? "Thread-" + running.ManagedThreadId;
		}

		public static Thread currentThread() => current ??= new Thread(global::System.Threading.Thread.CurrentThread);

		public virtual void run() => target?.run();

		public void start()
		{
			lock (this)
			{
				if (thread != null)
					throw new IllegalStateException("Thread already started");
				thread = new global::System.Threading.Thread(() =>
				{
					current = this;
					try
					{
						// An exception other than an interrupt escapes the .NET thread and ends
						// the process, whereas Java prints it and ends only that thread.
						run();
					}
					catch (global::System.Threading.ThreadInterruptedException)
					{
					}
				});
				thread.IsBackground = daemon;
				thread.Name = name;
				thread.Start();
			}
		}

		public string getName() => name;

		public void setName(string name)
		{
			this.name = name;
		}

		public void setDaemon(bool on)
		{
			daemon = on;
			if (thread != null && thread.ThreadState == global::System.Threading.ThreadState.Unstarted)
				thread.IsBackground = on;
		}

		public void interrupt() => thread?.Interrupt();

		public void join()
		{
			try
			{
				thread?.Join();
			}
			catch (global::System.Threading.ThreadInterruptedException)
			{
				throw new InterruptedException();
			}
		}

		public static void sleep(long millis)
		{
			try
			{
				global::System.Threading.Thread.Sleep(global::System.TimeSpan.FromMilliseconds(millis));
			}
			catch (global::System.Threading.ThreadInterruptedException)
			{
				throw new InterruptedException("sleep interrupted");
			}
		}
	}
}
