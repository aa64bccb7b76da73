// Stand-in for the Java class library: java.util.ResourceBundle, PropertyResourceBundle and
// MissingResourceException. A bundle "a/b/Name" is read from the .properties files copied beside the
// assembly (a/b/Name_ll_CC.properties, a/b/Name_ll.properties, a/b/Name.properties), each more
// specific file falling back to the next.
namespace java.util
{
	public abstract class ResourceBundle : java.lang.Object
	{
		private static readonly System.Collections.Generic.Dictionary<string, ResourceBundle> cache = new System.Collections.Generic.Dictionary<string, ResourceBundle>();

		protected ResourceBundle parent;

		private string name;

		public static ResourceBundle getBundle(string baseName) => getBundle(baseName, Locale.getDefault());

		public static ResourceBundle getBundle(string baseName, Locale locale)
		{
			string path = baseName.Replace('.', '/');
			ResourceBundle bundle = null;
			// Unlike Java, only the locale's language and language_country files are tried: there
			// is no variant, no fallback to the default locale's bundles, and no class-based
			// bundles.
			foreach (string suffix in new[] { "", "_" + locale.getLanguage(), locale.getCountry() == "" ? "" : "_" + locale.getLanguage() + "_" + locale.getCountry() })
			{
				ResourceBundle b = load(path + suffix);
				if (b != null && b != bundle)
				{
					b.parent ??= bundle;
					bundle = b;
				}
			}
			return bundle ?? throw new MissingResourceException("Can't find bundle for base name " + baseName + ", locale " + locale.toString(), baseName + "_" + locale.toString(), "");
		}

		private static ResourceBundle load(string name)
		{
			lock (cache)
			{
				if (!cache.TryGetValue(name, out ResourceBundle b))
				{
					java.io.InputStream @in = ((java.lang.Class)typeof(ResourceBundle)).getResourceAsStream("/" + name + ".properties");
					if (@in != null)
						try { b = new PropertyResourceBundle(@in); b.name = name; } finally { @in.close(); }
					cache[name] = b;
				}
				return b;
			}
		}

		protected abstract object handleGetObject(string key);

		public object getObject(string key)
		{
			for (ResourceBundle b = this; b != null; b = b.parent)
			{
				object o = b.handleGetObject(key ?? throw new java.lang.NullPointerException());
				if (o != null)
					return o;
			}
			// The message and class name here use the bundle's path, where Java uses the bundle's
			// class name.
			throw new MissingResourceException("Can't find resource for bundle " + name + ", key " + key, name, key);
		}

		public string getString(string key) => (string)getObject(key);
	}

	public class PropertyResourceBundle : ResourceBundle
	{
		private readonly Properties lookup = new Properties();

		public PropertyResourceBundle(java.io.InputStream stream) => lookup.load(stream);

		protected override object handleGetObject(string key) => lookup.getProperty(key);
	}

	[System.Serializable]
	public class MissingResourceException : java.lang.RuntimeException
	{
		public MissingResourceException(string s, string className, string key) : base(s) { }
	}
}
