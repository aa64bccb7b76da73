/*
 * Static helpers that turn bytes and ints into text (hex, binary, dotted version and hex dump) and
 * parse a hex string back into bytes. Every formatter splits values into 4-bit nibbles and looks
 * each one up in m_HexTable or m_BinTable. The static constructor fills both tables, along with
 * the platform line separator used for line breaks. Hex output is lowercase, and most variants
 * follow each byte with a space. The private constructor keeps the class from being instantiated.
 */
using System;
using System.Runtime.CompilerServices;
using devmgr.trace;

namespace devmgr.versioned.symbol
{
	public class Convert : java.lang.Object
	{
        internal const System.String COLON=":";
		
		/// <summary>
		/// Indexed by a nibble value 0 through 15: this table holds the lowercase hex digit, and
		/// m_BinTable holds the same nibble as four binary digits.
		/// </summary>
		private static System.String[] m_HexTable;
        private static System.String[] m_BinTable;
        internal static System.String m_NewLine;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHex(byte[] barr, int i1, int i2)
		{
			// Formats i2 bytes starting at index i1 as two hex digits and a space each; e.g.
			// {0x0A, 0xFF} gives "0a ff ". The sbyte cast sign-extends, but the & 0xF mask keeps
			// only the wanted nibble.
			System.Text.StringBuilder str = new System.Text.StringBuilder(3 * i2);
			int i = i1;
			while (i < i1 + i2)
			{
				int j = ((sbyte) barr[i] >> 4) & 0xF;
				str.Append(m_HexTable[j]);
				
				j = ((sbyte) barr[i]) & 0xF;
				str.Append(m_HexTable[j] + " ");
				
				i++;
			}
			return str.ToString();
		} 
		
