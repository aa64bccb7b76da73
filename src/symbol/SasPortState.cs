/*
 * Wraps an int state code for a SAS port: unknown 0, optimal 1, degraded 2, failed 3. It
 * serializes as one bare int on an XDR stream, with copy and int constructors plus get and set of
 * the code.
 */
namespace devmgr.versioned.symbol
{
	[global::System.Serializable, global::IKVM.Attributes.ImplementsAttribute(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"}), global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SasPortState : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// A new instance holds 0, which equals SAS_PORT_STATE_UNKNOWN, so an unset state reads as
		// unknown.
		private int value;

		private const long serialVersionUID = 1L;
		
		public const int SAS_PORT_STATE_UNKNOWN = 0;
		
		public const int SAS_PORT_STATE_OPTIMAL = 1;
		
		public const int SAS_PORT_STATE_DEGRADED = 2;
		
		public const int SAS_PORT_STATE_FAILED = 3;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortState() : base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			unchecked
			{
				// No length prefix is written, so the reader must consume exactly one int here.
				xdros.putInt(this.value);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.ThrowsAttribute(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			unchecked
			{
				// The decoded int is stored unchecked; codes above 3 or below 0 are kept as they
				// are.
				this.value = xdris.getInt();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortState(SasPortState sps) : base()
		{
			unchecked
			{
				// Copies the code from sps, which must not be null.
				this.value = sps.value;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SasPortState(int i) : base()
		{
			unchecked
			{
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

		public static implicit operator java.io.Serializable(SasPortState obj)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// The explicit ISerializable entry point forwards to the virtual method so subclasses
			// can override the serialization.
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected SasPortState(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			// Restores the fields written by GetObjectData through
			// ikvm.internal.Serialization.readObject.
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
