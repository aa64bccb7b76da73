/*
 * Holds one interface reference and fourteen long values for that interface, and moves them
 * through an XDR stream and through .NET serialization. xdrEncode writes a length-prefixed record
 * with the reference first and the longs in a fixed order. xdrDecode reads that same order back
 * and stops at the record's end, so both methods must list the fields identically. The public
 * constructors assign interfaceRef before either method calls into it.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ikvm.@internal;
namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile("IbInterfaceStatistics.java")]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable()]
	public class IbInterfaceStatistics : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Starts with an empty InterfaceRef so xdrDecode can decode into it in place; every long
		// field starts at zero.
		public IbInterfaceStatistics()
		{
			interfaceRef = new devmgr.versioned.symbol.InterfaceRef();
		}
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Reserves a slot for the record length before any field is written; setLength fills
			// it at the end, and that length is what lets xdrDecode find the record's end and skip
			// fields it does not read.
			int __resizePosition = xdros.prepareLength();
			(interfaceRef).xdrEncode(xdros);
			// The fourteen longs follow in this exact order; xdrDecode reads them by position, so
			// reordering, inserting or removing one here without the same change there shifts
			// every later value.
			xdros.putLong(symbolErrors);
			xdros.putLong(recoveredLinkErrors);
			xdros.putLong(unrecoveredLinkErrors);
			xdros.putLong(rxPacketErrors);
			xdros.putLong(rxEbpDelimitedPackets);
			xdros.putLong(txPortDownPacketDiscards);
			xdros.putLong(txConstraintErrorPacketDiscards);
			xdros.putLong(rxConstraintErrorPacketDiscards);
			xdros.putLong(rxSubnetManagementDroppedPackets);
			xdros.putLong(txTotalBytes);
			xdros.putLong(rxTotalBytes);
			xdros.putLong(txTotalPackets);
			xdros.putLong(rxTotalPackets);
			xdros.putLong(txWaitTime);
			// Patches the reserved slot with the record size; it must come after the last put, or
			// the stored length would not cover every field.
			xdros.setLength(__resizePosition);
		}
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The stored length counts the bytes after the length word, so adding the position
			// reached after reading it gives the absolute end offset; for example, length 120 read
			// ending at position 8 gives an end of 128.
			int __len = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the position is before the end, so a shorter record
			// keeps the remaining fields at their current values; a record holding only
			// interfaceRef and symbolErrors leaves recoveredLinkErrors through txWaitTime
			// untouched.
			if (xdris.getPosition() < __len)
			{
				(interfaceRef).xdrDecode(xdris);
			}
			if (xdris.getPosition() < __len)
			{
				symbolErrors = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				recoveredLinkErrors = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				unrecoveredLinkErrors = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				rxPacketErrors = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				rxEbpDelimitedPackets = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				txPortDownPacketDiscards = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				txConstraintErrorPacketDiscards = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				rxConstraintErrorPacketDiscards = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				rxSubnetManagementDroppedPackets = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				txTotalBytes = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				rxTotalBytes = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				txTotalPackets = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				rxTotalPackets = xdris.getLong();
			}
			if (xdris.getPosition() < __len)
			{
				txWaitTime = xdris.getLong();
			}
			// Skips any bytes left after the last field read, such as fields appended by a newer
			// sender, so the stream stops exactly at this record's end for whatever is decoded
			// next.
			xdris.skip(__len - xdris.getPosition());
		}
		// Copy constructor; the interface reference is duplicated through its own copy constructor,
		// not shared with the source.
		public IbInterfaceStatistics(devmgr.versioned.symbol.IbInterfaceStatistics iis)
		{
			interfaceRef = new devmgr.versioned.symbol.InterfaceRef();
			interfaceRef = new devmgr.versioned.symbol.InterfaceRef(iis.interfaceRef);
			symbolErrors = iis.symbolErrors;
			recoveredLinkErrors = iis.recoveredLinkErrors;
			unrecoveredLinkErrors = iis.unrecoveredLinkErrors;
			rxPacketErrors = iis.rxPacketErrors;
			rxEbpDelimitedPackets = iis.rxEbpDelimitedPackets;
			txPortDownPacketDiscards = iis.txPortDownPacketDiscards;
			txConstraintErrorPacketDiscards = iis.txConstraintErrorPacketDiscards;
			rxConstraintErrorPacketDiscards = iis.rxConstraintErrorPacketDiscards;
			rxSubnetManagementDroppedPackets = iis.rxSubnetManagementDroppedPackets;
			txTotalBytes = iis.txTotalBytes;
			rxTotalBytes = iis.rxTotalBytes;
			txTotalPackets = iis.txTotalPackets;
			rxTotalPackets = iis.rxTotalPackets;
			txWaitTime = iis.txWaitTime;
		}

		// Lets the object be passed where a java.io.Serializable is expected, through the
		// Serializable.Cast helper.
		public static implicit operator global::java.io.Serializable(IbInterfaceStatistics o)
		{
			return global::java.io.Serializable.Cast(o);
		}
		
		// Returns the held object itself, not a copy, so changes made through it show up in this
		// record and in its next encoding.
		public virtual InterfaceRef getInterfaceRef()
		{
			return interfaceRef;
		}
		// Stores the given reference as is; xdrEncode and xdrDecode call into interfaceRef
		// directly, so it must be non-null before either runs.
		public virtual void  setInterfaceRef(InterfaceRef ir)
		{
			interfaceRef = ir;
		}
		public virtual long getSymbolErrors()
		{
			return symbolErrors;
		}
		public virtual void  setSymbolErrors(long l)
		{
			symbolErrors = l;
		}
		public virtual long getRecoveredLinkErrors()
		{
			return recoveredLinkErrors;
		}
		public virtual void  setRecoveredLinkErrors(long l)
		{
			recoveredLinkErrors = l;
		}
		public virtual long getUnrecoveredLinkErrors()
		{
			return unrecoveredLinkErrors;
		}
		public virtual void  setUnrecoveredLinkErrors(long l)
		{
			unrecoveredLinkErrors = l;
		}
		public virtual long getRxPacketErrors()
		{
			return rxPacketErrors;
		}
		public virtual void  setRxPacketErrors(long l)
		{
			rxPacketErrors = l;
		}
		public virtual long getRxEbpDelimitedPackets()
		{
			return rxEbpDelimitedPackets;
		}
		public virtual void  setRxEbpDelimitedPackets(long l)
		{
			rxEbpDelimitedPackets = l;
		}
		public virtual long getTxPortDownPacketDiscards()
		{
			return txPortDownPacketDiscards;
		}
		public virtual void  setTxPortDownPacketDiscards(long l)
		{
			txPortDownPacketDiscards = l;
		}
		public virtual long getTxConstraintErrorPacketDiscards()
		{
			return txConstraintErrorPacketDiscards;
		}
		public virtual void  setTxConstraintErrorPacketDiscards(long l)
		{
			txConstraintErrorPacketDiscards = l;
		}
		public virtual long getRxConstraintErrorPacketDiscards()
		{
			return rxConstraintErrorPacketDiscards;
		}
		public virtual void  setRxConstraintErrorPacketDiscards(long l)
		{
			rxConstraintErrorPacketDiscards = l;
		}
		public virtual long getRxSubnetManagementDroppedPackets()
		{
			return rxSubnetManagementDroppedPackets;
		}
		public virtual void  setRxSubnetManagementDroppedPackets(long l)
		{
			rxSubnetManagementDroppedPackets = l;
		}
		public virtual long getTxTotalBytes()
		{
			return txTotalBytes;
		}
		public virtual void  setTxTotalBytes(long l)
		{
			txTotalBytes = l;
		}
		public virtual long getRxTotalBytes()
		{
			return rxTotalBytes;
		}
		public virtual void  setRxTotalBytes(long l)
		{
			rxTotalBytes = l;
		}
		public virtual long getTxTotalPackets()
		{
			return txTotalPackets;
		}
		public virtual void  setTxTotalPackets(long l)
		{
			txTotalPackets = l;
		}
		public virtual long getRxTotalPackets()
		{
			return rxTotalPackets;
		}
		public virtual void  setRxTotalPackets(long l)
		{
			rxTotalPackets = l;
		}
		public virtual long getTxWaitTime()
		{
			return txWaitTime;
		}
		public virtual void  setTxWaitTime(long l)
		{
			txWaitTime = l;
		}
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		// Explicit ISerializable entry point; it forwards to the protected virtual method so a
		// subclass can override what gets written.
		void  System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		// Deserialization constructor paired with GetObjectData; it fills the fields through
		// ikvm's Serialization.readObject and does not run the default constructor's
		// initialisation.
		protected IbInterfaceStatistics(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private InterfaceRef interfaceRef;
		private long symbolErrors;
		
		private long recoveredLinkErrors;
		
		private long unrecoveredLinkErrors;
		
		private long rxPacketErrors;
		
		private long rxEbpDelimitedPackets;
		
		private long txPortDownPacketDiscards;
		
		private long txConstraintErrorPacketDiscards;
		
		private long rxConstraintErrorPacketDiscards;
		
		private long rxSubnetManagementDroppedPackets;
		
		private long txTotalBytes;
		
		private long rxTotalBytes;
		
		private long txTotalPackets;
		
		private long rxTotalPackets;
		
		private long txWaitTime;
		
		private const long serialVersionUID = 1L;
	}
}
