// Stand-in for the Java class library: javax.swing.border, borders as the settings they are made
// with (nothing is drawn).
namespace javax.swing.border
{
	public interface Border { }

	public abstract class AbstractBorder : java.lang.Object, Border { }

	public class EtchedBorder : AbstractBorder
	{
		public const int RAISED = 0;

		public const int LOWERED = 1;

		private readonly int etchType;

		public EtchedBorder(int etchType) => this.etchType = etchType;
	}

	public class TitledBorder : AbstractBorder
	{
		private readonly Border border;

		private readonly string title;

		public TitledBorder(Border border, string title)
		{
			this.border = border;
			this.title = title;
		}
	}
}
