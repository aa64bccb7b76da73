/*
 * Holds one int code, expected to be one of the three SOC_PARENT_TYPE constants, and carries it
 * over an XDR stream and through Java-style and .NET serialization. xdrEncode writes the code as a
 * single bare int, and xdrDecode overwrites it with the next int, with no length prefix or range
 * check.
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
public class SocParentType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocParentType()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocParentType(global::devmgr.versioned.symbol.SocParentType spt)
	{
		value = spt.value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SocParentType(int i)
	{
		// Any int is stored, and nothing limits it to the SOC_PARENT_TYPE constants.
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

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SocParentType instance)
	{
		global::java.io.Serializable result;
		result.__n419d09ce27d40ccf8a2fb2a7 = instance;
		return result;
	}

	[HideFromJava]
	protected new virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		// The ikvm helper writes the serializable state into info, and the protected constructor
		// below restores it with readObject.
		global::ikvm.@internal.Serialization.writeObject(this, info);
	}

	void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		// Forwarding to the protected virtual method means a subclass override also runs when .NET
		// serialization calls through the interface.
		this.GetObjectData(info, context);
	}

	[HideFromJava]
	protected SocParentType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private int value;

	private const long serialVersionUID = 1L;

	// Codes start at 1, so the 0 left by the default constructor matches no parent type until a
	// value is set.
	public const int SOC_PARENT_TYPE_CONTROLLER = 1;

	public const int SOC_PARENT_TYPE_ESM = 2;

	public const int SOC_PARENT_TYPE_DRAWER = 3;
}

}
