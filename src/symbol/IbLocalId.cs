/*
 * Wraps one int value, with no named constants, and moves it as a bare XDR int with no length
 * prefix. Only default and copy constructors exist, so a specific value is set through setValue.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ikvm.@internal;
namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile("IbLocalId.java")]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable()]
	public class IbLocalId : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// value starts at 0.
		public IbLocalId()
		{
		}
		// Writes the int directly with no length prefix; xdrDecode reads back the same single int,
		// so the two must stay symmetric.
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}
		// Copies the int from the source; the two objects do not share state afterwards.
		public IbLocalId(devmgr.versioned.symbol.IbLocalId ili)
		{
			value = ili.value;
		}

		public static implicit operator global::java.io.Serializable(IbLocalId o)
		{
			return global::java.io.Serializable.Cast(o);
		}
		
		public virtual int getValue()
		{
			return value;
		}
		public virtual void  setValue(int i)
		{
			value = i;
		}
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void  System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		protected IbLocalId(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private int value;
		private const long serialVersionUID = 1L;
	}
}
