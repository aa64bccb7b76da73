// Stand-in for the Java class library: java.util.logging.Level, a named integer level compared by value.
namespace java.util.logging
{
	[System.Serializable]
	public class Level : java.lang.Object
	{
		public static readonly Level OFF = new Level("OFF", int.MaxValue);
		public static readonly Level SEVERE = new Level("SEVERE", 1000);
		public static readonly Level WARNING = new Level("WARNING", 900);
		public static readonly Level INFO = new Level("INFO", 800);
		public static readonly Level CONFIG = new Level("CONFIG", 700);
		public static readonly Level FINE = new Level("FINE", 500);
		public static readonly Level FINER = new Level("FINER", 400);
		public static readonly Level FINEST = new Level("FINEST", 300);
		public static readonly Level ALL = new Level("ALL", int.MinValue);

		private static readonly Level[] known = { OFF, SEVERE, WARNING, INFO, CONFIG, FINE, FINER, FINEST, ALL };

		private readonly string name;

		private readonly int value;

		protected Level(string name, int value)
		{
			this.name = name;
			this.value = value;
		}

		public string getName() => name;

		/// <summary>
		/// Gives the plain name, where Java translates the standard names through its resource
		/// bundle.
		/// </summary>
		public virtual string getLocalizedName() => name;

		public int intValue() => value;

		/// <summary>A standard level by name, or a level by number (the standard one of that value if any).</summary>
		public static Level parse(string name)
		{
			// Localized names are not accepted here, unlike in Java.
			foreach (Level l in known)
				if (l.name == name)
					return l;
			if (!int.TryParse(name, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out int v))
				throw new java.lang.IllegalArgumentException("Bad level \"" + name + "\"");
			foreach (Level l in known)
				if (l.value == v)
					return l;
			return new Level(name, v);
		}

		public override bool equals(object o) => o is Level l && l.value == value;

		public override int hashCode() => value;

		public override string toString() => name;
	}
}
