/*
 * Pairs session defaults with connection defaults and encodes both as one length-prefixed XDR
 * record, in which each nested part carries its own length prefix. The constructors always create
 * both parts, so xdrDecode decodes into the existing objects instead of allocating new ones.
 * IscsiNegotiationDefaultsReturned wraps one of these together with a return code.
 */
using System;

namespace devmgr.versioned.symbol
{

	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class IscsiNegotiationDefaults : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Non-null after construction, but setSessionDefaults accepts null. Both xdrEncode and
		// xdrDecode call into this object, so it must be set when either runs.
		private global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings sessionDefaults;

		
		// Same rule as sessionDefaults: both XDR methods call into it, so it must be non-null.
		private global::devmgr.versioned.symbol.IscsiNegotiableConnectionSettings connectionDefaults;

		
		private const long serialVersionUID = (long) 1;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthMark = xdros.prepareLength();
			// The session part goes first and xdrDecode reads it first, so the order here fixes
			// the wire layout.
			this.sessionDefaults.xdrEncode(xdros);
			this.connectionDefaults.xdrEncode(xdros);
			xdros.setLength(lengthMark);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiNegotiationDefaults()
		{
			// Creating both parts here gives xdrDecode existing objects to fill.
			this.sessionDefaults = new global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings();
			this.connectionDefaults = new global::devmgr.versioned.symbol.IscsiNegotiableConnectionSettings();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int end = xdris.getInt() + xdris.getPosition();
			// Each part decodes into the existing object, so anyone holding a reference from a
			// getter sees the new values.
			if (xdris.getPosition() < end)
			{
				this.sessionDefaults.xdrDecode(xdris);
			}
			// The session part consumes its own length-prefixed block first, so this check tells
			// whether the connection part is present at all.
			if (xdris.getPosition() < end)
			{
				this.connectionDefaults.xdrDecode(xdris);
			}
			// Skips any further data a longer record carries after the two parts.
			xdris.skip(end - xdris.getPosition());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IscsiNegotiationDefaults(global::devmgr.versioned.symbol.IscsiNegotiationDefaults ind)
		{
			// The fresh objects are at once replaced by copies of the source's two parts, made
			// through their own copy constructors.
			this.sessionDefaults = new global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings();
			this.connectionDefaults = new global::devmgr.versioned.symbol.IscsiNegotiableConnectionSettings();
			this.sessionDefaults = new global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings(ind.sessionDefaults);
			this.connectionDefaults = new global::devmgr.versioned.symbol.IscsiNegotiableConnectionSettings(ind.connectionDefaults);
		}

		public virtual global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings getSessionDefaults()
		{
			// Returns the live object, not a copy.
			return this.sessionDefaults;
		}

		public virtual void setSessionDefaults(global::devmgr.versioned.symbol.IscsiNegotiableSessionSettings inss)
		{
			this.sessionDefaults = inss;
		}

		public virtual global::devmgr.versioned.symbol.IscsiNegotiableConnectionSettings getConnectionDefaults()
		{
			return this.connectionDefaults;
		}

		public virtual void setConnectionDefaults(global::devmgr.versioned.symbol.IscsiNegotiableConnectionSettings incs)
		{
			this.connectionDefaults = incs;
		}

		// Implicit conversion for code that expects java.io.Serializable.
		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.IscsiNegotiationDefaults defaults)
		{
			return java.io.Serializable.Cast(defaults);
		}

		// Hands .NET serialization to IKVM's Java serialization. The explicit interface method
		// forwards here.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor; IKVM's readObject restores the fields from info.
		[global::IKVM.Attributes.HideFromJava]
		protected IscsiNegotiationDefaults(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
