/*
 * Holds a tray id and a rack id and sends them as two bare XDR ints with no length frame, tray
 * first and then rack. xdrDecode reads them in the same order, so changing the order on one side
 * would silently swap the two fields. The copy constructor copies both ints, and .NET
 * serialization goes through IKVM's Java serialization.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile((string)null)]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	
	public class TrayPosition : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int trayId;

		private int rackId;

		private const long serialVersionUID = 1L;

		
		

		public TrayPosition()
		{
		}

		
		

		// Both ints are copied, so the new position is independent of the source.
		public TrayPosition(TrayPosition tp)
		{
			TrayPosition target = this;
			trayId = tp.trayId;
			rackId = tp.rackId;
		}

		public virtual int getTrayId()
		{
			return trayId;
		}

		public virtual void setTrayId(int i)
		{
			trayId = i;
		}

		public virtual int getRackId()
		{
			return rackId;
		}

		public virtual void setRackId(int i)
		{
			rackId = i;
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Exactly eight bytes go out, with no frame that a reader could use to skip extra
			// fields.
			xdros.putInt(trayId);
			xdros.putInt(rackId);
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The read order must match xdrEncode: the first int is trayId and the second is
			// rackId.
			trayId = xdris.getInt();
			rackId = xdris.getInt();
		}

		// Wraps this object in the java.io.Serializable struct for code that expects the Java
		// interface.
		public static implicit operator global::java.io.Serializable(TrayPosition source)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = source;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// .NET deserialization restores both ids through IKVM's readObject.
		[HideFromJava]
		protected TrayPosition(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
