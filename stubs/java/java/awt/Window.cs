// Stand-in for the Java class library: java.awt Window and Dialog. Nothing is shown: setVisible and
// dispose change the window's state and fire its window events at once on the calling thread, and
// a modal dialog does not block. A window keeps the windows it owns (getOwnedWindows), so a caller
// can find a message box that a dialog has opened.
using System.Collections.Generic;
using java.awt.@event;

namespace java.awt
{
	public class Window : Container
	{
		private readonly List<Window> ownedWindows = new List<Window>();

		private readonly List<WindowListener> windowListeners = new List<WindowListener>();

		private bool displayable;

		public Window(Window owner)
		{
			owner?.ownedWindows.Add(this);
			base.setVisible(false);
		}

		public Window[] getOwnedWindows() => ownedWindows.ToArray();

		public virtual void addWindowListener(WindowListener l) => windowListeners.Add(l);

		/// <summary>The first show after creation or dispose creates the peer (addNotify) and fires
		/// windowOpened.</summary>
		public override void setVisible(bool b)
		{
			bool opening = b && !displayable;
			if (opening)
			{
				addNotify();
				displayable = true;
			}
			base.setVisible(b);
			if (opening)
				processEvent(new WindowEvent(this, WindowEvent.WINDOW_OPENED));
		}

		/// <summary>Hides the window, releases its peer and fires windowClosed.</summary>
		public virtual void dispose()
		{
			bool wasDisplayable = displayable;
			displayable = false;
			base.setVisible(false);
			if (wasDisplayable)
				processEvent(new WindowEvent(this, WindowEvent.WINDOW_CLOSED));
		}

		public virtual void setLocationRelativeTo(Component c)
		{
			if (c == null)
				return;
			Rectangle r = c.getBounds();
			Dimension size = getSize();
			setLocation(new Point(r.x + (r.width - size.width) / 2, r.y + (r.height - size.height) / 2));
		}

		protected override void processEvent(AWTEvent e)
		{
			if (!(e is WindowEvent we))
				return;
			foreach (WindowListener l in windowListeners.ToArray())
			{
				switch (we.getID())
				{
					case WindowEvent.WINDOW_OPENED:
						l.windowOpened(we);
						break;
					case WindowEvent.WINDOW_CLOSING:
						l.windowClosing(we);
						break;
					case WindowEvent.WINDOW_CLOSED:
						l.windowClosed(we);
						break;
				}
			}
		}
	}

	public class Dialog : Window
	{
		private string title;

		private bool modal;

		private bool resizable = true;

		public Dialog(Window owner, string title) : base(owner) => this.title = title;

		public virtual string getTitle() => title;

		public virtual void setTitle(string title) => this.title = title;

		public virtual void setModal(bool modal) => this.modal = modal;

		public virtual void setResizable(bool resizable) => this.resizable = resizable;
	}
}
