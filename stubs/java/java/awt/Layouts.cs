// Stand-in for the Java class library: java.awt layout managers. Nothing is laid out; each keeps
// its settings and the constraints its components were added with.
using System.Collections.Generic;

namespace java.awt
{
	public interface LayoutManager { }

	public interface LayoutManager2 : LayoutManager
	{
		void addLayoutComponent(Component comp, object constraints);
	}

	public class BorderLayout : java.lang.Object, LayoutManager2
	{
		private readonly int hgap;

		private readonly int vgap;

		private readonly Dictionary<string, Component> parts = new Dictionary<string, Component>();

		public BorderLayout() : this(0, 0) { }

		public BorderLayout(int hgap, int vgap)
		{
			this.hgap = hgap;
			this.vgap = vgap;
		}

		/// <summary>
		/// A non-string constraint throws InvalidCastException and any name is stored, whereas
		/// java.awt.BorderLayout throws IllegalArgumentException for both; null still means Center.
		/// </summary>
		public void addLayoutComponent(Component comp, object constraints) => parts[(string)constraints ?? "Center"] = comp;
	}

	public class FlowLayout : java.lang.Object, LayoutManager
	{
		public const int LEFT = 0;

		public const int CENTER = 1;

		public const int RIGHT = 2;

		private readonly int align;

		private readonly int hgap;

		private readonly int vgap;

		public FlowLayout() : this(CENTER, 5, 5) { }

		public FlowLayout(int align, int hgap, int vgap)
		{
			this.align = align;
			this.hgap = hgap;
			this.vgap = vgap;
		}
	}

	public class GridLayout : java.lang.Object, LayoutManager
	{
		private readonly int rows;

		private readonly int cols;

		/// <summary>
		/// java.awt.GridLayout throws IllegalArgumentException when rows and cols are both zero;
		/// this stub accepts that.
		/// </summary>
		public GridLayout(int rows, int cols)
		{
			this.rows = rows;
			this.cols = cols;
		}
	}

	public class GridBagConstraints : java.lang.Object
	{
		public const int RELATIVE = -1;

		public const int REMAINDER = 0;

		public const int NONE = 0;

		public const int BOTH = 1;

		public const int HORIZONTAL = 2;

		public const int CENTER = 10;

		public const int WEST = 17;

		public const int NORTHWEST = 18;

		public int gridx = RELATIVE;

		public int gridy = RELATIVE;

		public int gridwidth = 1;

		public int gridheight = 1;

		public double weightx;

		public double weighty;

		public int anchor = CENTER;

		public int fill = NONE;

		public Insets insets = new Insets(0, 0, 0, 0);

		public new object clone()
		{
			GridBagConstraints c = (GridBagConstraints)MemberwiseClone();
			c.insets = new Insets(insets.top, insets.left, insets.bottom, insets.right);
			return c;
		}
	}

	public class GridBagLayout : java.lang.Object, LayoutManager2
	{
		private readonly Dictionary<Component, GridBagConstraints> comptable = new Dictionary<Component, GridBagConstraints>();

		public void setConstraints(Component comp, GridBagConstraints constraints) => comptable[comp] = (GridBagConstraints)constraints.clone();

		public void addLayoutComponent(Component comp, object constraints)
		{
			if (constraints is GridBagConstraints c)
				setConstraints(comp, c);
		}
	}
}
