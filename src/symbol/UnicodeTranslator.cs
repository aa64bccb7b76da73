/*
 * Converts between strings and big-endian two-byte character arrays, with high byte first, so "A"
 * maps to 0x00 0x41.
 */
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{

	[SourceFile(null)]
	public class UnicodeTranslator : java.lang.Object
	{		
		public static string getString(byte[] barr)
		{
			// An odd byte count drops the last byte, so 5 bytes yield 2 characters.
			int num = barr.Length / 2;
			char[] array = new char[num];
			for (int i = 0; i < num; i++)
			{
				int num2 = (int)barr[2 * i + 0] << 8 | (int)barr[2 * i + 1] << 0;
				array[i] = (char)num2;
			}
			return java.lang.String.copyValueOf(array);
		}
		
		public static byte[] getBytes(string str)
		{
			int num = 2 * java.lang.String.instancehelper_length(str);
			byte[] array = new byte[num];
			for (int i = 0; i < num / 2; i++)
			{
				int num2 = (int)java.lang.String.instancehelper_charAt(str, i);
				array[2 * i + 0] = (byte)(num2 >> 8);
				array[2 * i + 1] = (byte)(num2 >> 0);
			}
			return array;
		}
		
		public static byte[] getZeroPaddedBytes(string str, int i)
		{
			// The output is always 2*i bytes: longer strings are cut to i characters, and shorter
			// ones are filled with zero characters, so "AB" with i=3 gives 00 41 00 42 00 00.
			int num = 2 * i;
			byte[] array = new byte[num];
			for (int j = 0; j < num / 2; j++)
			{
				int num2;
				if (j < java.lang.String.instancehelper_length(str))
				{
					num2 = (int)java.lang.String.instancehelper_charAt(str, j);
				}
				else
				{
					num2 = 0;
				}
				array[2 * j + 0] = (byte)(num2 >> 8);
				array[2 * j + 1] = (byte)(num2 >> 0);
			}
			return array;
		}
		
		public UnicodeTranslator()
		{
		}
	}
}
