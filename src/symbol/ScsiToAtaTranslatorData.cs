/*
 * Groups three identification strings with a SatType and reads and writes them as one
 * length-prefixed XDR record. xdrEncode reserves a length slot, writes the strings and then the
 * nested SatType's int, and fills in the slot at the end. xdrDecode reads that length and takes
 * each field in the same order, but only while the stream is still inside the record, then moves
 * to the record's end. The SatType instance is owned by this object: both public constructors
 * create one, and decoding writes into it in place.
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
public class ScsiToAtaTranslatorData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScsiToAtaTranslatorData()
	{
		satType = new global::devmgr.versioned.symbol.SatType();
	}

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
	{
		// prepareLength returns a marker that setLength needs once all fields are written, so
		// these two calls must bracket every put in this method.
		int i = xdros.prepareLength();
		xdros.putString(vendorId);
		xdros.putString(productId);
		xdros.putString(productRevLevel);
		satType.xdrEncode(xdros);
		xdros.setLength(i);
	}

	[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
	{
		// getInt runs before getPosition because C# evaluates operands left to right, so the end
		// is the length plus the position just after the length word; if the length is 40 and that
		// position is 100, the record ends at 140.
		int num = xdris.getInt() + xdris.getPosition();
		bool flag = xdris.getPosition() < num;
		// A field past the end of a shorter record is not read and keeps its current value, such
		// as null for the strings or the SatType set by the constructor.
		if (flag)
		{
			vendorId = xdris.getString();
		}
		flag = (xdris.getPosition() < num);
		if (flag)
		{
			productId = xdris.getString();
		}
		flag = (xdris.getPosition() < num);
		if (flag)
		{
			productRevLevel = xdris.getString();
		}
		flag = (xdris.getPosition() < num);
		if (flag)
		{
			// Decodes into the existing SatType, so satType must be non-null here.
			satType.xdrDecode(xdris);
		}
		// Skips whatever is left between the current position and the record's end, so the next
		// read starts after this record.
		xdris.skip(num - xdris.getPosition());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScsiToAtaTranslatorData(global::devmgr.versioned.symbol.ScsiToAtaTranslatorData statd)
	{
		// This fresh SatType is replaced straight away. The copy ends up with its own copy of
		// the source's SatType instance.
		satType = new global::devmgr.versioned.symbol.SatType();
		vendorId = statd.vendorId;
		productId = statd.productId;
		productRevLevel = statd.productRevLevel;
		satType = new global::devmgr.versioned.symbol.SatType(statd.satType);
	}

	public virtual string getVendorId()
	{
		return vendorId;
	}

	public virtual void setVendorId(string str)
	{
		vendorId = str;
	}

	public virtual string getProductId()
	{
		return productId;
	}

	public virtual void setProductId(string str)
	{
		productId = str;
	}

	public virtual string getProductRevLevel()
	{
		return productRevLevel;
	}

	public virtual void setProductRevLevel(string str)
	{
		productRevLevel = str;
	}

	public virtual global::devmgr.versioned.symbol.SatType getSatType()
	{
		return satType;
	}

	public virtual void setSatType(global::devmgr.versioned.symbol.SatType st)
	{
		satType = st;
	}

	public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.ScsiToAtaTranslatorData instance)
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
	protected ScsiToAtaTranslatorData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		global::ikvm.@internal.Serialization.readObject(this, info);
	}

	private global::devmgr.versioned.symbol.SatType satType;

	private string vendorId;

	private string productId;

	private string productRevLevel;

	private const long serialVersionUID = 1L;
}

}
