/*
 * InterconnectCRU holds one component record and moves it to and from an XDR stream. The record
 * carries a reference, status, location, a manufacturer date, four vendor or type strings, a ready
 * flag, an attributes object and a repair policy. Encode and decode share one field order that
 * differs from the declaration order: the scalar and string fields come right after the location,
 * and the attributes and repair policy come last. Decoding is bounded by the record's length
 * prefix, so missing trailing fields keep their prior values and unknown trailing bytes are
 * skipped. Copies and accessors share references, and .NET serialization is passed to the IKVM
 * helpers.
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
	public class InterconnectCRU : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants_, java.io.Serializable.__Interface, ISerializable
	{
		private global::devmgr.versioned.symbol.ComponentRef interconnectCRURef;

		private global::devmgr.versioned.symbol.InterconnectCRUStatus status;

		private global::devmgr.versioned.symbol.Location physicalLocation;

		private global::devmgr.versioned.symbol.RTRAttributes rtrAttributes;

		private global::devmgr.versioned.symbol.RepairPolicy repairPolicy;

		// Carried on the wire as a long and never interpreted here; a new instance holds 0 until
		// it is set or decoded.
		private long manufacturerDate;

		// The four string fields start out null because the default constructor sets only the
		// object-valued fields.
		private string vendorName;

		private string vendorPN;

		private string vendorSN;

		private string fruType;

		private bool readyToRemove;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Takes the place of the length slot, which setLength fills in after the last field so
			// the decoder knows the record's extent.
			int position = xdros.prepareLength();
			interconnectCRURef.xdrEncode(xdros);
			status.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			// The scalar and string fields go out before rtrAttributes and repairPolicy even
			// though those two are declared first; xdrDecode must read in this exact order.
			xdros.putLong(manufacturerDate);
			xdros.putString(vendorName);
			xdros.putString(vendorPN);
			xdros.putString(vendorSN);
			xdros.putString(fruType);
			xdros.putBoolean(readyToRemove);
			rtrAttributes.xdrEncode(xdros);
			repairPolicy.xdrEncode(xdros);
			xdros.setLength(position);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InterconnectCRU()
		{
			interconnectCRURef = new global::devmgr.versioned.symbol.ComponentRef();
			status = new global::devmgr.versioned.symbol.InterconnectCRUStatus();
			physicalLocation = new global::devmgr.versioned.symbol.Location();
			rtrAttributes = new global::devmgr.versioned.symbol.RTRAttributes();
			repairPolicy = new global::devmgr.versioned.symbol.RepairPolicy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end is the position after the length word plus the length read, e.g. a length of 64
			// with the length word ending at 200 gives 264.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				interconnectCRURef.xdrDecode(xdris);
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
			// A record that ends after readyToRemove leaves rtrAttributes and repairPolicy as the
			// constructor built them, because of these bounds checks.
			if (xdris.getPosition() < end)
			{
				rtrAttributes.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				repairPolicy.xdrDecode(xdris);
			}
			// Skips whatever the record holds beyond the known fields so the next read starts
			// after this record.
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InterconnectCRU(global::devmgr.versioned.symbol.InterconnectCRU icru)
			: this()
		{
			// The nested objects are shared with icru rather than cloned, so a change made through
			// either instance shows in both. The long, bool and string values are copied as values
			// or immutable references.
			interconnectCRURef = icru.interconnectCRURef;
			status = icru.status;
			physicalLocation = icru.physicalLocation;
			manufacturerDate = icru.manufacturerDate;
			vendorName = icru.vendorName;
			vendorPN = icru.vendorPN;
			vendorSN = icru.vendorSN;
			fruType = icru.fruType;
			readyToRemove = icru.readyToRemove;
			rtrAttributes = icru.rtrAttributes;
			repairPolicy = icru.repairPolicy;
		}

		public virtual global::devmgr.versioned.symbol.ComponentRef getInterconnectCRURef()
		{
			return interconnectCRURef;
		}

		public virtual void setInterconnectCRURef(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			interconnectCRURef = cr;
		}

		public virtual global::devmgr.versioned.symbol.InterconnectCRUStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(global::devmgr.versioned.symbol.InterconnectCRUStatus icrus)
		{
			status = icrus;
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
		protected InterconnectCRU(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
