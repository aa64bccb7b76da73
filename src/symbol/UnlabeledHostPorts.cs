/*
 * Wraps an array of host ports and converts it to and from XDR as a bare element count followed by
 * each port. Unlike length-framed records, it has no length prefix and no trailing fields, so
 * decoding reads exactly as many elements as the count says. Decoding builds a new array every
 * time, and encoding a null array writes count 0, which comes back as an empty array. The copy
 * constructor and the accessors pass the array reference along without copying it. .NET
 * serialization goes through ikvm's serialization helpers.
 */
namespace devmgr.versioned.symbol
{
	[System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class UnlabeledHostPorts : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Null until set, since the default constructor leaves it unset.
		private global::devmgr.versioned.symbol.HostPort[] value;
		private const long serialVersionUID = 1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UnlabeledHostPorts() 
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UnlabeledHostPorts(global::devmgr.versioned.symbol.UnlabeledHostPorts uhp) 
		{
			// The copy shares this array with the source.
			value = uhp.value;
		}

		public virtual global::devmgr.versioned.symbol.HostPort[] getValue() 
		{
			return value;
		}

		public virtual void setValue(global::devmgr.versioned.symbol.HostPort[] hparr) 
		{
			value = hparr;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// Null is encoded as count 0.
			int count = value != null?value.Length:0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Every element is encoded through its own xdrEncode, so the array must hold no
				// null entries.
				value[i].xdrEncode(xdros);
			}

		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			// With no length frame, the stream must stand exactly at the count, and only the bytes
			// the elements read are consumed.
			int count = xdris.getInt();
			if (count < 0)
			{
				// A negative count is rejected before any element is read.
				throw new global::System.OverflowException();
			}

			global::System.Collections.Generic.List<global::devmgr.versioned.symbol.HostPort> items = new global::System.Collections.Generic.List<global::devmgr.versioned.symbol.HostPort>();
			for (int i = 0; i < count; i++)
			{
				global::devmgr.versioned.symbol.HostPort item = new global::devmgr.versioned.symbol.HostPort();
				item.xdrDecode(xdris);
				items.Add(item);
			}

			// The earlier array is replaced even when the count is 0.
			value = items.ToArray();

		}

		public static implicit operator global::java.io.Serializable(UnlabeledHostPorts o)
		{
			global::java.io.Serializable result;
			// Wraps this object for code that expects a java.io.Serializable value.
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo si, global::System.Runtime.Serialization.StreamingContext sc)
		{
			// Writing the fields is left to ikvm's writeObject.
			global::ikvm.@internal.Serialization.writeObject(this, si);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected UnlabeledHostPorts(global::System.Runtime.Serialization.SerializationInfo si, global::System.Runtime.Serialization.StreamingContext sc)
		{
			// The fields are restored by readObject, not by the public constructors.
			global::ikvm.@internal.Serialization.readObject(this, si);
		}
	}
}
