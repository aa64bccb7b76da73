/*
 * Holds one int status code, expected to be one of the four SNAP_STATUS constants, and moves it
 * over an XDR stream and through serialization. xdrEncode writes the code as a single bare int and
 * xdrDecode reads it back from the next int. The code has no length prefix of its own and no check
 * on its range.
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
public class SnapshotStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SnapshotStatus()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SnapshotStatus(global::devmgr.versioned.symbol.SnapshotStatus ss)
	{
		// Copies only the int, so later changes to either instance do not affect the other.
		value = ss.value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SnapshotStatus(int i)
	{
		value = i;
	}

	public virtual int getValue()
	{
		return value;
	}

	public virtual void setValue(int i)
	{
		value = i;
	}

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
	{
		xdros.putInt(value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		// Overwrites the code with whatever int comes next, unchecked.
		value = xdris.getInt();
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SnapshotStatus instance)
	{
		global::java.io.Serializable result;
		// Wraps this instance in a java.io.Serializable value so it can be passed where that type
		// is expected.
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
	protected SnapshotStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private int value;

	private const long serialVersionUID = 1L;

	// The constants run from 1 to 4, so the value 0 from the default constructor is none of them
	// until one is set.
	public const int SNAP_STATUS_ACTIVE = 1;

	public const int SNAP_STATUS_FAILED = 2;

	public const int SNAP_STATUS_DISABLED = 3;

	public const int SNAP_STATUS_OFFLINE = 4;
}

}
