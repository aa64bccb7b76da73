// Stand-in for the Java class library: javax.crypto.Cipher for "AESWrap", the RFC 3394 AES key
// wrap, written over System.Security.Cryptography.Aes in ECB mode (.NET has no RFC 3394).
using System.Security.Cryptography;

namespace javax.crypto
{
	public class Cipher : java.lang.Object
	{
		public const int WRAP_MODE = 3;

		private byte[] kek;

		private Cipher() { }

		public static Cipher getInstance(string transformation)
		{
			if (!string.Equals(transformation, "AESWrap", System.StringComparison.OrdinalIgnoreCase))
				throw new java.security.NoSuchAlgorithmException("Cannot find any provider supporting " + transformation);
			return new Cipher();
		}

		public void init(int opmode, java.security.Key key) => kek = key.getEncoded();

		public byte[] wrap(java.security.Key key)
		{
			byte[] p = key.getEncoded();
			int n = p.Length / 8;
			// r holds A (the default IV A6A6A6A6A6A6A6A6) followed by R[1..n].
			byte[] r = new byte[8 + p.Length], b = new byte[16];
			System.Array.Fill(r, (byte)0xA6, 0, 8);
			System.Array.Copy(p, 0, r, 8, p.Length);
			using Aes aes = Aes.Create();
			aes.Key = kek;
			for (int j = 0; j < 6; j++)
				for (int i = 1; i <= n; i++)
				{
					System.Array.Copy(r, 0, b, 0, 8);
					System.Array.Copy(r, 8 * i, b, 8, 8);
					b = aes.EncryptEcb(b, PaddingMode.None);
					long t = (long)n * j + i;
					for (int k = 0; k < 8; k++)
						b[7 - k] ^= (byte)(t >> (8 * k));
					System.Array.Copy(b, 0, r, 0, 8);
					System.Array.Copy(b, 8, r, 8 * i, 8);
				}
			return r;
		}
	}
}
