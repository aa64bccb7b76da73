/*
 * Carries an array of IOInterfaceTypeData over XDR as a length-prefixed body: an element count,
 * then each element's own encoding. Decoding checks the count against what remains of the body,
 * then builds a fresh element for each slot and decodes into it. The accessors and the copy
 * constructor share the array reference rather than copying it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;
using ikvm.@internal;

using java.io;
using java.lang;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class IOInterfaceTypeDataList : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private IOInterfaceTypeData[] interfaces;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IOInterfaceTypeDataList()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IOInterfaceTypeDataList(IOInterfaceTypeDataList ioitdl)
		{
			interfaces = ioitdl.interfaces;
		}

		public virtual IOInterfaceTypeData[] getInterfaces()
		{
			return interfaces;
		}

		public virtual void setInterfaces(IOInterfaceTypeData[] iarr)
		{
			interfaces = iarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int length = xdros.prepareLength();
			// A null array is written as count 0, so it decodes back as an empty array, not null.
			int num = ((interfaces != null) ? interfaces.Length : 0);
			xdros.putInt(num);
			for (int i = 0; i < num; i++)
			{
				interfaces[i].xdrEncode(xdros);
			}
			xdros.setLength(length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// End of the body as an absolute position. A zero length leaves interfaces untouched
			// and skips nothing.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				int num2 = xdris.getInt();
				// Rejects a negative count, or one larger than what remains of the body, before
				// allocating. A corrupt count such as 1,000,000 inside a 40-byte body therefore
				// raises XDR_BAD_LENGTH instead of sizing a huge array.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new RPCError(RPCError.XDR_BAD_LENGTH);
				}
				interfaces = new IOInterfaceTypeData[num2];
				for (int i = 0; i < num2; i++)
				{
					interfaces[i] = new IOInterfaceTypeData();
					interfaces[i].xdrDecode(xdris);
				}
			}
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator Serializable(IOInterfaceTypeDataList obj)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected IOInterfaceTypeDataList(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
