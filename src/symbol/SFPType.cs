/*
 * Holds the description of one pluggable fibre transceiver module and carries it over the RPC link
 * as one length-framed body. Six nested single-code objects are encoded first: identity,
 * connector, link length, transmitter, speed and media. The manufacturer date, four vendor strings
 * and three opaque byte fields follow, and xdrDecode reads them back in exactly that order. The
 * setters store the caller's references, so a nested object stays shared with whoever passed it
 * in.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.io;
using java.net;
using java.util;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	[SourceFile((string) null)]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class SFPType : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private SFP_IDENT_TYPE sfpIdentType;
		private SFP_CONNECT_TYPE sfpConnectType;
		private SFP_LINKL_TYPE sfpLinkLType;
		private SFP_TRANSMITTER_TYPE sfpTransmitterType;
		private SFP_SPEED sfpSpeed;
		private SFP_TRANSMISSION_MEDIA sfpTransmissionMedia;
		private long manufacturerDate;
		private string vendorName;
		private string vendorPN;
		private string vendorRev;
		private string vendorSN;
		private byte[] vendorOUI;
		private byte[] reserved1;
		private byte[] reserved2;
		private const long serialVersionUID = 1L;
		
		// The nested code objects start as fresh default instances, so xdrEncode does not meet
		// null on a new object. The strings and byte arrays start as null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFPType()
		{
			sfpIdentType = new SFP_IDENT_TYPE();
			sfpConnectType = new SFP_CONNECT_TYPE();
			sfpLinkLType = new SFP_LINKL_TYPE();
			sfpTransmitterType = new SFP_TRANSMITTER_TYPE();
			sfpSpeed = new SFP_SPEED();
			sfpTransmissionMedia = new SFP_TRANSMISSION_MEDIA();
		}
		
		// The nested code objects are copied through their own copy constructors, but the strings
		// and byte arrays are the same instances sfpt holds. Calling setValue on the copy's speed
		// object therefore leaves sfpt unchanged, and a null sfpt throws.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFPType(SFPType sfpt)
		{
			sfpIdentType = new SFP_IDENT_TYPE();
			sfpConnectType = new SFP_CONNECT_TYPE();
			sfpLinkLType = new SFP_LINKL_TYPE();
			sfpTransmitterType = new SFP_TRANSMITTER_TYPE();
			sfpSpeed = new SFP_SPEED();
			sfpTransmissionMedia = new SFP_TRANSMISSION_MEDIA();
			sfpIdentType = new SFP_IDENT_TYPE(sfpt.sfpIdentType);
			sfpConnectType = new SFP_CONNECT_TYPE(sfpt.sfpConnectType);
			sfpLinkLType = new SFP_LINKL_TYPE(sfpt.sfpLinkLType);
			sfpTransmitterType = new SFP_TRANSMITTER_TYPE(sfpt.sfpTransmitterType);
			sfpSpeed = new SFP_SPEED(sfpt.sfpSpeed);
			sfpTransmissionMedia = new SFP_TRANSMISSION_MEDIA(sfpt.sfpTransmissionMedia);
			manufacturerDate = sfpt.manufacturerDate;
			vendorName = sfpt.vendorName;
			vendorPN = sfpt.vendorPN;
			vendorRev = sfpt.vendorRev;
			vendorSN = sfpt.vendorSN;
			vendorOUI = sfpt.vendorOUI;
			reserved1 = sfpt.reserved1;
			reserved2 = sfpt.reserved2;
		}
		
		public virtual SFP_IDENT_TYPE getSfpIdentType()
		{
			return sfpIdentType;
		}
		
		public virtual void setSfpIdentType(SFP_IDENT_TYPE sfpidenttype)
		{
			sfpIdentType = sfpidenttype;
		}
		
		public virtual SFP_CONNECT_TYPE getSfpConnectType()
		{
			return sfpConnectType;
		}
		
		public virtual void setSfpConnectType(SFP_CONNECT_TYPE sfpconnecttype)
		{
			sfpConnectType = sfpconnecttype;
		}
		
		public virtual SFP_LINKL_TYPE getSfpLinkLType()
		{
			return sfpLinkLType;
		}
		
		public virtual void setSfpLinkLType(SFP_LINKL_TYPE sfplinkltype)
		{
			sfpLinkLType = sfplinkltype;
		}
		
		public virtual SFP_TRANSMITTER_TYPE getSfpTransmitterType()
		{
			return sfpTransmitterType;
		}
		
		public virtual void setSfpTransmitterType(SFP_TRANSMITTER_TYPE sfptransmittertype)
		{
			sfpTransmitterType = sfptransmittertype;
		}
		
		public virtual SFP_SPEED getSfpSpeed()
		{
			return sfpSpeed;
		}
		
		public virtual void setSfpSpeed(SFP_SPEED sfpspeed)
		{
			sfpSpeed = sfpspeed;
		}
		
		public virtual SFP_TRANSMISSION_MEDIA getSfpTransmissionMedia()
		{
			return sfpTransmissionMedia;
		}
		
		public virtual void setSfpTransmissionMedia(SFP_TRANSMISSION_MEDIA sfptransmissionmedia)
		{
			sfpTransmissionMedia = sfptransmissionmedia;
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
		
		public virtual string getVendorRev()
		{
			return vendorRev;
		}
		
		public virtual void setVendorRev(string str)
		{
			vendorRev = str;
		}
		
		public virtual string getVendorSN()
		{
			return vendorSN;
		}
		
		public virtual void setVendorSN(string str)
		{
			vendorSN = str;
		}
		
		public virtual byte[] getVendorOUI()
		{
			return vendorOUI;
		}
		
		public virtual void setVendorOUI(byte[] barr)
		{
			vendorOUI = barr;
		}
		
		public virtual byte[] getReserved1()
		{
			return reserved1;
		}
		
		public virtual void setReserved1(byte[] barr)
		{
			reserved1 = barr;
		}
		
		public virtual byte[] getReserved2()
		{
			return reserved2;
		}
		
		public virtual void setReserved2(byte[] barr)
		{
			reserved2 = barr;
		}
		
		// prepareLength returns the place for the body length, and setLength(position) fills it in
		// after the last field; xdrDecode relies on that length to find the end. The field order
		// must match xdrDecode one for one. vendorOUI is always exactly 3 bytes and reserved1
		// exactly 12, with no count, while reserved2 carries its own length.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int position = xdros.prepareLength();
			sfpIdentType.xdrEncode(xdros);
			sfpConnectType.xdrEncode(xdros);
			sfpLinkLType.xdrEncode(xdros);
			sfpTransmitterType.xdrEncode(xdros);
			sfpSpeed.xdrEncode(xdros);
			sfpTransmissionMedia.xdrEncode(xdros);
			xdros.putLong(manufacturerDate);
			xdros.putString(vendorName);
			xdros.putString(vendorPN);
			xdros.putString(vendorRev);
			xdros.putString(vendorSN);
			xdros.putFixedOpaque(vendorOUI, 3);
			xdros.putFixedOpaque(reserved1, 12);
			xdros.putVariableOpaque(reserved2);
			xdros.setLength(position);
		}
		
		// Adds the leading length to the current position to get the offset where the body ends.
		// Each field is read only while the position is still before that end. A shorter body
		// therefore leaves the remaining fields at their present values, and the final skip passes
		// any trailing bytes this class does not read. For example, if the body ends right after
		// the six code objects, manufacturerDate and every field after it keep their old values.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				sfpIdentType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				sfpConnectType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				sfpLinkLType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				sfpTransmitterType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				sfpSpeed.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				sfpTransmissionMedia.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				manufacturerDate = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				vendorName = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				vendorPN = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				vendorRev = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				vendorSN = xdris.getString();
			}
			if (xdris.getPosition() < num)
			{
				vendorOUI = xdris.getFixedOpaque(3);
			}
			if (xdris.getPosition() < num)
			{
				reserved1 = xdris.getFixedOpaque(12);
			}
			if (xdris.getPosition() < num)
			{
				reserved2 = xdris.getVariableOpaque();
			}
			xdris.skip(num - xdris.getPosition());
		}
		
		// Hands .NET serialization to IKVM's Serialization helper. The explicit ISerializable
		// method below only forwards here, so a subclass can override this virtual one.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		// Fields, including the nested objects, come only from the serialized data. None of the
		// allocations made by the public constructors run here.
		[HideFromJava]
		protected SFPType(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
