using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class VolumeListReturned : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private ReturnCode retCode;

		private VolumeResponse[] volumeListResponse;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			retCode.xdrEncode(xdros);
			// A null array encodes as count 0, so a decoded copy holds an empty array rather than
			// null.
			int count = ((volumeListResponse != null) ? volumeListResponse.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				volumeListResponse[i].xdrEncode(xdros);
			}
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// Each guard stops decoding at the record boundary. A record that holds only the
			// return code leaves the array unchanged.
			if (xdris.getPosition() < end)
			{
				retCode.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// With end 100 and the position 96, only counts 0 through 4 pass. A negative or
				// larger count throws IOException.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new global::java.io.IOException("Invalid element count in XDR record: " + count);
				}
				volumeListResponse = new VolumeResponse[count];
				for (int i = 0; i < count; i++)
				{
					// Each slot gets a new VolumeResponse before decoding, since xdrDecode writes
					// into an existing object.
					volumeListResponse[i] = new VolumeResponse();
					volumeListResponse[i].xdrDecode(xdris);
				}
			}
			xdris.skip(end - xdris.getPosition());
		}

		public virtual ReturnCode getRetCode()
		{
			return retCode;
		}

		public virtual void setRetCode(ReturnCode rc)
		{
			retCode = rc;
		}

		public virtual VolumeResponse[] getVolumeListResponse()
		{
			return volumeListResponse;
		}

		public virtual void setVolumeListResponse(VolumeResponse[] vrarr)
		{
			volumeListResponse = vrarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeListReturned()
			: base()
		{
			// The response array stays null until it is set or decoded.
			retCode = new ReturnCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VolumeListReturned(VolumeListReturned vlr)
			: base()
		{
			retCode = new ReturnCode();
			// Copies retCode; the array is shared with the source, so changes to its elements show
			// in both.
			retCode = new ReturnCode(vlr.retCode);
			volumeListResponse = vlr.volumeListResponse;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		[HideFromJava]
		[MethodImpl(MethodImplOptions.NoInlining)]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected VolumeListReturned(SerializationInfo info, StreamingContext context)
			: base()
		{
			Serialization.readObject(this, info);
		}
	}
}
