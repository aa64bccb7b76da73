/*
 * Checks the cryptographic helpers against fixed answers: PBE round trips and its padded length,
 * DES against a known encrypt and decrypt pair, and two digest helpers against values rebuilt in
 * the test. PBE is set up through Pbe with a fixed salt, so the same password and count give the
 * same cipher text on each run.
 */
using System;
using System.Text;
using devmgr.versioned.sam.security;
using devmgr.versioned.symbol;
using Xunit;
using Convert = System.Convert;

public class SecurityTests
{
	private static readonly byte[] Salt = Convert.FromHexString("0102030405060708");

	private static PBE Pbe(bool encrypting, string password, int count)
	{
		var pbe = new PBE();
		pbe.init(encrypting, Encoding.UTF8.GetBytes(password), Salt, count);
		return pbe;
	}

	[Theory]
	[InlineData("Password123", "985b234d0bd639e88ba876f05be92bc2")]
	[InlineData("several blocks of plain text here", null)]
	[InlineData("sixteen bytes!!!", null)]
	public void PbeEncryptsAndDecryptsWithTheSamePasswordSaltAndCount(string text, string expected)
	{
		byte[] plain = Encoding.UTF8.GetBytes(text);
		byte[] cipher = Pbe(true, "secret", 5).crypt(plain);
		// The cipher text is padded to the next multiple of 8, with a full extra block when the
		// input is already aligned: 11 bytes give 16, 33 give 40, 16 give 24.
		Assert.Equal((plain.Length / 8 + 1) * 8, cipher.Length);
		if (expected != null)
			Assert.Equal(expected, Convert.ToHexStringLower(cipher));
		Assert.Equal(plain, Pbe(false, "secret", 5).crypt(cipher));
		byte[] other = null;
		// A wrong password either fails the padding check, leaving other null, or yields different
		// bytes; both pass the NotEqual.
		try { other = Pbe(false, "secreT", 5).crypt(cipher); } catch (java.security.InvalidParameterException) { }
		Assert.NotEqual(plain, other);
	}

	[Fact]
	public void PbeRejectsCipherTextNotAMultipleOfTheBlockSize()
	{
		// 12 bytes is not a whole number of 8-byte blocks.
		var e = Assert.Throws<java.security.InvalidParameterException>(() => Pbe(false, "secret", 5).crypt(new byte[12]));
		Assert.Equal("Invalid input buffer size", e.getMessage());
	}

	[Fact]
	public void DesMatchesTheKnownAnswerVector()
	{
		byte[] key = Convert.FromHexString("133457799BBCDFF1"), output = new byte[8];
		var des = new DES();
		des.setKey(key, true);
		des.crypt(Convert.FromHexString("0123456789ABCDEF"), output);
		Assert.Equal("85E813540F0AB405", Convert.ToHexString(output));
		// Decrypting the result with the same key must give back the original block.
		des.setKey(key, false);
		des.crypt(Convert.FromHexString("85E813540F0AB405"), output);
		Assert.Equal("0123456789ABCDEF", Convert.ToHexString(output));
	}

	// Expected values: RFC 3394 AES key wrap (default IV) of SHA-256(pass phrase) under
	// SHA-256(key id as UTF-16BE, else the array's world-wide name)[0..15], from a reference implementation.
	[Theory]
	[InlineData("KeyId1", "ee94e8f9b1c6c0caa0f06e7196ebfe46eb8c75e9bbaabfdb2a6906aa60c237ef820154e5f8109234")]
	[InlineData("", "68e2fed4752769520dc9587f7dcb8ac51a92e8541ac4441fcbc1f18648e3bc6ff9840322bf87191a")]
	public void EncryptFDEPassPhraseWrapsTheHashedPassPhrase(string keyId, string expected)
	{
		var said = new SAIdentifier();
		said.setWorldWideName(Convert.FromHexString("606162636465666768696a6b6c6d6e6f"));
		Assert.Equal(expected, Convert.ToHexStringLower(SymbolSecurity.encryptFDEPassPhrase("MyPassPhrase1", keyId, said)));
	}

	// Expected: SHA-1 of the password as UTF-16BE, then the record built here by hand: a length
	// prefix, the array id and volume WWN as length-prefixed opaques, the generation as 8 bytes.
	// A long WWN makes the encoding span more than one XDR buffer.
	[Theory]
	[InlineData(16)]
	[InlineData(1500)]
	public void EncodeRemoteAuthenticatorDigestsPasswordAndRecord(int wwnLength)
	{
		byte[] arrayWwn = Convert.FromHexString("606162636465666768696a6b6c6d6e6f"), volWwn = new byte[wwnLength];
		new Random(7).NextBytes(volWwn);
		var said = new SAIdentifier();
		said.setWorldWideName(arrayWwn);
		var record = new System.IO.MemoryStream();
		// Writes an int as 4 big-endian bytes, as XDR does.
		void Int(int v) => record.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
		// An XDR opaque: length, bytes, then zero padding to a multiple of 4 (both WWN lengths
		// here need none).
		void Opaque(byte[] b) { Int(b.Length); record.Write(b); record.Write(new byte[(4 - b.Length % 4) % 4]); }
		// The record's length prefix: 4 + 16 for the array WWN, 8 for the generation, 4 + padded
		// volume WWN, so 48 for 16 bytes and 1532 for 1500.
		Int(4 + arrayWwn.Length + 8 + 4 + (wwnLength + 3) / 4 * 4);
		Opaque(arrayWwn);
		// The 64-bit generation, high 4 bytes first.
		Int(0x01020304); Int(0x05060708);
		Opaque(volWwn);
		byte[] expected = System.Security.Cryptography.SHA1.HashData([.. Encoding.BigEndianUnicode.GetBytes("pässword"), .. record.ToArray()]);
		Assert.Equal(expected, SYMbolRVMAuthGen.encodeRemoteAuthenticator(said, "pässword", 0x0102030405060708L, volWwn));
		// Only the ä differs, so the digest must depend on how the password is encoded.
		Assert.NotEqual(expected, SYMbolRVMAuthGen.encodeRemoteAuthenticator(said, "password", 0x0102030405060708L, volWwn));
	}
}