		public static int hexToDec(byte b)
		{
			// Rebuilds the byte's unsigned value from its two nibbles, so the result is 0 to 255;
			// e.g. 0x81 gives 8*16+1 = 129.
			int t = (int)b;
			return ((((t >> 4) & 0xF) * 16) + (t & 0xF));
		} 

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHexWithColonSeparator(byte[] barr, int i)
		{
			// An odd group width is lowered to the even value below it, or raised to 2 when it is
			// under 2; e.g. 5 becomes 4 and 1 becomes 2.
			if ((i%2) != 0)
			{
				if (Trace.isTracing(TraceConstants.ALL_ERRORS)) 
				{
					Trace.println(TraceConstants.ALL_ERRORS, "Convert.toHexWithColonSeparator throwing NumberFormatException - width " + i + "is not even ");
				}
				if (i < 2)
				{
					i = 2;
				}
				else
				{
					i--;
				}
			}
			
			System.Text.StringBuilder str = new System.Text.StringBuilder(3 * barr.Length);
			for (int z = 0; z < barr.Length; z++)
			{
				int j = ((barr[z] >> 4) & 0xF);
				str.Append(m_HexTable[j]);
				j = (barr[z] & 0xF);
				str.Append(m_HexTable[j]);
				if (z < barr.Length - 1)
				{
					// A colon goes after every i/2 bytes except the last; with i = 4, {1, 2, 3, 4}
					// gives "0102:0304".
					if ((((z + 1) % (i/2)) == 0))
					{
						str.Append(COLON);
					}
				}
			}
			return str.ToString();
		} 
		
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHex(byte b)
		{
			int i = (int)b;
			System.Text.StringBuilder str = new System.Text.StringBuilder(3);
			int j = ((i >> 4) & 0xF);
			str.Append(m_HexTable[j]);
			j = (i & 0xF);
			str.Append((m_HexTable[j] + " "));
			return str.ToString();
		} 
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Convert()
		{
		} 
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHex(byte[] barr)
		{
			return toHex(barr, 0, barr.Length);
		} 
		
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHexWithNewLines(byte[] barr, int i)
		{
			// Each byte has the same form as in toHex, with a line separator after every i bytes.
			// i must be nonzero, since it divides the capacity and the modulo.
			System.Text.StringBuilder str = new System.Text.StringBuilder(3 * barr.Length + barr.Length / i);
			for (int z = 0; z < barr.Length; z++)
			{
				int j = ((barr[z] >> 4) & 0xF);
				str.Append(m_HexTable[j]);
				j = (barr[z] & 0xF);
				str.Append((m_HexTable[j] + " "));
				if ((((z + 1) % i) == 0))
				{
					str.Append(m_NewLine);
				}
			}
			return str.ToString();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHexWithFormat(byte[] barr, int i)
		{
			int is_sense_data = 0;
			int iEnd = 0;
			int z = 0;
			int num_bytes = 0;
			
			System.Text.StringBuilder str = new System.Text.StringBuilder(3 * barr.Length + barr.Length / i);
			
			// The segmented layout is used only when the array is longer than 36 bytes, byte 29 is
			// nonzero, byte 34 is 0 or 13, and byte 35 is 1. iEnd then marks the end of the first
			// 36-byte block.
			if ((((barr.Length > 36) && (hexToDec(barr[29]) > 0)) && ((hexToDec(barr[34]) == 0) || (hexToDec(barr[34]) == 13))) && (hexToDec(barr[35]) == 1))
			{
				is_sense_data = 1;
				iEnd = 36;
			}
			
			for (z = 0; z < barr.Length; z++)
			{
				if ((is_sense_data != 0))
				{
					// Four bytes before each segment end, two line separators are inserted; for
					// the first block that happens at index 32.
					if ((z == (iEnd - 4)))
					{
						str.Append(m_NewLine);
						str.Append(m_NewLine);
					}
					
					if ((z == iEnd))
					{
						// At a segment end, a further segment is taken when the two bytes before
						// iEnd are 0 or 13 followed by 129 or 1. iEnd then advances by the value
						// at iEnd-4 plus 4, e.g. at z = 36 with byte 32 equal to 6, iEnd becomes
						// 46. Otherwise the rest falls back to plain width-i rows.
						if ((((hexToDec(barr[(iEnd - 2)]) == 0) || (hexToDec(barr[(iEnd - 2)]) == 13)) && ((hexToDec(barr[(iEnd - 1)]) == 129) || (hexToDec(barr[(iEnd - 1)]) == 1))))
						{
							num_bytes = 0;
							iEnd = iEnd + (hexToDec(barr[(iEnd - 4)]) + 4);
						}
						else
						{
							is_sense_data = 0;
						}
					}
					
					// Past index 36 in segmented mode, rows break every 10 bytes counted from the
					// latest segment start, and the width-i breaks below are suppressed.
					if ((is_sense_data != 0) && (z >= 36))
					{
						if ((((num_bytes) % 10) == 0))
						{
							str.Append(m_NewLine);
						}
					}
				}
				
				int j = ((barr[z] >> 4) & 0xF);
				str.Append(m_HexTable[j]);
				j = (barr[z] & 0xF);
				str.Append((m_HexTable[j] + " "));
				if ((((z + 1) % i) == 0))
				{
					if ((z < 36) || (is_sense_data == 0)) str.Append(m_NewLine);
				}
				num_bytes = num_bytes + 1;
			}
			return str.ToString();
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHexNoSpaces(byte[] barr)
		{
			// Writes two hex digits per byte with no separators, e.g. {0x0A, 0xFF} gives "0aff".
			System.Text.StringBuilder str = new System.Text.StringBuilder(2 * barr.Length + 1);
			for (int i = 0; i < barr.Length; i++)
			{
				int j = ((barr[i] >> 4) & 0xF);
				str.Append(m_HexTable[j]);
				j = (barr[i] & 0xF);
				str.Append(m_HexTable[j]);
			}
			return str.ToString();
		} 
		
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHexWithColonSeparator(byte[] barr)
		{
			return toHexWithColonSeparator(barr, 2);
		} 
		
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHex(int i)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			
			// Takes the eight nibbles from most to least significant and writes them as four
			// space-terminated pairs; e.g. 0x12AB34CD gives "12 ab 34 cd ". The mask drops sign
			// extension, so negative values format as their two's-complement digits.
			int j = ((i >> (4*7)) & 0xF);
			str.Append(m_HexTable[j]);
			j = ((i >> (4*6)) & 0xF);
			str.Append((m_HexTable[j] + " "));
			
			j = ((i >> (4*5)) & 0xF);
			str.Append(m_HexTable[j]);
			j = ((i >> (4*4)) & 0xF);
			str.Append((m_HexTable[j] + " "));
			
			j = ((i >> (4*3)) & 0xF);
			str.Append(m_HexTable[j]);
			j = ((i >> (4*2)) & 0xF);
			str.Append((m_HexTable[j] + " "));
			
			j = ((i >> (4*1)) & 0xF);
			str.Append(m_HexTable[j]);
			j = ((i) & 0xF);
			str.Append((m_HexTable[j] + " "));
			
			return str.ToString();
		} 
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toBin(byte b)
		{
			// Both nibbles are written as eight binary digits followed by one space, e.g. 0xA5
			// gives "10100101 ".
			int i = (int)b;
			System.Text.StringBuilder str = new System.Text.StringBuilder(3);
			int j = ((i >> 4) & 0xF);
			str.Append(m_BinTable[j]);
			j = (i & 0xF);
			str.Append((m_BinTable[j] + " "));
			return str.ToString();
		} 
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toBin(int i)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder(35);
			// Uses the same nibble order as toHex(int) and gives four space-terminated 8-digit
			// groups; e.g. 15 gives "00000000 00000000 00000000 00001111 ".
			int j = ((i >> (4*7)) & 0xF);
			str.Append(m_BinTable[j]);
			j = ((i >> (4*6)) & 0xF);
			str.Append((m_BinTable[j] + " "));
			j = ((i >> (4*5)) & 0xF);
			str.Append(m_BinTable[j]);
			j = ((i >> (4*4)) & 0xF);
			str.Append((m_BinTable[j] + " "));
			j = ((i >> (4*3)) & 0xF);
			str.Append(m_BinTable[j]);
			j = ((i >> (4*2)) & 0xF);
			str.Append((m_BinTable[j] + " "));
			j = ((i >> (4*1)) & 0xF);
			str.Append(m_BinTable[j]);
			j = ((i) & 0xF);
			str.Append((m_BinTable[j] + " "));
			return str.ToString();
		} 

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toVersionString(byte[] barr)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			for (int i = 0; i < barr.Length; i++)
			{
				// Bytes are read as signed values, and any value below 10 gets a leading zero;
				// e.g. {1, 2, 10} gives "01.02.10".
				long num = (long)(sbyte)barr[i];
				if (num < 10)
					str.Append("0");
				str.Append(num);
				if (i < barr.Length - 1)
					str.Append(".");
			}
			return str.ToString();
		} 

