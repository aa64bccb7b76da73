using System.Runtime.CompilerServices;
using java.lang;
using java.net;
using java.util;
using javax.swing;

namespace devmgr.versioned.shared
{
	/// <summary>
	/// Base of the resource helpers: strings and characters from a named .properties bundle, and
	/// icons and their URLs from an image folder given relative to a class's package.
	/// </summary>
	public class BaseResource : Object
	{
		public const string GLOBAL_RESOURCE_NAME = "devmgr/versioned/shared/SharedStrings";

		public const string GLOBAL_IMAGE_PATH = "/devmgr/versioned/sam/images/";

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void at()
		{
		}

		public static string getString(string key, string bundleName)
		{
			return ResourceBundle.getBundle(bundleName).getString(key);
		}

		public static char getCharacter(string key, string bundleName)
		{
			return getString(key, bundleName)[0];
		}

		/// <summary>
		/// The absolute resource folder of a path relative to the class's package: for
		/// SharedResource and "../sam/images/" it is "/devmgr/versioned/sam/images/".
		/// </summary>
		public static string getImagePath(Class c, string relativePath)
		{
			global::System.Collections.Generic.List<string> parts = new global::System.Collections.Generic.List<string>(c.Type.Namespace.Split('.'));
			foreach (string part in relativePath.Split('/', global::System.StringSplitOptions.RemoveEmptyEntries))
			{
				if (part == "..")
					parts.RemoveAt(parts.Count - 1);
				else if (part != ".")
					parts.Add(part);
			}
			return "/" + string.Join("/", parts) + "/";
		}

		public static ImageIcon getIcon(Class c, string key, string bundleName, string imagePath)
		{
			return new ImageIcon(c.getResource(imagePath + getString(key, bundleName)));
		}

		/// <summary>
		/// The image named by the key in the bundle, else the one the key names in the fallback
		/// bundle and folder.
		/// </summary>
		public static URL getIconURL(Class c, string key, string bundleName, string imagePath, Class fallbackClass, string fallbackBundleName, string fallbackImagePath)
		{
			URL url = null;
			try
			{
				url = c.getResource(imagePath + getString(key, bundleName));
			}
			catch (MissingResourceException)
			{
			}
			return url ?? fallbackClass.getResource(fallbackImagePath + getString(key, fallbackBundleName));
		}
	}
}
