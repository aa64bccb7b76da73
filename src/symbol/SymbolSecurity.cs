/*
 * Turns a passphrase into an AES key-wrapped blob. The wrapping key is derived from a key id or,
 * when no key id is given, from the world wide name of _managementSAID.
 */
namespace devmgr.versioned.symbol
{
    using System.Runtime.CompilerServices;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::java.lang;
    using global::java.security;
    using global::javax.crypto;
    using global::javax.crypto.spec;
    
    [SourceFile(null)]
    public sealed class SymbolSecurity : global::java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SymbolSecurity()
        {
        }
        
        [Throws(new string[] {"java.security.GeneralSecurityException", "java.io.UnsupportedEncodingException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] encryptFDEPassPhrase(string _passphrase, string _opt_keyid, SAIdentifier _managementSAID)
        {
            MessageDigest digest = MessageDigest.getInstance("SHA-256");
            byte[] unwrapped_digest;
            // A null or empty key id falls back to the world wide name; otherwise the id's
            // UTF-16BE bytes are hashed.
            if (_opt_keyid == null || String.instancehelper_length(_opt_keyid) <= 0)
            {
                unwrapped_digest = _managementSAID.getWorldWideName();
            }
            else
            {
                unwrapped_digest = String.instancehelper_getBytes(_opt_keyid, "UTF-16BE");
            }
            // SHA-256 gives 32 bytes and only the first 16 are kept, making an AES-128
            // key-encryption key. digest() resets the MessageDigest, so the same instance can be
            // reused below.
            byte[] kek = digest.digest(unwrapped_digest);
            byte[] key_ = new byte[16];
            ByteCodeHelper.arraycopy_primitive_1(kek, 0, key_, 0, 16);
            
            // Uses UTF-8 explicitly, so the bytes do not depend on the host's encoding.
            byte[] passbytes = digest.digest(String.instancehelper_getBytes(_passphrase, "UTF-8"));
            SecretKeySpec passkeyspec = new SecretKeySpec(passbytes, "AES");
            SecretKeySpec kekkeyspec = new SecretKeySpec(key_, "AES");
            Cipher cipher = Cipher.getInstance("AESWrap");
            cipher.init(Cipher.WRAP_MODE, kekkeyspec);
            // AESWrap wraps the 32-byte passphrase hash into 40 bytes, because key wrap adds 8
            // bytes to its input.
            return cipher.wrap(passkeyspec);
        }
    }
}
