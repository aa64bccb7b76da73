/*
 * Wraps one integer code for a drive-channel port type and carries it over XDR as a single bare
 * int, with no length frame around it. It sits inside larger records that do their own framing, so
 * its decode consumes exactly one int in its slot. The constants name the known codes, but
 * setValue, the int constructor and xdrDecode accept any int without checking it against them.
 */
using @__ = devmgr.versioned.symbol.SYMbolAPIConstants.__Fields;
using @_ = devmgr.versioned.symbol.SYMbolAPIConstants;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class DriveChannelPortType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// value starts at 0, which is PORT_UNKNOWN.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelPortType()
		{
		}
		
		// Writes only the code, a four-byte XDR int, so the enclosing record must read it back in
		// the same position.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(this.value);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			this.value = xdris.getInt();
		}
		
		// Takes the source's code; a null source throws when its field is read.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelPortType(global::devmgr.versioned.symbol.DriveChannelPortType dcpt)
		{
			global::devmgr.versioned.symbol.DriveChannelPortType _this = this;
			this.value = dcpt.value;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DriveChannelPortType(int i)
		{
			global::devmgr.versioned.symbol.DriveChannelPortType _this = this;
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return value;
		}
		
		public virtual void setValue(int i)
		{
			value = i;
		}
		
		public static implicit operator global::java.io.Serializable(global::devmgr.versioned.symbol.DriveChannelPortType A_0)
		{
			return new global::java.io.Serializable(A_0);
		}
		// The IKVM helper writes the single value field into the .NET SerializationInfo; the
		// explicit interface method below forwards here.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo A_1, global::System.Runtime.Serialization.StreamingContext A_2)
		{
			this.GetObjectData(A_1, A_2);
		}
		[global::IKVM.Attributes.HideFromJava]
		protected DriveChannelPortType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
		
		// 0 is the only code named for an unknown port.
		public const int PORT_UNKNOWN = (int) 0;
		
		public const int PORT_1 = (int) 1;
		
		public const int PORT_2 = (int) 2;
		
		public const int PORT_3 = (int) 3;
		
		public const int PORT_4 = (int) 4;
		
		// Several names share a value: 5 is both PORT_1_2 and PORT_5, 6 is PORT_3_4 and PORT_6, 7
		// is INTERNAL and PORT_7, and 8 is MINIHUB_INOUT and PORT_8, so a decoded value alone
		// cannot tell which name was meant.
		public const int PORT_1_2 = (int) 5;
		
		public const int PORT_5 = (int) 5;
		
		public const int PORT_3_4 = (int) 6;
		
		public const int PORT_6 = (int) 6;
		
		public const int INTERNAL = (int) 7;
		
		public const int PORT_7 = (int) 7;
		
		public const int MINIHUB_INOUT = (int) 8;
		
		public const int PORT_8 = (int) 8;
		
		// Codes 9 and 10 each have only one name.
		public const int EXPANSION_ONLY = (int) 9;
		
		public const int EXPANSION_AND_INTERNAL = (int) 10;
		
		private int value;
		
		private const long serialVersionUID = (long) 1;
	}
}
