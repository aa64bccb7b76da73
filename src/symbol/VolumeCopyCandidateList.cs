using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class VolumeCopyCandidateList : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private VolumeCopyCandidate[] volumeCopyCandidate;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// A null array is written as count 0, so after decoding the caller gets an empty array
			// rather than null.
			int count = ((volumeCopyCandidate != null) ? volumeCopyCandidate.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				volumeCopyCandidate[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// With a length word of 0, end equals the current position and neither guard passes.
			// The return code keeps its prior value, the array is not replaced, and skip(0)
			// follows.
			if (xdris.getPosition() < end)
			{
				returnCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// The count must lie between 0 and the bytes left. For example, with 8 bytes
				// remaining a count of 9 raises IOException before any allocation.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new global::java.io.IOException("Invalid element count in XDR record: " + count);
				}
				volumeCopyCandidate = new VolumeCopyCandidate[count];
				for (int i = 0; i < count; i++)
				{
					// A fresh element is created per slot because xdrDecode fills an existing
					// instance.
					volumeCopyCandidate[i] = new VolumeCopyCandidate();
					volumeCopyCandidate[i].xdrDecode(xdris);
				}
			}
			xdris.skip(end - xdris.getPosition());
		}

		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}

		public virtual VolumeCopyCandidate[] getVolumeCopyCandidate()
		{
			return volumeCopyCandidate;
		}

		public virtual void setVolumeCopyCandidate(VolumeCopyCandidate[] vccarr)
		{
			volumeCopyCandidate = vccarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCopyCandidateList()
			: base()
		{
			// The candidate array is left null here. getVolumeCopyCandidate returns null until it
			// is set or decoded.
			returnCode = new ReturnCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeCopyCandidateList(VolumeCopyCandidateList vccl)
			: base()
		{
			returnCode = new ReturnCode();
			// Copies the source's ReturnCode and shares its candidate array; the fresh ReturnCode
			// is discarded.
			returnCode = new ReturnCode(vccl.returnCode);
			volumeCopyCandidate = vccl.volumeCopyCandidate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected VolumeCopyCandidateList(SerializationInfo info, StreamingContext context)
			: base()
		{
			Serialization.readObject(this, info);
		}
	}
}
