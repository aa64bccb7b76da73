/*
 * Holds one int action code, expected to be SNAP_ACTION_NONE or SNAP_ACTION_ROLLBACK, and carries
 * it over an XDR stream and through Java-style and .NET serialization. xdrEncode writes it as a
 * single bare int, and xdrDecode replaces it with the next int read. There is no length prefix and
 * no validation, so an embedding record decides where the int sits.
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
public class SnapshotAction : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SnapshotAction()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SnapshotAction(global::devmgr.versioned.symbol.SnapshotAction sa)
	{
		value = sa.value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SnapshotAction(int i)
	{
		// Any int is accepted and later encoded unchanged.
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

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		value = xdris.getInt();
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SnapshotAction instance)
	{
		global::java.io.Serializable result;
		result.__n419d09ce27d40ccf8a2fb2a7 = instance;
		return result;
	}

	[HideFromJava]
	protected new virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		// Serialization goes through the ikvm helper, and the protected constructor below reads
		// the same state back.
		global::ikvm.@internal.Serialization.writeObject(this, info);
	}

	void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		// Routing the explicit interface call to the protected virtual method lets subclasses
		// override it.
		this.GetObjectData(info, context);
	}

	[HideFromJava]
	protected SnapshotAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private int value;

	private const long serialVersionUID = 1L;

	// The constants start at 1, so the value 0 left by the default constructor matches neither
	// action until setValue or the int constructor supplies one.
	public const int SNAP_ACTION_NONE = 1;

	public const int SNAP_ACTION_ROLLBACK = 2;
}

}
