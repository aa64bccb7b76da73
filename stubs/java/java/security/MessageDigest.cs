// Stand-in for the Java class library: java.security.MessageDigest and Key, handing on to
// System.Security.Cryptography.IncrementalHash.
using System.Security.Cryptography;

namespace java.security
{
	public interface Key
	{
		byte[] getEncoded();
	}

	public class MessageDigest : java.lang.Object
	{
		private readonly IncrementalHash hash;

		private MessageDigest(HashAlgorithmName name) => hash = IncrementalHash.CreateHash(name);

		public static MessageDigest getInstance(string algorithm)
		{
			// Only SHA-1 and SHA-256 exist here; Java's MD5, SHA-384 and SHA-512 throw
			// NoSuchAlgorithmException.
			switch (algorithm.ToUpperInvariant())
			{
				case "SHA": case "SHA-1": case "SHA1": return new MessageDigest(HashAlgorithmName.SHA1);
				case "SHA-256": return new MessageDigest(HashAlgorithmName.SHA256);
			}
			throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
		}

		public virtual void update(byte[] input) => hash.AppendData(input);

		public virtual void update(byte[] input, int offset, int len) => hash.AppendData(input, offset, len);

		public virtual byte[] digest() => hash.GetHashAndReset();

		public virtual byte[] digest(byte[] input)
		{
			update(input);
			return digest();
		}

		public virtual void reset() => hash.GetHashAndReset();
	}
}
