/*
 * Carries the result of a volume-candidate query, an array of VolumeCandidate entries plus a
 * ReturnCode, in one length-framed body. On the wire the candidate count comes first, then each
 * candidate's own encoding, then the return code. xdrDecode reads them back in that order.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.io;
using java.net;
using java.util;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	[SourceFile((string) null)]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class VolumeCandidateList : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;
		private VolumeCandidate[] volumeCandidate;
		private const long serialVersionUID = 1L;
		
		// returnCode is created up front so that xdrEncode can call it on a fresh object.
		// volumeCandidate stays null until it is set or decoded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCandidateList()
		{
			returnCode = new ReturnCode();
		}
		
		// Shares vcl's array but copies its ReturnCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCandidateList(VolumeCandidateList vcl)
		{
			returnCode = new ReturnCode();
			volumeCandidate = vcl.volumeCandidate;
			returnCode = new ReturnCode(vcl.returnCode);
		}
		
		public virtual VolumeCandidate[] getVolumeCandidate()
		{
			return volumeCandidate;
		}
		
		public virtual void setVolumeCandidate(VolumeCandidate[] vcarr)
		{
			volumeCandidate = vcarr;
		}
		
		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}
		
		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int position = xdros.prepareLength();
			// A null array is sent as a count of 0, so after a round trip the receiver holds an
			// empty array, not null.
			int len = volumeCandidate != null ? volumeCandidate.Length : 0;
			xdros.putInt(len);
			for (int i = 0; i < len; i++)
			{
				volumeCandidate[i].xdrEncode(xdros);
			}
			returnCode.xdrEncode(xdros);
			xdros.setLength(position);
		}
		
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int len = xdris.getInt();
				// Rejects a negative count, or one larger than the number of 4-byte words left in
				// the body, before allocating. For example, with 40 bytes left a count of 10 is
				// accepted and 11 throws IllegalArgumentException.
				if (len < 0 || len > (num - xdris.getPosition()) / 4)
				{
					throw new IllegalArgumentException("Invalid volume candidate count: " + len);
				}
				volumeCandidate = new VolumeCandidate[len];
				for (int i = 0; i < len; i++)
				{
					volumeCandidate[i] = new VolumeCandidate();
					volumeCandidate[i].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < num)
			{
				// Skipped when the body ends after the candidates, which leaves the ReturnCode
				// from the constructor or an earlier decode in place.
				returnCode.xdrDecode(xdris);
			}
			xdris.skip(num - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected VolumeCandidateList(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
