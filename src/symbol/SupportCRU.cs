/*
 * SupportCRU holds one component record and moves it to and from an XDR stream. The record carries
 * a reference, status, location, a manufacturer date, vendor and type strings, a ready flag, an
 * attributes object, a counted array of component types, a type and a repair policy. Encode and
 * decode share one order, which puts the array after rtrAttributes and before type and
 * repairPolicy rather than in declaration order. Decoding is bounded by the record's length
 * prefix: fields past the end keep their prior values, and unknown trailing bytes are skipped.
 * Copies and accessors share references, and .NET serialization is passed to the IKVM helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using SYMbolAPIConstants_=devmgr.versioned.symbol.SYMbolAPIConstants;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[SourceFile(null)]
	public class SupportCRU : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants_, java.io.Serializable.__Interface, ISerializable
	{
		private global::devmgr.versioned.symbol.ComponentRef supportCRURef;

		private global::devmgr.versioned.symbol.SupportCRUStatus status;

		private global::devmgr.versioned.symbol.Location physicalLocation;

		private global::devmgr.versioned.symbol.RTRAttributes rtrAttributes;

		private global::devmgr.versioned.symbol.SupportCruType type;

		private global::devmgr.versioned.symbol.RepairPolicy repairPolicy;

		private long manufacturerDate;

		private string vendorName;

		private string vendorPN;

		private string vendorSN;

		private string fruType;

		private bool readyToRemove;

		// The default constructor does not allocate this array, so it stays null until it is set
		// or decoded. Encoding treats null the same as an empty array.
		private global::devmgr.versioned.symbol.ComponentType[] configuredComponents;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The position marks the length slot that setLength fills in after the repair policy,
			// giving xdrDecode the record's size.
			int position = xdros.prepareLength();
			supportCRURef.xdrEncode(xdros);
			status.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			// The scalar and string fields follow the location directly, ahead of rtrAttributes;
			// the order differs from the declarations, and xdrDecode must follow it exactly.
			xdros.putLong(manufacturerDate);
			xdros.putString(vendorName);
			xdros.putString(vendorPN);
			xdros.putString(vendorSN);
			xdros.putString(fruType);
			xdros.putBoolean(readyToRemove);
			rtrAttributes.xdrEncode(xdros);
			// A null array is written as a count of 0 with no elements, so a decoder gets an empty
			// array back, not null. A three-element array writes 3 and then each element in index
			// order.
			int count = ((configuredComponents != null) ? configuredComponents.Length : 0);
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Every element must be non-null here, because each element's own encoder is
				// called.
				configuredComponents[i].xdrEncode(xdros);
			}
			type.xdrEncode(xdros);
			repairPolicy.xdrEncode(xdros);
			xdros.setLength(position);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SupportCRU()
		{
			// Allocates the nested objects that encode and decode call into; configuredComponents
			// is left null and the strings stay null.
			supportCRURef = new global::devmgr.versioned.symbol.ComponentRef();
			status = new global::devmgr.versioned.symbol.SupportCRUStatus();
			physicalLocation = new global::devmgr.versioned.symbol.Location();
			rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes();
			type = new global::devmgr.versioned.symbol.SupportCruType();
			repairPolicy = new global::devmgr.versioned.symbol.RepairPolicy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end is the position after the length word plus the length read, e.g. a length of 80
			// with the length word ending at 40 gives 120.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				supportCRURef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				status.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				manufacturerDate = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				vendorName = xdris.getString();
			}
			if (xdris.getPosition() < end)
			{
				vendorPN = xdris.getString();
			}
			if (xdris.getPosition() < end)
			{
				vendorSN = xdris.getString();
			}
			if (xdris.getPosition() < end)
			{
				fruType = xdris.getString();
			}
			if (xdris.getPosition() < end)
			{
				readyToRemove = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				rtrAttributes.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				// The element count must fit in the remaining record bytes and sizes the array; a
				// negative count makes the allocation throw.
				int count = xdris.getInt();
				// With end at 120 and the position at 100 after the count, 20 bytes remain, so a
				// count of 25 throws while a count of 5 goes on.
				if (count > end - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("Element count exceeds record length");
				}
				// A fresh array replaces any previous one; a count of 0 gives an empty array, not
				// null.
				configuredComponents = new global::devmgr.versioned.symbol.ComponentType[count];
				for (int i = 0; i < count; i++)
				{
					// Each slot needs its own new instance before decoding, because the new array
					// holds only nulls.
					configuredComponents[i] = new global::devmgr.versioned.symbol.ComponentType();
					configuredComponents[i].xdrDecode(xdris);
				}
			}
			// If the record ends before the count, configuredComponents keeps its prior value
			// (null on a new instance), and type and repairPolicy are also left as they were.
			if (xdris.getPosition() < end)
			{
				type.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				repairPolicy.xdrDecode(xdris);
			}
			// Skips any bytes left after the last known field so the stream ends at the record's
			// end.
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SupportCRU(global::devmgr.versioned.symbol.SupportCRU scru)
			: this()
		{
			// Reference copy only: the array and the nested objects are shared with scru, so
			// writing into configuredComponents through one instance shows in the other.
			supportCRURef = scru.supportCRURef;
			status = scru.status;
			physicalLocation = scru.physicalLocation;
			manufacturerDate = scru.manufacturerDate;
			vendorName = scru.vendorName;
			vendorPN = scru.vendorPN;
			vendorSN = scru.vendorSN;
			fruType = scru.fruType;
			readyToRemove = scru.readyToRemove;
			rtrAttributes = scru.rtrAttributes;
			configuredComponents = scru.configuredComponents;
			type = scru.type;
			repairPolicy = scru.repairPolicy;
		}

		public virtual global::devmgr.versioned.symbol.ComponentRef getSupportCRURef()
		{
			return supportCRURef;
		}

		public virtual void setSupportCRURef(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			supportCRURef = cr;
		}

		public virtual global::devmgr.versioned.symbol.SupportCRUStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(global::devmgr.versioned.symbol.SupportCRUStatus scrus)
		{
			status = scrus;
		}

		public virtual global::devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			return physicalLocation;
		}

		public virtual void setPhysicalLocation(global::devmgr.versioned.symbol.Location l)
		{
			physicalLocation = l;
		}

		public virtual long getManufacturerDate()
		{
			return manufacturerDate;
		}

		public virtual void setManufacturerDate(long l)
		{
			manufacturerDate = l;
		}

		public virtual string getVendorName()
		{
			return vendorName;
		}

		public virtual void setVendorName(string str)
		{
			vendorName = str;
		}

		public virtual string getVendorPN()
		{
			return vendorPN;
		}

		public virtual void setVendorPN(string str)
		{
			vendorPN = str;
		}

		public virtual string getVendorSN()
		{
			return vendorSN;
		}

		public virtual void setVendorSN(string str)
		{
			vendorSN = str;
		}

		public virtual string getFruType()
		{
			return fruType;
		}

		public virtual void setFruType(string str)
		{
			fruType = str;
		}

		public virtual bool getReadyToRemove()
		{
			return readyToRemove;
		}

		public virtual void setReadyToRemove(bool b)
		{
			readyToRemove = b;
		}

		public virtual global::devmgr.versioned.symbol.RTRAttributes getRtrAttributes()
		{
			return rtrAttributes;
		}

		public virtual void setRtrAttributes(global::devmgr.versioned.symbol.RTRAttributes rtra)
		{
			rtrAttributes = rtra;
		}

		public virtual global::devmgr.versioned.symbol.ComponentType[] getConfiguredComponents()
		{
			return configuredComponents;
		}

		public virtual void setConfiguredComponents(global::devmgr.versioned.symbol.ComponentType[] ctarr)
		{
			configuredComponents = ctarr;
		}

		public virtual global::devmgr.versioned.symbol.SupportCruType getType()
		{
			return type;
		}

		public virtual void setType(global::devmgr.versioned.symbol.SupportCruType sct)
		{
			type = sct;
		}

		public virtual global::devmgr.versioned.symbol.RepairPolicy getRepairPolicy()
		{
			return repairPolicy;
		}

		public virtual void setRepairPolicy(global::devmgr.versioned.symbol.RepairPolicy rp)
		{
			repairPolicy = rp;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected SupportCRU(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
