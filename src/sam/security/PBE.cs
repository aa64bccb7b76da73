/*
 * Derives a DES key and starting chain value by repeatedly SHA-hashing barr1 and the first 8 bytes
 * of barr2. It then encrypts or decrypts whole arrays in CBC mode with padding. init must run
 * before crypt, because m_DesEngine is null until then. The engine keeps its chain value, so
 * consecutive crypt calls continue one chain.
 */
using System;
using System.Runtime.CompilerServices;
using security = java.security;

namespace devmgr.versioned.sam.security
{
	[IKVM.Attributes.SourceFileAttribute(null)]
	public class PBE : java.lang.Object
	{
		private DESWithCBC m_DesEngine;
		private bool m_Encrypting;
		private const int BLOCK_SIZE = 8;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PBE() : base()
		{
			this.m_DesEngine = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.NoSuchAlgorithmException" })]
		public virtual void init(bool bool_Renamed, byte[] barr1, byte[] barr2, int i)
		{
			int flag = bool_Renamed?1:0;
			security::MessageDigest messagedigest = security::MessageDigest.getInstance("SHA");
			m_Encrypting = flag != 0;
			messagedigest.update(barr1);
			messagedigest.update(barr2, 0, 8);
			// digest() resets the engine, so each pass hashes only the previous digest; when i is
			// 1 or less, the key comes from the single first hash.
			for (int j = 1; j < i; j++)
			{
				byte[] barr3 = messagedigest.digest();
				messagedigest.update(barr3);
			}
			byte[] barr4 = messagedigest.digest();
			byte[] barr5 = new byte[8];
			byte[] barr6 = new byte[8];
			// The key is the first 8 digest bytes and the chain value is the last 8; with SHA's
			// 20-byte digest these are bytes 0–7 and 12–19.
			java.lang.System.arraycopy(barr4, 0, barr5, 0, 8);
			java.lang.System.arraycopy(barr4, barr4.Length - 8, barr6, 0, 8);
			DESWithCBC.df();
			this.m_DesEngine = new DESWithCBC(barr5, flag != 0, barr6);
			return ;
		}

		[MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidParameterException" })]
		public virtual byte[] crypt(byte[] barr)
		{
			int i = 0;
			int j = 0;
			byte[] barr2 = new byte[8];
			byte[] barr3 = new byte[8];
			if (!(m_Encrypting))
			{
				if (barr.Length % 8 != 0 || barr.Length == 0)
				{
					throw new security::InvalidParameterException("Invalid input buffer size");
				}
			}
			int k;
			if (m_Encrypting)
			{
				// Always adds 1 to 8 bytes: 13 bytes become 16, and 16 bytes become 24, a full
				// block of padding.
				k = barr.Length + (8 - barr.Length % 8);
			}
			else
			{
				k = barr.Length;
			}
			byte[] barr4 = new byte[k];
			while (barr.Length - i >= 8)
			{
				java.lang.System.arraycopy(barr, i, barr2, 0, 8);
				this.m_DesEngine.crypt(barr2, barr3);
				java.lang.System.arraycopy(barr3, 0, barr4, j, 8);
				i += 8;
				j += 8;
			}
			if (m_Encrypting)
			{
				// The pad byte equals the pad length: 13 input bytes leave 5 after the loop, so
				// three bytes of value 3 fill the block.
				int l = (sbyte)(8 - (barr.Length - i));
				java.lang.System.arraycopy(barr, i, barr2, 0, barr.Length - i);
				for (int i1 = barr.Length - i; i1 < 8; i1++)
				{
					barr2[i1] = (byte)l;
				}
				this.m_DesEngine.crypt(barr2, barr3);
				java.lang.System.arraycopy(barr3, 0, barr4, j, 8);
			}
			else
			{
				// The last byte gives the pad length, and the bytes before it must match it; a
				// trailing 3,3,3 strips three bytes.
				int j1 = (sbyte)barr4[barr4.Length - 1];
				if (j1 < 1 || j1 > 8)
				{
					throw new security::InvalidParameterException("Invalid pad value in input");
				}
				for (int k1 = 1; k1 < j1; k1++)
				{
					if ((sbyte)barr4[barr4.Length - 1 - k1] != j1)
					{
						throw new security::InvalidParameterException("Mismatched pad bytes in input");
					}
				}
				byte[] barr5 = new byte[barr4.Length - j1];
				java.lang.System.arraycopy(barr4, 0, barr5, 0, barr5.Length);
				barr4 = barr5;
			}
			return barr4;
		}
	}
}
