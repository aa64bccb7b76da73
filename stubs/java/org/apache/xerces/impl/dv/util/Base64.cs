// Stand-in for the Java class library (Xerces): org.apache.xerces.impl.dv.util.Base64, handing
// on to System.Convert. As in Xerces, null or malformed input gives null.
namespace org.apache.xerces.impl.dv.util
{
	public sealed class Base64 : java.lang.Object
	{
		public static string encode(byte[] binaryData) => binaryData == null ? null : System.Convert.ToBase64String(binaryData);

		public static byte[] decode(string encoded)
		{
			if (encoded == null)
				return null;
			try { return System.Convert.FromBase64String(encoded); }
			catch (System.FormatException) { return null; }
		}
	}
}
