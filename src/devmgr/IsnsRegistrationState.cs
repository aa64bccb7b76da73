/*
 * Holds one int registration-state code and writes or reads it as a single XDR int with no length
 * frame. The constants name codes 1 to 4, but nothing checks the value against them, so any int
 * passed in, set or decoded is kept as it is.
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
			public class IsnsRegistrationState : java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
			{
				/// <summary>
				/// The codes start at 1, so a default-constructed object, whose value is 0, matches
				/// none of these constants until it is set or decoded.
				/// </summary>
				public const int ISNS_REGISTRATION_DISABLED = 1;
				public const int ISNS_REGISTRATION_LOCATING_SERVER = 2;
				public const int ISNS_REGISTRATION_CONNECTING_TO_SERVER = 3;
				public const int ISNS_REGISTRATION_COMPLETED = 4;
				private int value;
				private const long serialVersionUID = 1L;
			
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public IsnsRegistrationState()
				{
				}


				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrEncode(XDROutputStream xdros)
				{
					// Written as a bare int with no length frame, so this type always takes
					// exactly four bytes on the wire.
					xdros.putInt(this.value);
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
				public virtual void xdrDecode(XDRInputStream xdris)
				{
					// Reads exactly one int and applies no range check.
					this.value = xdris.getInt();
				}

				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public IsnsRegistrationState(IsnsRegistrationState irs)
				{
					// Copies the int, so the new object does not change when irs changes
					// afterwards.
					this.value = irs.value;
				}

				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public IsnsRegistrationState(int i)
				{
					// Accepts any int, including values outside 1 to 4.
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

				/// <summary>
				/// Wraps this object in a new java.io.Serializable holder so it can be passed where
				/// that type is expected.
				/// </summary>
				public static implicit operator global::java.io.Serializable(IsnsRegistrationState a)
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
				protected IsnsRegistrationState(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				{
					ikvm.@internal.Serialization.readObject(this, info);
				}

			}
			}
	}
}
