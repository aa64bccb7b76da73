/*
 * Holds a single int code, expected to be one of the SCSI_ROLE constants, and moves it over an XDR
 * stream and through serialization. The code goes out as one bare int in xdrEncode and comes back
 * from one int in xdrDecode, so the surrounding record decides where it sits in the stream.
 * Getters, setters and constructors touch only this one field. The copy constructor takes the
 * other instance's int, so the two objects stay independent.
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
public class ScsiProtocolEndpointRole : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScsiProtocolEndpointRole()
	{
	}

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
	{
		xdros.putInt(value);
	}

	public virtual int getValue()
	{
		return value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		// Overwrites the current code with whatever int comes next, with no check against the
		// SCSI_ROLE constants.
		value = xdris.getInt();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScsiProtocolEndpointRole(global::devmgr.versioned.symbol.ScsiProtocolEndpointRole sper)
	{
		value = sper.value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScsiProtocolEndpointRole(int i)
	{
		value = i;
	}

	public virtual void setValue(int i)
	{
		value = i;
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.ScsiProtocolEndpointRole instance)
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
		// Forwarding the explicit ISerializable call to the protected virtual method lets a
		// subclass override take effect for .NET serialization too.
		this.GetObjectData(info, context);
	}

	[HideFromJava]
	protected ScsiProtocolEndpointRole(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private int value;

	private const long serialVersionUID = 1L;

	// The default constructor leaves value at 0, which matches SCSI_ROLE_UNKNOWN.
	public const int SCSI_ROLE_UNKNOWN = 0;

	public const int SCSI_ROLE_INITIATOR = 1;

	public const int SCSI_ROLE_TARGET = 2;
}

}
