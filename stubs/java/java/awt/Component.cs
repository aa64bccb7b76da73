// Stand-in for the Java class library: java.awt Component and Container. Nothing is drawn; a
// component keeps its state (bounds, enabled, visible, font, colour) and a container its children
// in the order they were added.
using System.Collections.Generic;

namespace java.awt
{
	public abstract class Component : java.lang.Object
	{
		private int x;

		private int y;

		private int width;

		private int height;

		private bool enabled = true;

		private bool visible = true;

		private Font font;

		private Color background;

		public virtual Dimension getSize() => new Dimension(width, height);

		public virtual void setSize(int width, int height) => setBounds(x, y, width, height);

		public virtual void setSize(Dimension d) => setSize(d.width, d.height);

		public virtual Point getLocation() => new Point(x, y);

		public virtual void setLocation(Point p) => setBounds(p.x, p.y, width, height);

		public virtual Rectangle getBounds() => new Rectangle(x, y, width, height);

		public virtual void setBounds(Rectangle r) => setBounds(r.x, r.y, r.width, r.height);

		public virtual void setBounds(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		/// <summary>Without a layout pass the preferred size is the current size.</summary>
		public virtual Dimension getPreferredSize() => getSize();

		public virtual bool isEnabled() => enabled;

		public virtual void setEnabled(bool b) => enabled = b;

		public virtual bool isVisible() => visible;

		public virtual void setVisible(bool b) => visible = b;

		public virtual void setFont(Font f) => font = f;

		public virtual Color getBackground() => background;

		public virtual void setBackground(Color c) => background = c;

		/// <summary>There is no display, so there is no keyboard focus to move.</summary>
		public virtual void requestFocus() { }

		/// <summary>Called when the component gets a native peer; a window gets it on its first show.</summary>
		public virtual void addNotify() { }

		/// <summary>Delivers the event at once on the calling thread.</summary>
		public void dispatchEvent(AWTEvent e) => processEvent(e);

		protected virtual void processEvent(AWTEvent e) { }
	}

	public class Container : Component
	{
		private readonly List<Component> children = new List<Component>();

		private LayoutManager layout;

		public virtual void setLayout(LayoutManager mgr) => layout = mgr;

		public Component[] getComponents() => children.ToArray();

		public virtual Component add(Component comp)
		{
			add(comp, null);
			return comp;
		}

		public virtual Component add(string name, Component comp)
		{
			add(comp, name);
			return comp;
		}

		public virtual void add(Component comp, object constraints)
		{
			children.Add(comp);
			(layout as LayoutManager2)?.addLayoutComponent(comp, constraints);
		}

		/// <summary>No frame or border is drawn, so nothing is inset.</summary>
		public virtual Insets getInsets() => new Insets(0, 0, 0, 0);
	}
}
