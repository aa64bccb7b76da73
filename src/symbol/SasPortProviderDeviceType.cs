/*
 * Wraps a single int code naming the kind of device providing a SAS port, with constants 1 to 4
 * for controller, drive, expander and host board. Unlike the composite records, it is written to
 * XDR as one bare int with no length prefix and read back the same way. No value is checked
 * against the constants.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable, global::IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SasPortProviderDeviceType : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Defaults to 0, which matches none of the constants below, until set by a constructor,
		// setValue or xdrDecode.
		private int value;

		private const long serialVersionUID = 1L;
		
		public const int SAS_PORT_PROVIDER_CONTROLLER = 1;
		
		public const int SAS_PORT_PROVIDER_DRIVE = 2;
		
		public const int SAS_PORT_PROVIDER_EXPANDER = 3;
		
		public const int SAS_PORT_PROVIDER_HOSTBOARD = 4;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortProviderDeviceType() : base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			unchecked
			{
				// Exactly one int is written, with no frame around it; xdrDecode must read exactly
				// one int to stay aligned.
				xdros.putInt(this.value);
			}
		}

		public virtual int getValue()
		{
			return this.value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			unchecked
			{
				// Any int is accepted, including values outside 1 to 4.
				this.value = xdris.getInt();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortProviderDeviceType(SasPortProviderDeviceType sppdt) : base()
		{
			unchecked
			{
				// Copies the code from sppdt, which must not be null.
				this.value = sppdt.value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortProviderDeviceType(int i) : base()
		{
			unchecked
			{
				this.value = i;
			}
		}

		public virtual void setValue(int i)
		{
			this.value = i;
		}

		public static implicit operator java.io.Serializable(SasPortProviderDeviceType obj)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Written through ikvm.internal.Serialization.writeObject and read back by the
			// protected constructor at the end of the class.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasPortProviderDeviceType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
