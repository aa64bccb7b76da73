// Stand-in for the Java class library: javax.swing KeyStroke, SwingUtilities, UIManager and
// LookAndFeel. invokeLater hands the task to one .NET task queue that runs tasks
// one at a time in order, as Swing's event dispatch thread does.
using System.Threading;
using System.Threading.Tasks;

namespace javax.swing
{
	/// <summary>Equal arguments give equal key strokes, so one can be unbound with a new instance.</summary>
	public class KeyStroke : java.lang.Object
	{
		private readonly int keyCode;

		private readonly int modifiers;

		private readonly bool onKeyRelease;

		private KeyStroke(int keyCode, int modifiers, bool onKeyRelease)
		{
			this.keyCode = keyCode;
			this.modifiers = modifiers;
			this.onKeyRelease = onKeyRelease;
		}

		public static KeyStroke getKeyStroke(int keyCode, int modifiers, bool onKeyRelease) => new KeyStroke(keyCode, modifiers, onKeyRelease);

		public override bool equals(object o) => o is KeyStroke k && k.keyCode == keyCode && k.modifiers == modifiers && k.onKeyRelease == onKeyRelease;

		public override int hashCode() => (keyCode + 1) * (modifiers + 1) * (onKeyRelease ? 2 : 1);
	}

	public class SwingUtilities : java.lang.Object
	{
		private static readonly TaskScheduler dispatchThread = new ConcurrentExclusiveSchedulerPair().ExclusiveScheduler;

		public static void invokeLater(java.lang.Runnable doRun) =>
			Task.Factory.StartNew(doRun.run, CancellationToken.None, TaskCreationOptions.None, dispatchThread)
				.ContinueWith(t => java.lang.System.err.println(t.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
	}

	public abstract class LookAndFeel : java.lang.Object { }

	/// <summary>No look and feel is installed unless a caller sets one (nothing is drawn).</summary>
	public class UIManager : java.lang.Object
	{
		private static LookAndFeel lookAndFeel;

		public static LookAndFeel getLookAndFeel() => lookAndFeel;

		public static void setLookAndFeel(LookAndFeel newLookAndFeel) => lookAndFeel = newLookAndFeel;
	}
}
