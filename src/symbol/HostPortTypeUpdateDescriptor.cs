/*
 * Requests a type change for one host port: a port reference plus an integer index. xdrEncode
 * writes the reference and then the index as one XDR int inside a length-prefixed body. xdrDecode
 * reads the two back under that length, so a shorter body leaves the index untouched and a longer
 * one is skipped. The serialization members move the whole object through .NET and Java-style
 * serialization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile("HostPortTypeUpdateDescriptor.java")]
	public class HostPortTypeUpdateDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Only the reference needs allocating, because xdrDecode decodes into it in place; the
		// index is a plain int that starts at 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostPortTypeUpdateDescriptor()
		{
            HostPortTypeUpdateDescriptor hostPortTypeUpdateDescriptor = this;
            this.hostPortRef = new HostPortRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HostPortTypeUpdateDescriptor(HostPortTypeUpdateDescriptor hptud)
        {
            HostPortTypeUpdateDescriptor hostPortTypeUpdateDescriptor = this;
            this.hostPortRef = new HostPortRef();
            // The reference object is copied through its copy constructor, while the index is
            // copied by value.
            this.hostPortRef = new HostPortRef(hptud.hostPortRef);
            this.hostPortTypeIndex = hptud.hostPortTypeIndex;
        }

        public virtual HostPortRef getHostPortRef()
        {
            HostPortRef hostPortRef;
            hostPortRef = this.hostPortRef;
            return hostPortRef;
        }

        public virtual void setHostPortRef(HostPortRef hpr)
        {
            HostPortRef hostPortRef = hpr;
            this.hostPortRef = hostPortRef;
        }

        public virtual int getHostPortTypeIndex()
		{
			int result = hostPortTypeIndex;
			return result;
		}

		// Any int is stored; the encode and decode code place no range on it.
		public virtual void setHostPortTypeIndex(int i)
		{
			int i2 = i;
			hostPortTypeIndex = i2;
		}

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num;
            num = xdros.prepareLength();
            HostPortRef hostPortRef;
            hostPortRef = this.hostPortRef;
            hostPortRef.xdrEncode(xdros);
            xdros.putInt(this.hostPortTypeIndex);
            xdros.setLength(num);
        }

        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            int num;
            // A length of 16 read at position 4 puts the end at 24, measured from just past the
            // length word.
            num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                hostPortRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                this.hostPortTypeIndex = xdris.getInt();
            }
            // Whatever lies between the position and the end is skipped, so the stream is left at
            // the start of the next value.
            xdris.skip(num - xdris.getPosition());
        }

		// Wraps this instance in a java.io.Serializable value for code that expects that type.
		[HideFromJava]
		public static implicit operator java.io.Serializable(HostPortTypeUpdateDescriptor _)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _;
			return result;
		}

		// The IKVM helper writes the fields into the SerializationInfo; the protected constructor
		// reads them back.
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.writeObject(this, _param1);
		}

		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo param0, StreamingContext param1)
		{
			GetObjectData(param0, param1);
		}

		[HideFromJava]
		protected HostPortTypeUpdateDescriptor(SerializationInfo _param1, StreamingContext _param2)
		{
			Serialization.readObject(this, _param1);
		}

		private HostPortRef hostPortRef;
		private int hostPortTypeIndex;

		// Java serialization version id, compared on reading with the id stored in the stream.
		private const long serialVersionUID = 1L;
	}
}
