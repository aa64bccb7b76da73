// Stand-in for the Java class library: java.awt AWTEvent, ItemSelectable and Toolkit.
namespace java.awt
{
	public abstract class AWTEvent : java.util.EventObject
	{
		protected int id;

		protected AWTEvent(object source, int id) : base(source) => this.id = id;

		public int getID() => id;
	}

	public interface ItemSelectable { }

	public class Toolkit : java.lang.Object
	{
		private static readonly Toolkit toolkit = new Toolkit();

		private Toolkit() { }

		public static Toolkit getDefaultToolkit() => toolkit;

		/// <summary>There is no desktop here, so no desktop property (such as a Windows theme
		/// setting) is set.</summary>
		public object getDesktopProperty(string propertyName) => null;
	}
}
