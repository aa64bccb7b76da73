/*
 * Wraps a single int naming an IP configuration state, with constants 1 through 4 for
 * unconfigured, acquiring, configured and invalid, and moves it over an XDR stream as one bare
 * int. The constructors and setValue store the int as given.
 */
using IKVM.Attributes;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	[SourceFile(null)]

	public class IpConfigState : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable  
	{
		// A new instance holds 0, which matches none of the named states, until it is set or
		// decoded.
		private  int value;
		private const  long serialVersionUID = 1L;
		// Numbering starts at 1, so a state value used as a zero-based index has to be adjusted by
		// one.
		public const  int IP_CONFIG_STATE_UNCONFIGURED = 1;
		public const  int IP_CONFIG_STATE_ACQUIRING = 2;
		public const  int IP_CONFIG_STATE_CONFIGURED = 3;
		public const  int IP_CONFIG_STATE_INVALID = 4;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpConfigState() 
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpConfigState(devmgr.versioned.symbol.IpConfigState ics) 
		{
			value = ics.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IpConfigState(int i) 
		{
			value = i;
		}

		public virtual  int getValue() 
		{
			return value;
		}

		public virtual  void setValue(int i) 
		{
			value = i;
			return ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// Written without a length prefix, so encoder and decoder must agree on exactly one
			// int.
			xdros.putInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			// Values outside 1 to 4 are kept as read, so code comparing against the constants
			// needs a case for them.
			value = xdris.getInt();
		}

		public static implicit operator java.io.Serializable(IpConfigState instance)
		{
			java.io.Serializable wrapper = default(java.io.Serializable);
			wrapper.__n419d09ce27d40ccf8a2fb2a7 = instance;
			return wrapper;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			ikvm.@internal.Serialization.writeObject(this, __info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[IKVM.Attributes.HideFromJava]
		protected IpConfigState(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			ikvm.@internal.Serialization.readObject(this, __info);
		}
	}
}