		[MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(typeof(java.lang.NumberFormatException))]
		public static byte[] toBin(System.String str, int i)
		{
			byte[] barr = new byte[i];
			// The string must hold exactly two characters per requested byte; e.g. "0aff" with i =
			// 2 gives {0x0A, 0xFF}.
			if ((str.Length != (i * 2)))
			{
				if (Trace.isTracing(TraceConstants.ALL_ERRORS)) 
				{
					Trace.println(TraceConstants.ALL_ERRORS, "Convert.toBin throwing NumberFormatException - length of '" + str + "' != " + (i * 2));
				}
                throw new java.lang.NumberFormatException();
			}
			try
			{
				for (int j = 0; j < str.Length; j += 2)
				{
					System.String s = str.Substring(j, (j + 2) - (j));
					// Only the first character of each pair is checked here; other bad characters
					// surface as a NumberFormatException from parseInt.
					if (java.lang.Character.isWhitespace(s[0]))
					{
						if (Trace.isTracing(TraceConstants.ALL_ERRORS)) 
						{
							Trace.println(TraceConstants.ALL_ERRORS, "Convert.toBin throwing NumberFormatException - string '" + str + "' contains whitespace");
						}
						throw new java.lang.NumberFormatException();
					}
					// parseInt yields 0 to 255 for two hex digits, and the cast keeps the low
					// eight bits, so "ff" is stored as 0xFF.
					barr[j / 2] = (byte)java.lang.Integer.parseInt(s, 16);
				}
			}
			catch (java.lang.StringIndexOutOfBoundsException exc)
			{
				Trace.println(TraceConstants.ALL_ERRORS, "Convert.toBin caught StringIndexOutOfBoundsException");
				Trace.printStackTrace(TraceConstants.ALL_ERRORS, exc);
				throw new java.lang.NumberFormatException();
			}
			return barr;
		} 
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String toHexDumpFormat(byte[] barr)
		{
			System.String prefix = "";
			System.String offset = "     ";
			System.String groupOffset = "   ";
			int radix = 16;
			int numBytesPerGroup = 2;
			int dataLen = barr.Length;
			// Builds one row per 16 bytes: five spaces, the offset, a colon, the hex values in
			// space-separated pairs of bytes, three spaces, then a text column and a line
			// separator.
			for (int startPos = 0; startPos < dataLen; startPos += radix)
			{
				System.String leftAlignedHexStr = ("000000" + System.Convert.ToString(startPos, 16));
				// Keeping only the last four digits pads small offsets with zeros, so 16 becomes
				// "0010", and drops the higher digits once the offset reaches 0x10000.
				leftAlignedHexStr = leftAlignedHexStr.Substring(leftAlignedHexStr.Length - 4);
				System.String hexVals = "";
				System.String textVals = "";
				for (int rowOffset = 0; rowOffset < radix; rowOffset++)
				{
					if (startPos + rowOffset < dataLen)
					{
						int intVal = (sbyte)barr[startPos + rowOffset];
						hexVals = hexVals + toHex((byte)intVal).Trim();
						char c = (char)intVal;
						// Letters and digits appear as themselves in the text column; every other
						// byte shows as a dot.
						if (java.lang.Character.isLetterOrDigit(c))
							textVals = textVals + c;
						else
							textVals = textVals + ".";
					}
					else
					{
						// A short last row is padded with blanks so that its text column lines up
						// with the full rows.
						hexVals = hexVals + "  ";
						textVals = textVals + " ";
					}
					if ((((rowOffset + 1) % numBytesPerGroup) == 0))
						hexVals = hexVals + " ";
				}
				prefix = prefix + offset + leftAlignedHexStr + ": " + hexVals + groupOffset + textVals + m_NewLine;
			}
			return prefix;
		} static Convert()
		{
			// A static constructor runs before any static method of the class, so the tables and
			// the line separator are ready when a formatter is first called.
			m_NewLine = java.lang.System.getProperty("line.separator");
			m_HexTable = new System.String[]{"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f"};
			m_BinTable = new System.String[]{"0000", "0001", "0010", "0011", "0100", "0101", "0110", "0111", "1000", "1001", "1010", "1011", "1100", "1101", "1110", "1111"};
		}
	}

}
