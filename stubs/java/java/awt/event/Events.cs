// Stand-in for the Java class library: java.awt.event, the events and listeners that the AWT and
// Swing stand-ins fire.
namespace java.awt.@event
{
	public interface ActionListener : java.util.EventListener
	{
		void actionPerformed(ActionEvent e);
	}

	public interface ItemListener : java.util.EventListener
	{
		void itemStateChanged(ItemEvent e);
	}

	/// <summary>
	/// java.awt.event.WindowListener also declares iconified, deiconified, activated and
	/// deactivated callbacks; this stub has only these three.
	/// </summary>
	public interface WindowListener : java.util.EventListener
	{
		void windowOpened(WindowEvent e);

		void windowClosing(WindowEvent e);

		void windowClosed(WindowEvent e);
	}

	public abstract class WindowAdapter : java.lang.Object, WindowListener
	{
		public virtual void windowOpened(WindowEvent e) { }

		public virtual void windowClosing(WindowEvent e) { }

		public virtual void windowClosed(WindowEvent e) { }
	}

	public class ActionEvent : AWTEvent
	{
		public const int ACTION_PERFORMED = 1001;

		private readonly string command;

		public ActionEvent(object source, int id, string command) : base(source, id) => this.command = command;
	}

	public class ItemEvent : AWTEvent
	{
		public const int ITEM_STATE_CHANGED = 701;

		public const int SELECTED = 1;

		public const int DESELECTED = 2;

		private readonly object item;

		private readonly int stateChange;

		public ItemEvent(ItemSelectable source, int id, object item, int stateChange) : base(source, id)
		{
			this.item = item;
			this.stateChange = stateChange;
		}

		public ItemSelectable getItemSelectable() => (ItemSelectable)source;

		public int getStateChange() => stateChange;
	}

	public class ComponentEvent : AWTEvent
	{
		public ComponentEvent(Component source, int id) : base(source, id) { }
	}

	public class WindowEvent : ComponentEvent
	{
		public const int WINDOW_OPENED = 200;

		public const int WINDOW_CLOSING = 201;

		public const int WINDOW_CLOSED = 202;

		public WindowEvent(Window source, int id) : base(source, id) { }
	}
}
