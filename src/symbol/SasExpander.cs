/*
 * Describes one SAS expander (component reference, parent, channel, device address, vendor and
 * product ids, firmware bytes and ports) and converts it to and from a length-prefixed XDR record.
 * xdrEncode writes the fields in a fixed order and xdrDecode reads them back in that order,
 * stopping at the record's end and skipping anything beyond it. The port list travels as a count
 * followed by each port's own record, and on decode the count is checked against the bytes left
 * before anything is allocated.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Serializable()]
    [Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
    [SourceFile(null)]
    public class SasExpander : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The reserved length slot is filled by setLength once all fields, ports included,
			// have been written.
			int length = xdros.prepareLength();
			this.expanderRef.xdrEncode(xdros);
			this.parent.xdrEncode(xdros);
			xdros.putInt(this.channel);
			this.deviceName.xdrEncode(xdros);
			xdros.putString(this.vendorId);
			xdros.putString(this.productId);
			xdros.putVariableOpaque(this.fwVersion);
			// A null port array goes out as a count of 0, so a reader gets an empty array back
			// rather than null. Every element of a non-null array must itself be non-null, or its
			// xdrEncode call throws.
			int expanderPortsLen = this.expanderPorts != null?this.expanderPorts.Length:0;
			xdros.putInt(expanderPortsLen);
			for (int xdrIndex = 0; xdrIndex < expanderPortsLen; ++xdrIndex)
			{
				this.expanderPorts[xdrIndex].xdrEncode(xdros);
			}
			xdros.setLength(length);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
public SasExpander()
		{
			// Only the three nested objects are created, so xdrDecode can fill them in place.
			// fwVersion and expanderPorts stay null until they are set or decoded.
			this.expanderRef = new ComponentRef();
			this.parent = new SasExpanderParent();
			this.deviceName = new SasAddress();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end index is the length prefix plus the position just after reading it. For
			// example, a prefix of 48 with the stream then at 200 makes 248 the end.
			int _endIndex = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < _endIndex)
			{
				this.expanderRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.parent.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.channel = xdris.getInt();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.deviceName.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.vendorId = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.productId = xdris.getString();
			}
			if (xdris.getPosition() < _endIndex)
			{
				this.fwVersion = xdris.getVariableOpaque();
			}
			if (xdris.getPosition() < _endIndex)
			{
				int expanderPortsLen = xdris.getInt();
				// A count is accepted only if it is non-negative and at most the remaining bytes
				// divided by 4, as if each port took at least 4 bytes. With 20 bytes left the
				// limit is 5, and a count of 6 throws IllegalArgumentException before any array is
				// allocated.
				if (expanderPortsLen < 0 || expanderPortsLen > (_endIndex - xdris.getPosition()) / 4)
				{
					throw new java.lang.IllegalArgumentException("Invalid expanderPorts length: " + expanderPortsLen);
				}
				// A new array replaces any earlier one, and each slot gets a fresh SasPort decoded
				// in place. If the record ends before this field, expanderPorts keeps its previous
				// value, which is null after the default constructor.
				this.expanderPorts = new SasPort[expanderPortsLen];
				for (int xdrIndex = 0; xdrIndex < expanderPortsLen; ++xdrIndex)
				{
					this.expanderPorts[xdrIndex] = new SasPort();
					this.expanderPorts[xdrIndex].xdrDecode(xdris);
				}
			}
			// Skips trailing fields this class does not read, so the stream is left exactly at the
			// record's end.
			xdris.skip(_endIndex - xdris.getPosition());
		}
		
		// The nested objects are copied through their own copy constructors. The firmware bytes
		// and the port array are shared with the source, not duplicated.
		[MethodImpl(MethodImplOptions.NoInlining)]
public SasExpander(devmgr.versioned.symbol.SasExpander se)
		{
			this.expanderRef = new ComponentRef();
			this.parent = new SasExpanderParent();
			this.deviceName = new SasAddress();
			this.expanderRef = new ComponentRef(se.expanderRef);
			this.parent = new SasExpanderParent(se.parent);
			this.channel = se.channel;
			this.deviceName = new SasAddress(se.deviceName);
			this.vendorId = se.vendorId;
			this.productId = se.productId;
			this.fwVersion = se.fwVersion;
			this.expanderPorts = se.expanderPorts;
		}
		
		// Accessors hand out and store live references, including the firmware array and port
		// array, so outside changes show up in this object.
		public virtual devmgr.versioned.symbol.ComponentRef getExpanderRef()
		{
			return this.expanderRef;
		}
		
		public virtual void setExpanderRef(devmgr.versioned.symbol.ComponentRef cr)
		{
			this.expanderRef = cr;
		}
		
		public virtual devmgr.versioned.symbol.SasExpanderParent getParent()
		{
			return this.parent;
		}
		
		public virtual void setParent(devmgr.versioned.symbol.SasExpanderParent sep)
		{
			this.parent = sep;
		}
		
		public virtual int getChannel()
		{
			return this.channel;
		}
		
		public virtual void setChannel(int i)
		{
			this.channel = i;
		}
		
		public virtual devmgr.versioned.symbol.SasAddress getDeviceName()
		{
			return this.deviceName;
		}
		
		public virtual void setDeviceName(devmgr.versioned.symbol.SasAddress sa)
		{
			this.deviceName = sa;
		}
		
		public virtual string getVendorId()
		{
			return this.vendorId;
		}
		
		public virtual void setVendorId(string str)
		{
			this.vendorId = str;
		}
		
		public virtual string getProductId()
		{
			return this.productId;
		}
		
		public virtual void setProductId(string str)
		{
			this.productId = str;
		}
		
		public virtual byte[] getFwVersion()
		{
			return this.fwVersion;
		}
		
		public virtual void setFwVersion(byte[] barr)
		{
			this.fwVersion = barr;
		}
		
		public virtual devmgr.versioned.symbol.SasPort[] getExpanderPorts()
		{
			return this.expanderPorts;
		}
		
		public virtual void setExpanderPorts(devmgr.versioned.symbol.SasPort[] sparr)
		{
			this.expanderPorts = sparr;
		}
		
		public static implicit operator java.io.Serializable(SasExpander _)
		{
			// Wraps the object in IKVM's java.io.Serializable value for Java-side code that
			// expects that interface.
			java.io.Serializable _sobj; _sobj.__n419d09ce27d40ccf8a2fb2a7 = _; return _sobj;
		}
		
		[HideFromJava()]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Delegates to the IKVM runtime, which writes the fields by Java serialization rules.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		[HideFromJava()]
        protected SasExpander(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Fields are restored by readObject from the serialized data rather than by normal
			// construction.
			ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private  ComponentRef expanderRef;
		
		private  SasExpanderParent parent;
		
		private  SasAddress deviceName;
		
		private  int channel;
		
		private  string vendorId;
		
		private  string productId;
		
		// Raw firmware bytes, written with putVariableOpaque so their length travels with them.
		private  byte[] fwVersion;
		
		private  SasPort[] expanderPorts;
		
		// Version stamp checked by Java serialization when reading a stream back into this class.
		private const long serialVersionUID = 1L;
	}
}
