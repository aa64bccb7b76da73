/*
 * Wraps one IscsiEntityChangeableProperties object in a length-prefixed XDR record and supports
 * copying and IKVM-backed .NET serialization. xdrEncode reserves a length slot, writes the
 * settings and then fills in the slot. xdrDecode reads that length, decodes the settings only if
 * the record holds bytes, and skips any remainder so the stream ends just past the record.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class IscsiEntityPropertiesUpdateDescriptor : global::java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Set by both public constructors, but setSettings stores whatever it is given, so a null
		// here makes xdrEncode and xdrDecode throw.
		private IscsiEntityChangeableProperties settings;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiEntityPropertiesUpdateDescriptor()
		{
			settings = new IscsiEntityChangeableProperties();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IscsiEntityPropertiesUpdateDescriptor(IscsiEntityPropertiesUpdateDescriptor iepud)
		{
			settings = new IscsiEntityChangeableProperties();
			// The settings object is copied through its own copy constructor rather than shared
			// with the source.
			settings = new IscsiEntityChangeableProperties(iepud.settings);
		}

		public virtual IscsiEntityChangeableProperties getSettings()
		{
			return settings;
		}

		public virtual void setSettings(IscsiEntityChangeableProperties iecp)
		{
			settings = iecp;
		}

		// setLength must get the exact position that prepareLength returned, after the settings
		// are written, so the prefix covers them.
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int position = xdros.prepareLength();
			settings.xdrEncode(xdros);
			xdros.setLength(position);
		}

		// Example: a prefix of 12 read when the position is then 40 puts the record end at 52. A
		// prefix of 0 leaves settings unchanged, and bytes between the end of the settings and 52
		// are skipped.
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				settings.xdrDecode(xdris);
			}
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Explicit interface member that forwards to the protected virtual method, so subclasses
		// can override serialization.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected IscsiEntityPropertiesUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
