/*
 * Wraps an int code for a SAS port's type, end device 1 or expander 2, and reads or writes it as
 * one bare XDR int. SasPortTypeData uses this code as the selector that decides which of its other
 * fields is encoded.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable, global::IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SasPortType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Defaults to 0, which is neither constant; a SasPortTypeData whose type is 0 encodes no
		// field beyond the type.
		private int value;

		private const long serialVersionUID = 1L;
		
		public const int SAS_PORT_TYPE_END_DEVICE = 1;
		
		public const int SAS_PORT_TYPE_EXPANDER = 2;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortType() : base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortType(SasPortType spt) : base()
		{
			unchecked
			{
				this.value = spt.value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortType(int i) : base()
		{
			unchecked
			{
				// The int is stored as given; 1 and 2 are the only values SasPortTypeData acts on.
				this.value = i;
			}
		}

		public virtual int getValue()
		{
			return this.value;
		}

		public virtual void setValue(int i)
		{
			this.value = i;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			unchecked
			{
				// One int, no frame; SasPortTypeData reads this value back through getValue right
				// after encoding or decoding it.
				xdros.putInt(this.value);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			unchecked
			{
				// No range check; an unknown code decodes without error here.
				this.value = xdris.getInt();
			}
		}

		public static implicit operator java.io.Serializable(SasPortType obj)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Field serialization goes through ikvm.internal.Serialization.writeObject; the
			// protected constructor below reads it back.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasPortType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
