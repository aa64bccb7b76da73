// Stand-in for the Java class library: java.util Date, Locale, EventObject and EventListener.
namespace java.util
{
	public interface EventListener { }

	public class EventObject : java.lang.Object
	{
		[System.NonSerialized]
		protected object source;

		public EventObject(object source)
		{
			if (source == null)
				throw new java.lang.IllegalArgumentException("null source");
			this.source = source;
		}

		public virtual object getSource() => source;

		public override string toString() => getClass().getName() + "[source=" + source + "]";
	}

	public class Date : java.lang.Object
	{
		private long time;

		public Date() : this(java.lang.System.currentTimeMillis()) { }

		public Date(long date) => time = date;

		public long getTime() => time;

		public void setTime(long time) => this.time = time;

		public override bool equals(object o) => o is Date d && d.time == time;

		public override int hashCode() => (int)(time ^ (long)((ulong)time >> 32));

		/// <summary>Java's form: "EEE MMM dd HH:mm:ss zzz yyyy" in the local time zone.</summary>
		public override string toString()
		{
			var local = System.DateTimeOffset.FromUnixTimeMilliseconds(time).ToLocalTime();
			// The host's standard or daylight name can be a long name, where Java prints the
			// zone's short name.
			string zone = System.TimeZoneInfo.Local.IsDaylightSavingTime(local) ? System.TimeZoneInfo.Local.DaylightName : System.TimeZoneInfo.Local.StandardName;
			return local.ToString("ddd MMM dd HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture) + zone + local.ToString(" yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public sealed class Locale : java.lang.Object
	{
		private static Locale defaultLocale;

		private readonly string language, country, variant;

		public Locale(string language) : this(language, "", "") { }

		public Locale(string language, string country) : this(language, country, "") { }

		public Locale(string language, string country, string variant)
		{
			this.language = language.ToLowerInvariant();
			this.country = country.ToUpperInvariant();
			this.variant = variant;
		}

		/// <summary>The host's current culture, as a Java locale, unless set.</summary>
		public static Locale getDefault()
		{
			if (defaultLocale != null)
				return defaultLocale;
			var c = System.Globalization.CultureInfo.CurrentCulture;
			string country = "";
			if (!c.IsNeutralCulture && c.Name.Length > 0)
				try { country = new System.Globalization.RegionInfo(c.Name).TwoLetterISORegionName; } catch (System.ArgumentException) { }
			return new Locale(c.Name.Length == 0 ? "en" : c.TwoLetterISOLanguageName, country);
		}

		/// <summary>
		/// A null here sends getDefault back to the host culture, where Java throws
		/// NullPointerException.
		/// </summary>
		public static void setDefault(Locale locale) => defaultLocale = locale;

		public string getLanguage() => language;

		public string getCountry() => country;

		public string getVariant() => variant;

		public override bool equals(object o) => o is Locale l && l.language == language && l.country == country && l.variant == variant;

		public override int hashCode() => (language + "_" + country + "_" + variant).GetHashCode();

		public override string toString() => language + (country.Length > 0 || variant.Length > 0 ? "_" + country : "") + (variant.Length > 0 ? "_" + variant : "");
	}
}
