/*
 * Holds two long values named for controllers A and B and moves them over XDR inside a
 * length-prefixed body. Encoding writes both longs between prepareLength and setLength. Decoding
 * reads the leading length, fills only the fields that start before the body's end, then skips the
 * rest, so a shorter or longer body still leaves the stream just past it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;

using ikvm.@internal;

using java.io;
using java.lang;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	public class ControllerTime : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		private long controllerATime;

		private long controllerBTime;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ControllerTime()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ControllerTime(ControllerTime ct)
		{
			controllerATime = ct.controllerATime;
			controllerBTime = ct.controllerBTime;
		}

		public virtual long getControllerATime()
		{
			return controllerATime;
		}

		public virtual void setControllerATime(long _controllerATime)
		{
			controllerATime = _controllerATime;
		}

		public virtual long getControllerBTime()
		{
			return controllerBTime;
		}

		public virtual void setControllerBTime(long _controllerBTime)
		{
			controllerBTime = _controllerBTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The marker from prepareLength is passed back to setLength once both longs are
			// written, so any new field belongs between these two calls.
			int length = xdros.prepareLength();
			xdros.putLong(controllerATime);
			xdros.putLong(controllerBTime);
			xdros.setLength(length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// num is the absolute end of the body. If a long takes 8 bytes, a length of 16 read
			// with the position then at 100 gives 116, and both longs are read. A length of 8
			// gives 108, so controllerBTime keeps its prior value.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				controllerATime = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				controllerBTime = xdris.getLong();
			}
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator Serializable(ControllerTime obj)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ControllerTime(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
