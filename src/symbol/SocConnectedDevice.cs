/*
 * Pairs an int channel with a nested SocConnectedDeviceTypeData and moves both as one
 * length-prefixed XDR record. xdrEncode reserves a length slot, writes the channel, lets the
 * nested object encode itself, and then fills in the slot. xdrDecode reads the length and reads
 * the channel, then decodes into the nested object only while still inside the record, and skips
 * to its end. The nested object is owned here: both public constructors create one, and decoding
 * fills it in place rather than replacing it.
 */
using IKVM.Attributes;
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Serializable]
[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
public class SocConnectedDevice : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocConnectedDevice()
	{
		socConnectedDeviceData = new global::devmgr.versioned.symbol.SocConnectedDeviceTypeData();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocConnectedDevice(global::devmgr.versioned.symbol.SocConnectedDevice scd)
	{
		// This fresh instance is replaced straight away. The copy ends up with its own copy of
		// the source's SocConnectedDeviceTypeData.
		socConnectedDeviceData = new global::devmgr.versioned.symbol.SocConnectedDeviceTypeData();
		channel = scd.channel;
		socConnectedDeviceData = new global::devmgr.versioned.symbol.SocConnectedDeviceTypeData(scd.socConnectedDeviceData);
	}

	public virtual int getChannel()
	{
		return channel;
	}

	public virtual void setChannel(int i)
	{
		channel = i;
	}

	public virtual global::devmgr.versioned.symbol.SocConnectedDeviceTypeData getSocConnectedDeviceData()
	{
		return socConnectedDeviceData;
	}

	public virtual void setSocConnectedDeviceData(global::devmgr.versioned.symbol.SocConnectedDeviceTypeData scdtd)
	{
		socConnectedDeviceData = scdtd;
	}

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
	{
		// Everything the nested object writes falls inside this record's length, because its
		// xdrEncode runs before setLength closes the slot.
		int num = xdros.prepareLength();
		xdros.putInt(channel);
		socConnectedDeviceData.xdrEncode(xdros);
		xdros.setLength(num);
	}

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		// The length word is consumed before the position is read, so with a length of 12 read at
		// position 4 the record ends at 16.
		int num = xdris.getInt() + xdris.getPosition();
		bool flag = xdris.getPosition() < num;
		if (flag)
		{
			channel = xdris.getInt();
		}
		flag = (xdris.getPosition() < num);
		if (flag)
		{
			// Writes into the existing instance, so socConnectedDeviceData must be non-null, as
			// both public constructors make sure.
			socConnectedDeviceData.xdrDecode(xdris);
		}
		// Lands on the record's end whatever was read, so the trailing bytes of a longer record
		// are passed over.
		xdris.skip(num - xdris.getPosition());
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SocConnectedDevice instance)
	{
		global::java.io.Serializable result;
		result.__n419d09ce27d40ccf8a2fb2a7 = instance;
		return result;
	}

	[HideFromJava]
	protected new virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.writeObject(this, info);
	}

	void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		this.GetObjectData(info, context);
	}

	[HideFromJava]
	protected SocConnectedDevice(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private global::devmgr.versioned.symbol.SocConnectedDeviceTypeData socConnectedDeviceData;

	private int channel;

	private const long serialVersionUID = 1L;
}

}
