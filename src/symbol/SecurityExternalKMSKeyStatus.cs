/*
 * Holds one int status code, expected to be one of the EXTERNAL_KMS_KEY_STATUS constants, and
 * carries it over an XDR stream and through serialization. xdrEncode writes the code as a single
 * bare int, and xdrDecode overwrites it with the next int read, with no length prefix or
 * validation. The copy constructor and the int constructor only copy a value in. The implicit
 * conversion lets an instance be passed where a java.io.Serializable value is expected.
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
public class SecurityExternalKMSKeyStatus : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SecurityExternalKMSKeyStatus()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
	{
		xdros.putInt(value);
	}

	public virtual int getValue()
	{
		return value;
	}

	public virtual void setValue(int i)
	{
		// Stores any int unchecked, and a value outside the three constants is encoded as is.
		value = i;
	}

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		value = xdris.getInt();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SecurityExternalKMSKeyStatus(global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus sekmsks)
	{
		value = sekmsks.value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public SecurityExternalKMSKeyStatus(int i)
	{
		value = i;
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.SecurityExternalKMSKeyStatus instance)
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
	protected SecurityExternalKMSKeyStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		// Restores the fields through the ikvm helper that pairs with GetObjectData above.
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private int value;

	private const long serialVersionUID = 1L;

	// A default-constructed instance has value 0 and so already reads as
	// EXTERNAL_KMS_KEY_STATUS_OK.
	public const int EXTERNAL_KMS_KEY_STATUS_OK = 0;

	public const int EXTERNAL_KMS_KEY_STATUS_KEY_NEEDED = 1;

	public const int EXTERNAL_KMS_KEY_STATUS_NEW_KEY_NEEDED = 2;
}

}
