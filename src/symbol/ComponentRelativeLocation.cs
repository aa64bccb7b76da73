/*
 * Holds a component's location as an EventComponentType, a tray id, a relative position, a parent
 * count and an array of ParentRelativeLocation entries, and moves it in and out of an XDR stream.
 * xdrEncode writes a length-prefixed record. xdrDecode reads it back field by field, stops at the
 * recorded length and skips any extra bytes. The copy constructor, the accessors and the .NET
 * serialization hooks all work on the same five fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class ComponentRelativeLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Created by the default constructor so that xdrDecode and the deserialization constructor
		// have an object to fill in place.
		private EventComponentType componentType;

		private int trayId;

		private int relativePosition;

		private int parentSize;

		private ParentRelativeLocation[] parent;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentRelativeLocation()
		{
			componentType = new EventComponentType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			componentType.xdrEncode(xdros);
			xdros.putInt(trayId);
			xdros.putInt(relativePosition);
			xdros.putInt(parentSize);
			// Exactly five parent entries are written whatever parentSize holds, so parent must
			// hold at least five non-null elements before encoding.
			for (int i = 0; i < 5; i++)
			{
				parent[i].xdrEncode(xdros);
			}
			// Runs after every field so that the length reserved by prepareLength covers the whole
			// body that xdrDecode measures against.
			xdros.setLength(lengthPosition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// end is measured from just after the length int, and a field is read only while the
			// position is short of it. A shorter record therefore leaves later fields at their old
			// values, and a longer one is skipped past on the last line.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				componentType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				trayId = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				relativePosition = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				parentSize = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				// A fresh five-element array replaces any previous one, but only when bytes remain
				// after parentSize.
				parent = new ParentRelativeLocation[5];
				for (int i = 0; i < 5; i++)
				{
					parent[i] = new ParentRelativeLocation();
					parent[i].xdrDecode(xdris);
				}
			}
			xdris.skip(end - xdris.getPosition());
		}

		// Copies the componentType; the parent array is shared with the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComponentRelativeLocation(ComponentRelativeLocation crl)
		{
			componentType = new EventComponentType();
			componentType = new EventComponentType(crl.componentType);
			trayId = crl.trayId;
			relativePosition = crl.relativePosition;
			parentSize = crl.parentSize;
			parent = crl.parent;
		}

		public virtual EventComponentType getComponentType()
		{
			return componentType;
		}

		public virtual void setComponentType(EventComponentType ect)
		{
			componentType = ect;
		}

		public virtual int getTrayId()
		{
			return trayId;
		}

		public virtual void setTrayId(int i)
		{
			trayId = i;
		}

		public virtual int getRelativePosition()
		{
			return relativePosition;
		}

		public virtual void setRelativePosition(int i)
		{
			relativePosition = i;
		}

		public virtual int getParentSize()
		{
			return parentSize;
		}

		public virtual void setParentSize(int i)
		{
			parentSize = i;
		}

		public virtual ParentRelativeLocation[] getParent()
		{
			return parent;
		}

		public virtual void setParent(ParentRelativeLocation[] prlarr)
		{
			parent = prlarr;
		}

		public static implicit operator global::java.io.Serializable(ComponentRelativeLocation value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected ComponentRelativeLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			Serialization.readObject(this, info);
		}
	}
}
