/*
 * Holds a single int code, meant to be one of the SAT_TYPE constants below, and carries it across
 * an XDR stream and through Java-style and .NET serialization. xdrEncode writes the code as one
 * bare int and xdrDecode reads one int back. There is no length prefix, so a reader must expect
 * exactly that int at this point in the stream. ScsiToAtaTranslatorData embeds an instance and
 * calls these two methods from inside its own length-prefixed record.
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
public class SatType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SatType()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SatType(global::devmgr.versioned.symbol.SatType st)
	{
		value = st.value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SatType(int i)
	{
		// There is no range check: any int is stored, including values outside the SAT_TYPE
		// constants, and xdrEncode sends it unchanged.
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

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
	{
		xdros.putInt(value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		value = xdris.getInt();
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SatType instance)
	{
		global::java.io.Serializable result;
		result.__n419d09ce27d40ccf8a2fb2a7 = instance;
		return result;
	}

	[HideFromJava]
	protected new virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		// The ikvm helper writes this object's Java-serializable state into info, and the matching
		// protected constructor below reads it back.
		global::ikvm.@internal.Serialization.writeObject(this, info);
	}

	void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		this.GetObjectData(info, context);
	}

	[HideFromJava]
	protected SatType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private int value;

	private const long serialVersionUID = 1L;

	// A default-constructed instance has value 0, so it reads as SAT_TYPE_UNKNOWN until a value is
	// set.
	public const int SAT_TYPE_UNKNOWN = 0;

	public const int SAT_TYPE_DRIVE_CRU_RESIDENT = 1;

	public const int SAT_TYPE_CONTROLLER_RESIDENT = 2;

	public const int SAT_TYPE_ENCLOSURE_SLOT_RESIDENT = 3;
}

}
