// Stand-in for the Java class library: javax.crypto.spec.SecretKeySpec, a holder of raw key bytes
// (the algorithm name is not kept: only javax.crypto.Cipher reads the key, as AES).
namespace javax.crypto.spec
{
	public class SecretKeySpec : java.lang.Object, java.security.Key
	{
		private readonly byte[] key;

		public SecretKeySpec(byte[] key, string algorithm)
		{
			this.key = (byte[])key.Clone();
		}

		public virtual byte[] getEncoded() => (byte[])key.Clone();
	}
}
