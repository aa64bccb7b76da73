/*
 * Pairs an IOInterfaceType tag with one object for each supported interface kind and encodes only
 * the object the tag selects. On the wire an item is a length word, the tag int, then the chosen
 * body; tags outside 1 to 6 have no body. Decoding reads the tag first, fills just the matching
 * field, and finally skips to the end given by the length word. Every field is filled by both
 * public constructors, so a new instance can be encoded or decoded at once.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class IOInterfaceTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private IOInterfaceType interfaceType;
		private FibreInterface fibre;
		private IbInterface ib;
		private IscsiInterface iscsi;
		private SasInterface sas;
		private SATAInterface sata;
		private SCSIInterface scsi;
		private const long serialVersionUID = 1L;
		public virtual IOInterfaceType getInterfaceType()
		{
			return interfaceType;
		}
		[IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The marker from prepareLength is handed to setLength after the body, so the length
			// word spans the tag and body that xdrDecode reads after it.
			int num = xdros.prepareLength();
			this.interfaceType.xdrEncode(xdros);
			// Cases 1 to 6 follow IOInterfaceType's IO_IF_SCSI through IO_IF_IB; a tag of 0
			// (IO_IF_NOT_IMPLEMENTED) or any other value falls through and writes just the tag.
			switch (this.interfaceType.getValue())
			{
			case 1:
				this.scsi.xdrEncode(xdros);
				break;
			case 2:
				this.fibre.xdrEncode(xdros);
				break;
			case 3:
				this.sata.xdrEncode(xdros);
				break;
			case 4:
				this.sas.xdrEncode(xdros);
				break;
			case 5:
				this.iscsi.xdrEncode(xdros);
				break;
			case 6:
				this.ib.xdrEncode(xdros);
				break;
			}
			xdros.setLength(num);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IOInterfaceTypeData()
		{
			this.interfaceType = new IOInterfaceType();
			this.fibre = new FibreInterface();
			this.ib = new IbInterface();
			this.iscsi = new IscsiInterface();
			this.sas = new SasInterface();
			this.sata = new SATAInterface();
			this.scsi = new SCSIInterface();
		}
		[IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// num is the absolute end of this item: with a length of 40 read and the position at
			// 204 afterwards, num is 244.
			int num = xdris.getInt() + xdris.getPosition();
			this.interfaceType.xdrDecode(xdris);
			// Only the field matching the decoded tag is overwritten; the other five keep whatever
			// they held before this call.
			switch (this.interfaceType.getValue())
			{
			case 1:
				this.scsi.xdrDecode(xdris);
				break;
			case 2:
				this.fibre.xdrDecode(xdris);
				break;
			case 3:
				this.sata.xdrDecode(xdris);
				break;
			case 4:
				this.sas.xdrDecode(xdris);
				break;
			case 5:
				this.iscsi.xdrDecode(xdris);
				break;
			case 6:
				this.ib.xdrDecode(xdris);
				break;
			}
			// Moves past any bytes the chosen case did not read, including a whole body for an
			// unknown tag, so the stream ends at num.
			xdris.skip(num - xdris.getPosition());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IOInterfaceTypeData(IOInterfaceTypeData ioitd)
		{
			this.interfaceType = new IOInterfaceType();
			this.fibre = new FibreInterface();
			this.ib = new IbInterface();
			this.iscsi = new IscsiInterface();
			this.sas = new SasInterface();
			this.sata = new SATAInterface();
			this.scsi = new SCSIInterface();
			// The tag and the SCSI part get new objects from their copy constructors, while fibre,
			// ib, iscsi, sas and sata are assigned by reference, so those five objects are shared
			// with the source and a change through either instance shows in both.
			this.interfaceType = new IOInterfaceType(ioitd.interfaceType);
			this.fibre = ioitd.fibre;
			this.ib = ioitd.ib;
			this.iscsi = ioitd.iscsi;
			this.sas = ioitd.sas;
			this.sata = ioitd.sata;
			this.scsi = new SCSIInterface(ioitd.scsi);
		}
		/// <summary>
		/// Changing the tag alone leaves all six body objects as they are; the next encode simply
		/// writes whichever field the new tag selects.
		/// </summary>
		public virtual void setInterfaceType(IOInterfaceType ioit)
		{
			this.interfaceType = ioit;
		}
		public virtual FibreInterface getFibre()
		{
			return this.fibre;
		}
		public virtual void setFibre(FibreInterface fi)
		{
			this.fibre = fi;
		}
		public virtual IbInterface getIb()
		{
			return this.ib;
		}
		public virtual void setIb(IbInterface ii)
		{
			this.ib = ii;
		}
		public virtual IscsiInterface getIscsi()
		{
			return this.iscsi;
		}
		public virtual void setIscsi(IscsiInterface ii)
		{
			this.iscsi = ii;
		}
		public virtual SasInterface getSas()
		{
			return this.sas;
		}
		public virtual void setSas(SasInterface si)
		{
			this.sas = si;
		}
		public virtual SATAInterface getSata()
		{
			return this.sata;
		}
		public virtual void setSata(SATAInterface satai)
		{
			this.sata = satai;
		}
		public virtual SCSIInterface getScsi()
		{
			return this.scsi;
		}
		public virtual void setScsi(SCSIInterface scsii)
		{
			this.scsi = scsii;
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			this.GetObjectData(context, storage);
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			ikvm.@internal.Serialization.writeObject(this, context);
		}
		[IKVM.Attributes.HideFromJava]
		protected IOInterfaceTypeData(System.Runtime.Serialization.SerializationInfo context, System.Runtime.Serialization.StreamingContext storage)
		{
			ikvm.@internal.Serialization.readObject(this, context);
		}
	}
}
