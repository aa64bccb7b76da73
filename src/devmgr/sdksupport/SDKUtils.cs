namespace devmgr.sdksupport
{
	/// <summary>
	/// Generic functions used in the Java SDK, mostly in  addition to existing Java
	/// common functionality. This is a good location to some weird hacks that wind up
	/// being needed for portability due to architecture and environment nuances.
	/// </summary>
	public class SDKUtils : java.lang.Object
	{
		/// <summary>
		/// Two lowercase hex digits per byte, high nibble first; {0x1F, 0xA0} gives "1fa0" and an
		/// empty array gives "". A null array throws.
		/// </summary>
		public static string toHexNoSpaces(byte[] barr)
		{
			string[] hexCharLookup = new string[]{"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f"};
			java.lang.StringBuffer re = new java.lang.StringBuffer(2 * barr.Length + 1);
			for (int i = 0; i < barr.Length; i++)
			{
				// The mask keeps a sign-extended value within 0 to 15.
				int hb = (barr[i] >> 4) & 0xf;
				re.append(hexCharLookup[hb]);
				hb = barr[i] & 0xf;
				re.append(hexCharLookup[hb]);
			}
			return re.toString();
		}
	}
}
