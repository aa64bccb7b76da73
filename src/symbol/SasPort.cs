/*
 * Represents a SAS port as six member objects plus an array of phy entries, converted to and from
 * XDR streams and .NET serialization. xdrEncode writes the members in a fixed order, with the phy
 * array as a count and its elements just before portTypeData. xdrDecode reads that same order back
 * into the objects the constructors created, replacing only the array. Each record is
 * length-prefixed, so a decoder stops at fields a shorter record lacks and skips any it does not
 * know.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;
using IKVM.Attributes;
using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	
	[Implements(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[System.Serializable]
	[SourceFile(null)]
	public class SasPort:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		public SasPort()
		{
			{
				parent = new SasPortProviderDevice();
				attachedDevice = new SasAttachedDevice();
				state = new SasPortState();
				miswireType = new SasMiswireType();
				channelPortRef = new ChannelPortRef();
				portTypeData = new SasPortTypeData();
			}
		}
		
		
		private const long serialVersionUID = 1L;
		
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int _length = xdros.prepareLength();
			parent.xdrEncode(xdros);
			attachedDevice.xdrEncode(xdros);
			state.xdrEncode(xdros);
			miswireType.xdrEncode(xdros);
			channelPortRef.xdrEncode(xdros);
			// A null array is written as count 0, so after a round trip the field holds an empty
			// array rather than null.
			int arraySize = (sasPhys != null)?sasPhys.Length:0;
			xdros.putInt(arraySize);
			for (int count = 0; count < arraySize; count++)
			{
				sasPhys[count].xdrEncode(xdros);
			}
			portTypeData.xdrEncode(xdros);
			xdros.setLength(_length);
		}
		
		
		[Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end offset is the length prefix plus the position after reading it. Every field
			// below is read only while the position is still before it.
			int _length = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _length)
			{
				parent.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				attachedDevice.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				state.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				miswireType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				channelPortRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _length)
			{
				int arraySize = xdris.getInt();
				// Before allocating, this rejects negative counts and any count above the
				// remaining record bytes divided by 4. For example, with 20 bytes left, up to 5
				// phys are accepted and 6 throws IllegalArgumentException.
				if (arraySize < 0 || arraySize > (_length - xdris.getPosition()) / 4)
				{
					throw new IllegalArgumentException("sasPhys array size out of range");
				}
				// Replaces any array set before. Each element is built empty and then filled from
				// the stream.
				this.sasPhys = new SasPhy[arraySize];
				for (int count = 0; count < arraySize; count++)
				{
					this.sasPhys[count] = new SasPhy();
					this.sasPhys[count].xdrDecode(xdris);
				}
			}
			if (xdris.getPosition() < _length)
			{
				portTypeData.xdrDecode(xdris);
			}
			// Passes over trailing bytes up to the end offset, leaving the stream positioned after
			// this record.
			xdris.skip(_length - xdris.getPosition());
		}
		
		
		// The member objects are copied, but the source and the copy share the same phy array.
		// Changing its elements through one is visible through the other.
		public SasPort(SasPort sp)
		{
			{
				parent = new SasPortProviderDevice();
				attachedDevice = new SasAttachedDevice();
				state = new SasPortState();
				miswireType = new SasMiswireType();
				channelPortRef = new ChannelPortRef();
				portTypeData = new SasPortTypeData();
			}
			// Each call uses the member type's constructor that takes an instance and reads sp's
			// fields, so sp must be non-null.
			parent = new SasPortProviderDevice(sp.parent);
			attachedDevice = new SasAttachedDevice(sp.attachedDevice);
			state = new SasPortState(sp.state);
			miswireType = new SasMiswireType(sp.miswireType);
			channelPortRef = new ChannelPortRef(sp.channelPortRef);
			sasPhys = sp.sasPhys;
			portTypeData = new SasPortTypeData(sp.portTypeData);
		}
		
		public virtual SasPortProviderDevice getParent()
		{
			return parent;
		}
		
		public virtual void setParent(SasPortProviderDevice sppd)
		{
			parent = sppd;
		}
		
		public virtual SasAttachedDevice getAttachedDevice()
		{
			return attachedDevice;
		}
		
		public virtual void setAttachedDevice(SasAttachedDevice sad)
		{
			attachedDevice = sad;
		}
		
		public virtual SasPortState getState()
		{
			return state;
		}
		
		public virtual void setState(SasPortState sps)
		{
			state = sps;
		}
		
		public virtual SasMiswireType getMiswireType()
		{
			return miswireType;
		}
		
		public virtual void setMiswireType(SasMiswireType smt)
		{
			miswireType = smt;
		}
		
		public virtual ChannelPortRef getChannelPortRef()
		{
			return channelPortRef;
		}
		
		public virtual void setChannelPortRef(ChannelPortRef cpr)
		{
			channelPortRef = cpr;
		}
		
		public virtual SasPhy[] getSasPhys()
		{
			return sasPhys;
		}
		
		public virtual void setSasPhys(SasPhy[] sparr)
		{
			sasPhys = sparr;
		}
		
		public virtual SasPortTypeData getPortTypeData()
		{
			return portTypeData;
		}
		
		public virtual void setPortTypeData(SasPortTypeData sptd)
		{
			portTypeData = sptd;
		}
		
		
		private SasPortProviderDevice parent;
		private SasAttachedDevice attachedDevice;
		private SasPortState state;
		private SasMiswireType miswireType;
		private ChannelPortRef channelPortRef;
		private SasPortTypeData portTypeData;
		// Stays null until set or decoded. xdrEncode treats null as an empty array.
		private SasPhy[] sasPhys;
		
		[HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			ikvm.@internal.Serialization.writeObject(this, p0);
		}
		
		// Forwards to the protected virtual method, so a subclass override also applies to this
		// interface call.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		
		[HideFromJava]
		protected SasPort(SerializationInfo p0, StreamingContext p1)
		{
			// Creates no member objects itself; every field comes from readObject.
			ikvm.@internal.Serialization.readObject(this, p0);
		}
	}
}
