// Stand-in for the Java class library: java.awt Dimension, Point, Rectangle, Insets, Color and Font
// as plain values (nothing is drawn).
namespace java.awt
{
	/// <summary>
	/// None of these classes overrides equals or hashCode, unlike their java.awt counterparts,
	/// which compare by value.
	/// </summary>
	public class Dimension : java.lang.Object
	{
		public int width;

		public int height;

		public Dimension(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Point : java.lang.Object
	{
		public int x;

		public int y;

		public Point(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public void translate(int dx, int dy)
		{
			x += dx;
			y += dy;
		}
	}

	public class Rectangle : java.lang.Object
	{
		public int x;

		public int y;

		public int width;

		public int height;

		public Rectangle(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Insets : java.lang.Object
	{
		public int top;

		public int left;

		public int bottom;

		public int right;

		public Insets(int top, int left, int bottom, int right)
		{
			this.top = top;
			this.left = left;
			this.bottom = bottom;
			this.right = right;
		}
	}

	public class Color : java.lang.Object
	{
		private readonly int value;

		public Color(int rgb) => value = unchecked((int)0xff000000) | rgb;
	}

	public class Font : java.lang.Object
	{
		private readonly string name;

		private readonly int style;

		private readonly int size;

		public Font(string name, int style, int size)
		{
			this.name = name;
			this.style = style;
			this.size = size;
		}
	}
}
