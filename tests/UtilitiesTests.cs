/*
 * Checks helpers from Utilities, Convert, UnicodeTranslator and SharedResource. The tests cover
 * locale-based resource lookup, array name validation, hex and version formatting, and big-endian
 * UTF-16 conversion with zero padding or truncation. The lookup test writes its own resource files
 * under the application base directory and changes the default locale, restoring both in finally.
 */
using System.IO;
using devmgr.versioned.shared;
using devmgr.versioned.symbol;
using java.util;
using Xunit;

namespace Tests
{
	/// <summary>Utilities traces its error cases and reads the default locale, so these share the Trace collection.</summary>
	[Collection("Trace")]
	public class UtilitiesTests
	{
		[Fact]
		public void CreateLocalizedURLFindsTheMostSpecificResourceThenThePlainName()
		{
			// A unique directory keeps runs apart. It sits under the base directory so it can be
			// found at "/" + dir.
			string dir = "devmgr/utilities-" + System.Guid.NewGuid().ToString("N") + "/";
			string full = Path.Combine(System.AppContext.BaseDirectory, dir);
			Directory.CreateDirectory(full);
			foreach (string name in new[] { "help_de_DE.html", "help_de.html", "help.html" })
				File.WriteAllText(full + name, name);
			Locale saved = Locale.getDefault();
			// With de_DE the lookup prefers help_de_DE.html, then help_de.html, then help.html;
			// deleting one file at a time walks down that chain.
			Locale.setDefault(new Locale("de", "DE"));
			try
			{
				Assert.EndsWith("/help_de_DE.html", Utilities.createLocalizedURL("help.html", null, "/" + dir).getPath());
				File.Delete(full + "help_de_DE.html");
				// Passing a class instead of null still finds the file by the same absolute path.
				Assert.EndsWith("/help_de.html", Utilities.createLocalizedURL("help.html", typeof(Utilities), "/" + dir).getPath());
				File.Delete(full + "help_de.html");
				Assert.EndsWith("/" + dir + "help.html", Utilities.createLocalizedURL("help.html", null, "/" + dir).getPath());
				// A missing file, a null name, an empty path and a path without the leading slash
				// each give null rather than throwing.
				Assert.Null(Utilities.createLocalizedURL("missing.html", null, "/" + dir));
				Assert.Null(Utilities.createLocalizedURL(null, null, "/" + dir));
				Assert.Null(Utilities.createLocalizedURL("help.html", null, ""));
				Assert.Null(Utilities.createLocalizedURL("help.html", null, dir));
			}
			finally
			{
				Locale.setDefault(saved);
				Directory.Delete(full, true);
			}
		}

		[Fact]
		public void ArrayNameValidationAcceptsOnlyItsPatternCharacters()
		{
			Assert.True(Utilities.isNameValid("Array_1#-b"));
			Assert.False(Utilities.isNameValid("Array 1"));
			Assert.False(Utilities.isNameValid(""));
		}

		[Fact]
		public void ConvertAndUnicodeTranslatorConversions()
		{
			byte[] bytes = { 0x01, 0x02, 0x03, 0xAB };
			// With 4 the bytes pair up around one colon; with 3 a colon separates every byte.
			Assert.Equal("0102:03ab", Convert.toHexWithColonSeparator(bytes, 4));
			Assert.Equal("01:02:03:ab", Convert.toHexWithColonSeparator(bytes, 3));
			// toHex leaves a trailing space after the last byte.
			Assert.Equal("01 02 03 ab ", Convert.toHex(bytes));
			Assert.Equal("10.70.03", Convert.toVersionString(new byte[] { 10, 70, 3 }));

			string text = "A\u00e9\u4e2d";
			byte[] utf16 = UnicodeTranslator.getBytes(text);
			// Two bytes per character, high byte first: 'A' is 00 41 and é is 00 E9.
			Assert.Equal(new byte[] { 0x00, 0x41, 0x00, 0xE9, 0x4E, 0x2D }, utf16);
			Assert.Equal(text, UnicodeTranslator.getString(utf16));
			// Padding to 4 characters appends two NULs; a length of 2 cuts the 3-character string
			// to its first 2.
			Assert.Equal("A\u00e9\0\0", UnicodeTranslator.getString(UnicodeTranslator.getZeroPaddedBytes(text.Substring(0, 2), 4)));
			Assert.Equal("A\u00e9", UnicodeTranslator.getString(UnicodeTranslator.getZeroPaddedBytes(text, 2)));
		}

		[Fact]
		public void SharedResourceGetStringReturnsABundleValue()
		{
#pragma warning disable CS0612
			Assert.Equal("Unsupported encoding", SharedResource.getString("UNSUPPORTED_ENCODING_ERROR_STRING"));
#pragma warning restore CS0612
		}
	}
}
