using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class UnconfiguredInitiatorsReturned : global::java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private ScsiNodeName[] unconfiguredInitiators;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			if (returnCode.getValue() == 1)
			{
				// A null array is sent as count 0, so null and empty look alike on the wire.
				// Decoding that count yields an empty array, not null.
				int count = ((unconfiguredInitiators != null) ? unconfiguredInitiators.Length : 0);
				xdros.putInt(count);
				for (int i = 0; i < count; i++)
				{
					unconfiguredInitiators[i].xdrEncode(xdros);
				}
			}
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1)
			{
				int count = xdris.getInt();
				// The count may not exceed the bytes left before end. With end 40 and the position
				// 30, a count of 11 throws IOException, while 10 is accepted.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new global::java.io.IOException("Invalid element count in XDR record: " + count);
				}
				unconfiguredInitiators = new ScsiNodeName[count];
				for (int i = 0; i < count; i++)
				{
					// Each element is created before its xdrDecode call, since decoding fills an
					// existing object.
					unconfiguredInitiators[i] = new ScsiNodeName();
					unconfiguredInitiators[i].xdrDecode(xdris);
				}
			}
			// Moves to end, so trailing bytes after the last element are passed over.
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

		public virtual ScsiNodeName[] getUnconfiguredInitiators()
		{
			return unconfiguredInitiators;
		}

		public virtual void setUnconfiguredInitiators(ScsiNodeName[] snnarr)
		{
			unconfiguredInitiators = snnarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UnconfiguredInitiatorsReturned()
			: base()
		{
			// Only the return code is allocated here. The array stays null until it is set or
			// decoded with a code of 1.
			returnCode = new ReturnCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UnconfiguredInitiatorsReturned(UnconfiguredInitiatorsReturned uir)
			: base()
		{
			returnCode = new ReturnCode();
			returnCode = new ReturnCode(uir.returnCode);
			unconfiguredInitiators = uir.unconfiguredInitiators;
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
		protected UnconfiguredInitiatorsReturned(SerializationInfo info, StreamingContext context)
			: base()
		{
			Serialization.readObject(this, info);
		}
	}
}
