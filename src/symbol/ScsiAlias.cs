/*
 * Pairs an I/O interface type with an iSCSI alias. The alias is written and read only when the
 * type's value is 5. Encoding puts the type and, for 5, the alias inside a length-prefixed body.
 * Decoding reads the type, reads the alias only for 5, and then skips to the body's end, so bytes
 * it does not read are passed over. The public constructors create both members, and encoding
 * needs them to be non-null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class ScsiAlias : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int val = xdros.prepareLength();
			ioInterfaceType.xdrEncode(xdros);
			// For any other value the in-memory iscsiAlias is not written, so it does not survive
			// a round trip.
			if (ioInterfaceType.getValue() == 5)
			{
				iscsiAlias.xdrEncode(xdros);
			}
			xdros.setLength(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScsiAlias()
		{
			ioInterfaceType = new devmgr.versioned.symbol.IOInterfaceType();
			iscsiAlias = new devmgr.versioned.symbol.IscsiAlias();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// End position is the length read plus the position just after it; a prefix of 8 read
			// ending at 200 gives an end at 208.
			int num = xdris.getInt() + xdris.getPosition();
			ioInterfaceType.xdrDecode(xdris);
			// For any value other than 5, iscsiAlias keeps whatever it held before this call.
			if (ioInterfaceType.getValue() == 5)
			{
				iscsiAlias.xdrDecode(xdris);
			}
			// Unread bytes after the type, as can happen for values other than 5, are skipped so
			// the stream stops at this record's end.
			xdris.skip(num - xdris.getPosition());
		}

		/// <summary>
		/// Copies the source's member objects rather than sharing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ScsiAlias(devmgr.versioned.symbol.ScsiAlias sa)
		{
			ioInterfaceType = new devmgr.versioned.symbol.IOInterfaceType();
			iscsiAlias = new devmgr.versioned.symbol.IscsiAlias();
			ioInterfaceType = new devmgr.versioned.symbol.IOInterfaceType(sa.ioInterfaceType);
			// Both members are rebuilt through their own copy constructors, replacing the fresh
			// objects made just above.
			iscsiAlias = new devmgr.versioned.symbol.IscsiAlias(sa.iscsiAlias);
		}

		public virtual devmgr.versioned.symbol.IOInterfaceType getIoInterfaceType()
		{
			return ioInterfaceType;
		}

		public virtual void setIoInterfaceType(devmgr.versioned.symbol.IOInterfaceType ioit)
		{
			ioInterfaceType = ioit;
		}

		public virtual devmgr.versioned.symbol.IscsiAlias getIscsiAlias()
		{
			return iscsiAlias;
		}

		public virtual void setIscsiAlias(devmgr.versioned.symbol.IscsiAlias ia)
		{
			// Setting an alias has no effect on the wire unless the interface type's value is 5.
			iscsiAlias = ia;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[IKVM.Attributes.HideFromJava]
		protected ScsiAlias(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private devmgr.versioned.symbol.IOInterfaceType ioInterfaceType;

		private devmgr.versioned.symbol.IscsiAlias iscsiAlias;

		private const long serialVersionUID = 1L;
	}
}
