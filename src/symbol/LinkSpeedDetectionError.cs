/*
 * Holds one link speed detection record and converts it to and from a length-prefixed XDR record.
 * The record carries a controller reference, channel and port numbers, a connector type, supported
 * and current link speeds, two flags and a channel port reference. xdrEncode writes the fields in
 * a fixed order inside a length frame. xdrDecode reads the same order but stops at the recorded
 * end, so a shorter record leaves the later fields untouched and any surplus bytes are skipped.
 * Nested records are decoded into the objects the constructors create, and .NET serialization is
 * handed to the IKVM serialization helper.
 */
using System;

using IKVM.Attributes;

using devmgr.versioned.jrpc;

#pragma warning disable 109

namespace devmgr.versioned.symbol
{
    /// <summary> struct LinkSpeedDetectionError {
    /// ControllerRef        parentRef;
    /// int                  channel;
    /// int                  channelPort;
    /// SFP_CONNECT_TYPE     connector;
    /// SFP_SPEED            supportedLinkSpeeds;
    /// int                  currentLinkSpeed;
    /// bool                 manuallyBypassed;
    /// bool                 supportsSpeed;
    /// ChannelPortRef       channelPortRef;
    /// };
    /// 
    /// </summary>
	
	[Serializable]
	[Implements(new String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class LinkSpeedDetectionError:java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private ControllerRef parentRef;
		private SFP_CONNECT_TYPE connector;
		private SFP_SPEED supportedLinkSpeeds;
		private ChannelPortRef channelPortRef;
		private int channel;
		private int channelPort;
		private int currentLinkSpeed;
		private bool manuallyBypassed;
		private bool supportsSpeed;
		private const long serialVersionUID = 1L;
		// Creates the four nested records up front, because xdrDecode decodes into these existing
		// objects in place and xdrEncode calls into them; the int and bool fields start at 0 and
		// false.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LinkSpeedDetectionError()
		{
			this.parentRef = new ControllerRef();
			this.connector = new SFP_CONNECT_TYPE();
			this.supportedLinkSpeeds = new SFP_SPEED();
			this.channelPortRef = new ChannelPortRef();
		}
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
            // The position from prepareLength is handed to setLength once every field is written,
            // giving the length word that xdrDecode reads first. The write order below must match
            // the read order in xdrDecode, which differs from the field declaration order.
            int _lenPos = xdros.prepareLength();
			parentRef.xdrEncode(xdros);
			xdros.putInt(channel);
			xdros.putInt(channelPort);
			connector.xdrEncode(xdros);
			supportedLinkSpeeds.xdrEncode(xdros);
			xdros.putInt(currentLinkSpeed);
			xdros.putBoolean(manuallyBypassed);
			xdros.putBoolean(supportsSpeed);
			channelPortRef.xdrEncode(xdros);
			xdros.setLength(_lenPos);
        }


		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// End offset of this record: the length word is read first, then the position after it
			// is added. For example, a length of 12 read when the stream then stands at 40 gives
			// an end of 52.
			int _n_params = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the position is before the end, so a record that stops
			// early leaves the remaining fields as they were before the call.
			if (xdris.getPosition() < _n_params)
			{
				parentRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _n_params)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < _n_params)
			{
				channelPort = xdris.getInt();
			}
			if (xdris.getPosition() < _n_params)
			{
				connector.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _n_params)
			{
				supportedLinkSpeeds.xdrDecode(xdris);
			}
			if (xdris.getPosition() < _n_params)
			{
				currentLinkSpeed = xdris.getInt();
			}
			if (xdris.getPosition() < _n_params)
			{
				manuallyBypassed = xdris.getBoolean();
			}
			if (xdris.getPosition() < _n_params)
			{
				supportsSpeed = xdris.getBoolean();
			}
			if (xdris.getPosition() < _n_params)
			{
				channelPortRef.xdrDecode(xdris);
			}
			// Skips any bytes left before the end, such as fields this reader does not handle, so
			// the next read starts at the following record; when every byte was consumed the skip
			// is zero.
			xdris.skip(_n_params - xdris.getPosition());
		}
		
		// Copy constructor: nested records go through their own copy constructors, while the ints
		// and bools are copied by value.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LinkSpeedDetectionError(LinkSpeedDetectionError lsde)
		{
			// These fresh objects are replaced at once by copies of the source's nested records.
			this.parentRef = new ControllerRef();
			this.connector = new SFP_CONNECT_TYPE();
			this.supportedLinkSpeeds = new SFP_SPEED();
			this.channelPortRef = new ChannelPortRef();
			this.parentRef = new ControllerRef(lsde.parentRef);
			this.channel = lsde.channel;
			this.channelPort = lsde.channelPort;
			this.connector = new SFP_CONNECT_TYPE(lsde.connector);
			this.supportedLinkSpeeds = new SFP_SPEED(lsde.supportedLinkSpeeds);
			this.currentLinkSpeed = lsde.currentLinkSpeed;
			this.manuallyBypassed = lsde.manuallyBypassed;
			this.supportsSpeed = lsde.supportsSpeed;
			this.channelPortRef = new ChannelPortRef(lsde.channelPortRef);
		}

		// Returns the stored object itself, so changes made through it show up in this record and
		// in its next encoding.
		public virtual ControllerRef getParentRef()
		{
			return parentRef;
		}
		// Stores the given object without copying; xdrEncode calls into it, so it must be non-null
		// when the record is encoded.
		public virtual void  setParentRef(ControllerRef cr)
		{
			this.parentRef = cr;
		}
		public virtual int getChannel()
		{
			return channel;
		}
		public virtual void  setChannel(int i)
		{
			this.channel = i;
		}
		public virtual int getChannelPort()
		{
			return channelPort;
		}
		public virtual void  setChannelPort(int i)
		{
			this.channelPort = i;
		}
		public virtual SFP_CONNECT_TYPE getConnector()
		{
			return connector;
		}
		public virtual void  setConnector(SFP_CONNECT_TYPE sfpconnecttype)
		{
			this.connector = sfpconnecttype;
		}
		public virtual SFP_SPEED getSupportedLinkSpeeds()
		{
			return supportedLinkSpeeds;
		}
		public virtual void  setSupportedLinkSpeeds(SFP_SPEED sfpspeed)
		{
			this.supportedLinkSpeeds = sfpspeed;
		}
		public virtual int getCurrentLinkSpeed()
		{
			return currentLinkSpeed;
		}
		public virtual void  setCurrentLinkSpeed(int i)
		{
			this.currentLinkSpeed = i;
		}
		public virtual bool getManuallyBypassed()
		{
			return manuallyBypassed;
		}
		public virtual void  setManuallyBypassed(bool b)
		{
			// The round trip through an int stores exactly b: true gives 1 and then true, false
			// gives 0 and then false.
			int _tmp_3 = b?1:0;
			this.manuallyBypassed = _tmp_3 != 0;
		}
		public virtual bool getSupportsSpeed()
		{
			return supportsSpeed;
		}
		public virtual void  setSupportsSpeed(bool b)
		{
			int _tmp_4 = b?1:0;
			this.supportsSpeed = _tmp_4 != 0;
		}
		public virtual ChannelPortRef getChannelPortRef()
		{
			return channelPortRef;
		}
		public virtual void  setChannelPortRef(ChannelPortRef cpr)
		{
			this.channelPortRef = cpr;
		}
		
		// Binary serialization writes this object through the IKVM serialization helper; because
		// the method is protected virtual, a subclass can override it, and the explicit interface
		// method below forwards here.
		[HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		// Deserialization constructor: the fields come only from the helper's readObject, not from
		// the allocations that the public constructors perform.
		[HideFromJava]
        protected LinkSpeedDetectionError(System.Runtime.Serialization.SerializationInfo 
			info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
