/*
 * Holds an interface reference and a set of changeable properties, and moves them over the jrpc
 * XDR streams and .NET serialization. xdrEncode writes both parts inside a length-framed record,
 * and xdrDecode reads them back in the same order, stopping at the record's end. The copy
 * constructor reuses the source's parts rather than building new ones.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class EthernetInterfacePropertiesUpdateDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private InterfaceRef ethernetInterface = new InterfaceRef();

		private EthernetInterfaceChangeableProperties settings = new EthernetInterfaceChangeableProperties();

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EthernetInterfacePropertiesUpdateDescriptor()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EthernetInterfacePropertiesUpdateDescriptor(EthernetInterfacePropertiesUpdateDescriptor eipud)
		{
			ethernetInterface = eipud.ethernetInterface;
			settings = eipud.settings;
		}

		public virtual InterfaceRef getEthernetInterface()
		{
			return ethernetInterface;
		}

		public virtual void setEthernetInterface(InterfaceRef ir)
		{
			ethernetInterface = ir;
		}

		public virtual EthernetInterfaceChangeableProperties getSettings()
		{
			return settings;
		}

		public virtual void setSettings(EthernetInterfaceChangeableProperties eicp)
		{
			settings = eicp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength is handed back to setLength after both parts are
			// written, so the record carries its own length. The part order here must match
			// xdrDecode.
			int num = xdros.prepareLength();
			ethernetInterface.xdrEncode(xdros);
			settings.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The leading count is measured from the position just after it. For example, a count
			// of 40 read when the position is then 100 gives an end offset of 140.
			int num = xdris.getInt() + xdris.getPosition();
			// A part is read only while bytes remain, so a short record leaves the later part
			// unchanged. Any unread tail is skipped below so the stream stays aligned.
			if (xdris.getPosition() < num)
			{
				ethernetInterface.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				settings.xdrDecode(xdris);
			}
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(EthernetInterfacePropertiesUpdateDescriptor thisclass)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = (object)thisclass;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected EthernetInterfacePropertiesUpdateDescriptor(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
