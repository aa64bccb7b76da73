/*
 * Groups a host board reference, an IOC profile and an array of service entries, and encodes them
 * in that order as one length-prefixed XDR record. xdrDecode reads the same order, stops at the
 * record's end and skips any unread bytes. Fields missing from a shorter record keep their current
 * values.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ikvm.@internal;
namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile("IbIocAttributes.java")]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable()]
	public class IbIocAttributes : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Pre-allocates the two nested objects so xdrDecode can decode into them; serviceEntries
		// stays null until it is set or decoded.
		public IbIocAttributes()
		{
			hostBoardRef = new devmgr.versioned.symbol.ComponentRef();
			iocProfile = new devmgr.versioned.symbol.IbIocProfile();
		}
		// Copy constructor; the board reference and profile are copied, but the service entry
		// array is shared with the source, not duplicated.
		public IbIocAttributes(devmgr.versioned.symbol.IbIocAttributes iia)
		{
			hostBoardRef = new devmgr.versioned.symbol.ComponentRef();
			iocProfile = new devmgr.versioned.symbol.IbIocProfile();
			hostBoardRef = new devmgr.versioned.symbol.ComponentRef(iia.hostBoardRef);
			iocProfile = new devmgr.versioned.symbol.IbIocProfile(iia.iocProfile);
			serviceEntries = iia.serviceEntries;
		}
		public virtual devmgr.versioned.symbol.ComponentRef getHostBoardRef()
		{
			return hostBoardRef;
		}
		public virtual void  setHostBoardRef(devmgr.versioned.symbol.ComponentRef cr)
		{
			hostBoardRef = cr;
		}
		public virtual devmgr.versioned.symbol.IbIocProfile getIocProfile()
		{
			return iocProfile;
		}
		public virtual void  setIocProfile(devmgr.versioned.symbol.IbIocProfile iip)
		{
			iocProfile = iip;
		}
		// Returns the stored array itself, so edits to its elements change this object and any
		// copy made from it, since the copy constructor shares the array.
		public virtual devmgr.versioned.symbol.IbServiceEntry[] getServiceEntries()
		{
			return serviceEntries;
		}
		public virtual void  setServiceEntries(devmgr.versioned.symbol.IbServiceEntry[] isearr)
		{
			serviceEntries = isearr;
		}
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int __resizePosition = xdros.prepareLength();
			(hostBoardRef).xdrEncode(xdros);
			(iocProfile).xdrEncode(xdros);
			// A null array is written as a count of zero, so after a round trip it comes back as
			// an empty array rather than null.
			int __len = ((serviceEntries == null)?0:serviceEntries.Length);
			xdros.putInt(__len);
			for (int __i = 0; __i < __len; __i++)
			{
				(serviceEntries)[__i].xdrEncode(xdros);
			}
			xdros.setLength(__resizePosition);
		}
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int __len = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < __len)
			{
				(hostBoardRef).xdrDecode(xdris);
			}
			if (xdris.getPosition() < __len)
			{
				(iocProfile).xdrDecode(xdris);
			}
			// If the record ends before this field, the previously held array is kept unchanged.
			if (xdris.getPosition() < __len)
			{
				int _len_serviceEntries = xdris.getInt();
				// Rejects a negative count, or one larger than the bytes left in the record,
				// before allocating; for example, with end 100 and position 60, a count of 50
				// exceeds 40 and throws an IOException.
				if (_len_serviceEntries < 0 || _len_serviceEntries > __len - xdris.getPosition())
				{
					throw new global::java.io.IOException("Invalid serviceEntries length: " + _len_serviceEntries);
				}
				// Replaces any earlier array, and each element is created fresh before it decodes
				// itself from the stream.
				serviceEntries = new devmgr.versioned.symbol.IbServiceEntry[_len_serviceEntries];
				for (int __i = 0; __i < _len_serviceEntries; __i++)
				{
					(serviceEntries)[__i] = new devmgr.versioned.symbol.IbServiceEntry();
					(serviceEntries)[__i].xdrDecode(xdris);
				}
			}
			xdris.skip(__len - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(IbIocAttributes o)
		{
			return global::java.io.Serializable.Cast(o);
		}
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void  System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		protected IbIocAttributes(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private ComponentRef hostBoardRef;
		private IbIocProfile iocProfile;
		private IbServiceEntry[] serviceEntries;
		private const long serialVersionUID = 1L;
	}
}
