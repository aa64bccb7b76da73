/*
 * Finds locale-specific resource URLs, validates array names, and provides small text and Swing
 * helpers. createLocalizedURL gets candidate names from calculateLocalizedNames for the default
 * locale. It tries them from most to least specific and falls back to the plain name. localizeURL
 * sends an existing URL back through the same lookup, anchored on this class. The other methods
 * are independent, stateless checks and conversions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IKVM.Attributes;
using devmgr.trace;
using ikvm.@internal;
using ikvm.runtime;
using java.awt;
using java.io;
using java.lang;
using java.net;
using java.util;
using java.util.regex;
using javax.swing;

namespace devmgr.versioned.shared
{
	public class Utilities : object
	{
		private const string UTF8_ENCODING = "UTF-8";

		private const string DEVMGR = "/devmgr";

		private const string LINUX = "Linux";

		private const string ETC_PATH = "etc";

		private const string SUSE_RELEASE_INFORMATION_FILE = "SuSE-release";

		private const string ARRAY_NAME_REGEX = "[a-zA-Z0-9_#-]*";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isLocaleLanguageSupported()
		{
			string language = Locale.getDefault().getLanguage();
			string country = Locale.getDefault().getCountry();
			// Japanese, Spanish, German and French count as supported in any country, but Chinese
			// only with country CN or TW; zh_HK, for example, returns false.
			return language.Equals("ja") || language.Equals("es") || (language.Equals("zh") && (country.Equals("CN") || country.Equals("TW"))) || language.Equals("de") || language.Equals("fr");
		}

		/// <summary>
		/// Returns names from least to most specific, each extending the previous one: basename
		/// help with locale ja_JP gives help_ja, then help_ja_JP. A locale with no parts gives an
		/// empty list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static java.util.List calculateLocalizedNames(string basename, Locale locale)
		{
			ArrayList arrayList = new ArrayList(3);
			string language = locale.getLanguage();
			int length = language.Length;
			string country = locale.getCountry();
			int length2 = country.Length;
			string variant = locale.getVariant();
			int length3 = variant.Length;
			if (length + length2 + length3 == 0)
			{
				return arrayList;
			}
			StringBuffer stringBuffer = new StringBuffer(basename);
			stringBuffer.append('_');
			stringBuffer.append(language);
			// An empty language is still appended and only skipped as a candidate, so a locale
			// with just country US yields help__US.
			if (length > 0)
			{
				arrayList.add(stringBuffer.toString());
			}
			if (length2 + length3 == 0)
			{
				return arrayList;
			}
			stringBuffer.append('_');
			stringBuffer.append(country);
			if (length2 > 0)
			{
				arrayList.add(stringBuffer.toString());
			}
			if (length3 == 0)
			{
				return arrayList;
			}
			stringBuffer.append('_');
			stringBuffer.append(variant);
			arrayList.add(stringBuffer.toString());
			return arrayList;
		}

		/// <summary>
		/// Candidates are tried as path plus name plus extension. For help.html, path /devmgr/help/
		/// and locale zh_TW the lookups are help_zh_TW.html, then help_zh.html, then help.html.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static URL createLocalizedURL(string resourceName, Class referenceClass, string path)
		{
			URL uRL = null;
			if (resourceName == null)
			{
				return null;
			}
			if (referenceClass == null)
			{
				if (path == null || path.Length == 0)
				{
					Trace.println(TraceConstants.ALL_ERRORS, "Utilities#createLocalizedURL: both reference and path cannot be null.");
					return null;
				}
				// Without a reference class the path is resolved against this class, so it must be
				// absolute under /devmgr; anything else returns null.
				if (!path.StartsWith("/devmgr", StringComparison.Ordinal))
				{
					Trace.println(TraceConstants.ALL_ERRORS, "Utilities#createLocalizedURL: path must be absolute starting from devmgr when the referenceClass isn't specified.");
					return null;
				}
				referenceClass = ClassLiteral<Utilities>.Value;
			}
			if (isLocaleLanguageSupported())
			{
				// Splits at the last dot so the locale suffix lands before the extension: a.b.html
				// becomes base a.b and extension .html, and a name without a dot gets no
				// extension.
				int num = resourceName.LastIndexOf('.');
				string str;
				string str2;
				if (num != -1)
				{
					str = resourceName.Substring(0, num);
					str2 = resourceName.Substring(num);
				}
				else
				{
					str = resourceName;
					str2 = "";
				}
				java.util.List list = calculateLocalizedNames(str, Locale.getDefault());
				// The iterator starts at the end and walks backwards, so the most specific name
				// wins, and the loop stops at the first resource found.
				ListIterator listIterator = list.listIterator(list.size());
				while (listIterator.hasPrevious() && uRL == null)
				{
					uRL = referenceClass.getResource(new StringBuilder().append(path).append((string)listIterator.previous()).append(str2).toString());
				}
			}
			if (uRL == null)
			{
				uRL = referenceClass.getResource(new StringBuilder().append(path).append(resourceName).toString());
			}
			return uRL;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isNameValid(string str)
		{
			// An empty name is rejected because the starred pattern would match it. Otherwise
			// every character must be a letter, digit, underscore, hash or hyphen.
			if (str.Length <= 0)
			{
				return false;
			}
			return Pattern.matches("[a-zA-Z0-9_#-]*", str);
		}

		/// <summary>
		/// Splits after the last slash: /app/devmgr/images/logo.gif gives resource logo.gif and
		/// path /devmgr/images/, which is then resolved against this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static URL localizeURL(URL url)
		{
			string path = url.getPath();
			int num = path.LastIndexOf('/') + 1;
			string resourceName = path.Substring(num);
			int start = path.IndexOf("/devmgr", StringComparison.Ordinal);
			string path2 = path.Substring(start, num - start);
			return createLocalizedURL(resourceName, null, path2);
		}

		/// <summary>
		/// True only when os.name contains Linux, the default language is ja or zh, and
		/// etc/SuSE-release exists under the root separator.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isLanguageRestrictedOnPlatform()
		{
			string language = Locale.getDefault().getLanguage();
			string property = java.lang.System.getProperty("os.name");
			if (property.IndexOf("Linux", StringComparison.Ordinal) == -1 || (!language.Equals("ja") && !language.Equals("zh")))
			{
				return false;
			}
			File file = new File(new StringBuilder().append(java.lang.System.getProperty("file.separator")).append("etc").toString(), "SuSE-release");
			if (file.exists())
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void setComboBoxSize(JComboBox jcb)
		{
			Dimension dimension = jcb.getPreferredSize();
			// Widens by 30 percent with truncation, so 75 becomes 97. Setting the minimum as well
			// keeps layouts from shrinking the box back.
			dimension.width = (int)(dimension.width * 1.3);
			jcb.setMinimumSize(dimension);
			jcb.setPreferredSize(dimension);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.UnsupportedEncodingException" })]
		public static byte[] getUTF8EncodedBytes(string str)
		{
			try
			{
				return java.lang.String.instancehelper_getBytes(str, "UTF-8");
			}
			catch (UnsupportedEncodingException)
			{
				// The failure is traced and then rethrown, so callers still see the exception.
				Trace.println(TraceConstants.ALL_ERRORS, new StringBuilder().append("UnsupportedEncodingException caught when trying to encode string \"").append(str).append("\" to UTF-8.").toString());
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getStringFromUTF8EncodedBytes(byte[] barr)
		{
			try
			{
				return java.lang.String.newhelper(barr, "UTF-8");
			}
			catch (UnsupportedEncodingException)
			{
				Trace.println(TraceConstants.ALL_ERRORS, new StringBuilder().append("UnsupportedEncodingException caught when trying to decode UTF-8 bytes to string, \"").append((object)barr).append("\".").toString());
				// Decoding failures are not rethrown; the caller gets a localized error string
				// instead of text.
				return SharedResource.getString("UNSUPPORTED_ENCODING_ERROR_STRING");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool usingXPClassic()
		{
			LookAndFeel lookAndFeel = UIManager.getLookAndFeel();
			int num = 0;
			// True only for a Windows look and feel whose class name does not end in
			// WindowsClassicLookAndFeel, and only while XP styling is off. XP styling counts as
			// off when swing.noxp is set or the desktop reports the theme as explicitly inactive;
			// a missing themeActive property leaves the result false.
			if (lookAndFeel is com.sun.java.swing.plaf.windows.WindowsLookAndFeel && !ikvm.runtime.Util.getClassFromObject(lookAndFeel).getName().EndsWith("WindowsClassicLookAndFeel", StringComparison.Ordinal))
			{
				if (java.lang.System.getProperty("swing.noxp") != null)
				{
					num = 1;
				}
				else
				{
					Toolkit defaultToolkit = Toolkit.getDefaultToolkit();
					java.lang.Boolean themeActive = (java.lang.Boolean)defaultToolkit.getDesktopProperty("win.xpstyle.themeActive");
					if (themeActive != null && !java.lang.Boolean.TRUE.Equals(themeActive))
					{
						num = 1;
					}
				}
			}
			return num != 0;
		}
	}
}
