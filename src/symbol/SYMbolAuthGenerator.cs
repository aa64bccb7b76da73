/*
 * Builds RPC authentication data. getInitialAuthData encodes the client IPv4 address, array
 * identifier, configuration generation and a zero-filled digest into an opaque. getFinalAuthData
 * later overwrites the last 20 bytes of that opaque with a keyed SHA digest of the message. The
 * password and generation must be set before the auth data is built, because each build reads
 * their current values.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Internal;
using ikvm.runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new System.String[]{"devmgr.versioned.jrpc.RPCAuthGenerator"})]
	public class SYMbolAuthGenerator:System.Object, devmgr.versioned.jrpc.RPCAuthGenerator
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public SYMbolAuthGenerator(java.net.InetAddress ia, SAIdentifier sai)
		{
			byte[] ipaddr = ia.getAddress();
			for (int j = 0; j < 4; j++)
			{
				m_ClientIp = (m_ClientIp << 8) + ipaddr[j];
			}
			
			m_ArrayId = sai;
			m_Password = new byte[0];
			m_ConfigGeneration = 0;
			
			try
			{
				m_Sha = java.security.MessageDigest.getInstance("SHA");
			}
			catch (System.Exception)
			{
				// Failing to obtain the SHA digest becomes an RPCError, so a constructed generator
				// always has m_Sha set.
				throw new devmgr.versioned.jrpc.RPCError("AUTH_ALGORITHM");
			}
		}
		
		public virtual void  setConfigGeneration(long l)
		{
			m_ConfigGeneration = l;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  setPassword(System.String str)
		{
			m_Password = UnicodeTranslator.getBytes(str);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual devmgr.versioned.jrpc.RPCOpaqueAuth getInitialAuthData()
		{
			devmgr.versioned.jrpc.RPCAuthType auth = new devmgr.versioned.jrpc.RPCAuthType();
			devmgr.versioned.jrpc.RPCOpaqueAuth oa = new devmgr.versioned.jrpc.RPCOpaqueAuth();
			SYMbolAuthentication sa = new SYMbolAuthentication();
			devmgr.versioned.jrpc.XDROutputStream xdros = new devmgr.versioned.jrpc.XDROutputStream();
			
			sa.setClientIp(m_ClientIp);
			sa.setArrayId(m_ArrayId);
			sa.setConfigGeneration(m_ConfigGeneration);
			// Zero bytes reserve DIGEST_LENGTH places in the encoding until getFinalAuthData
			// writes the real digest.
			sa.setDigest(new byte[DIGEST_LENGTH]);
			
			sa.xdrEncode(xdros);
			
			devmgr.versioned.jrpc.XDRMessageIOV iovec = xdros.getMessage();
			int size = iovec.getMessageSize();
			oa.setInfo(new byte[size]);
			iovec.copyData(oa.getInfo());
			
			auth.setValue(unchecked((int) 0xAABBCC01));
			oa.setType(auth);
			
			return oa;
		}
		
		// Synchronized because every call resets and reuses the single shared m_Sha instance.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual devmgr.versioned.jrpc.RPCOpaqueAuth getFinalAuthData(devmgr.versioned.jrpc.RPCOpaqueAuth rpcoa, devmgr.versioned.jrpc.XDRMessageIOV xdrmiov)
		{
			int limit = xdrmiov.getMessageSize();
			
			int len = 0;
			int i = 0;
			
			m_Sha.reset();
			m_Sha.update(m_Password);
			
			while (len < limit)
			{
				byte[] buffer = xdrmiov.getBuffer(i);
				// Hashes at most limit bytes across the buffers; with a limit of 100 and 64-byte
				// buffers it takes 64, then 36.
				int buf_len = (System.Math.Min((int) buffer.Length, limit - len));
				m_Sha.update(buffer, 0, buf_len);
				i ++;
				len += buf_len;
			}
			
			byte[] digest = m_Sha.digest();
			
			// The digest is computed twice: SHA of password plus message, then SHA of password
			// plus that first digest.
			m_Sha.reset();
			m_Sha.update(m_Password);
			m_Sha.update(digest);
			digest = m_Sha.digest();
			
			// The digest lands in the final 20 bytes of the info array; SHA output is 20 bytes,
			// which matches DIGEST_LENGTH.
			int congen_len = rpcoa.getInfo().Length - DIGEST_LENGTH;
			
			java.lang.System.arraycopy(digest, 0, rpcoa.getInfo(), congen_len, DIGEST_LENGTH);
			
			return rpcoa;
		}
		
		private int m_ClientIp;
		private SAIdentifier m_ArrayId;
		private byte[] m_Password;
		private long m_ConfigGeneration;
		private java.security.MessageDigest m_Sha;
		
		private const int DIGEST_LENGTH = 20;
	}
}
