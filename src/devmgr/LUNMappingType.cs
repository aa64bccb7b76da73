/*
 * Holds one int LUN mapping type code and writes or reads it as a single XDR int with no length
 * frame. The constants name codes 1 to 8; no method checks the value against them, so any int that
 * is passed in, set or decoded is stored unchanged.
 */
using System;

using IKVM.Attributes;


namespace devmgr
{
	namespace versioned
	{
		namespace symbol
		{
			
			using XDRType = devmgr.versioned.jrpc.XDRType;
			using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
			using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;

			[Serializable]
			public class LUNMappingType : java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				/// <summary>
				/// The codes start at 1, so the default constructor leaves a value of 0, which none
				/// of these constants uses.
				/// </summary>
				public const int LUMTYPE_NONE = 1;
				public const int LUMTYPE_HOSTPORT = 2;
				public const int LUMTYPE_HOST = 3;
				public const int LUMTYPE_CLUSTER = 4;
				public const int LUMTYPE_SAPORT = 5;
				public const int LUMTYPE_SAPORTGROUP = 6;
				public const int LUMTYPE_HOSTSACONNECTION = 7;
				public const int LUMTYPE_ALL = 8;
				private int value;
				private const long serialVersionUID = 1L;
			
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public LUNMappingType()
				{
				}

				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public LUNMappingType(LUNMappingType lunmt)
				{
					// Copies the int, so the new object does not change when lunmt changes
					// afterwards.
					this.value = lunmt.value;
				}
			


				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public LUNMappingType(int i)
				{
					// Accepts any int, including values outside 1 to 8.
					this.value = i;
				}
			
				public virtual int getValue()
				{
					return this.value;
				}

				public virtual void setValue(int i)
				{
					this.value = i;
				}
			
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(XDROutputStream xdros)
				{
					// Written as a bare int, so this type always takes exactly four bytes with no
					// frame around it.
					xdros.putInt(this.value);
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(XDRInputStream xdris)
				{
					// Reads exactly one int with no range check, so an unknown code is kept as it
					// is.
					this.value = xdris.getInt();
				}

				/// <summary>
				/// Wraps this object in a new java.io.Serializable holder so it can be passed where
				/// that type is expected.
				/// </summary>
				public static implicit operator global::java.io.Serializable(LUNMappingType a)
				{
					global::java.io.Serializable b = new global::java.io.Serializable();
					b.__n419d09ce27d40ccf8a2fb2a7 = a;
					return b;
				}

				// java.io.Serializable
				[HideFromJava]
				protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					// .NET serialization is handed to IKVM's writeObject rather than to xdrEncode.
					ikvm.@internal.Serialization.writeObject(this, info);
				}
				/// <summary>
				/// Forwards to the protected virtual method so subclasses can override it.
				/// </summary>
				void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					GetObjectData(info, context);
				}
				/// <summary>
				/// Deserialization constructor; state comes back through IKVM's readObject.
				/// </summary>
				[HideFromJava]
				protected LUNMappingType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					ikvm.@internal.Serialization.readObject(this, info);
				}

			}
		}
	}
}
