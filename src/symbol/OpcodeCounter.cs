/*
 * Pairs a char opcode with a long count and moves the pair over an XDR stream inside a
 * length-framed record. xdrDecode reads each field only while bytes remain before the record end
 * and then skips any extra, so a record that stops before the count leaves the count at its
 * current value.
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

	public class OpcodeCounter : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable  
	{
		private  char opcode;
		private  long count;
		private const  long serialVersionUID = 1L;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// setLength fills this slot in with the size of the char and long written after it.
			int lengthMark = xdros.prepareLength();
			xdros.putChar(opcode);
			xdros.putLong(count);
			xdros.setLength(lengthMark);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpcodeCounter() 
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual  void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			int length = xdris.getInt();
			// end marks the first byte after this record; for example, length 12 read at position
			// 40 gives end 52.
			int end = length + xdris.getPosition();
			if(xdris.getPosition() < end)
			{
				opcode = xdris.getChar();
			}

			if(xdris.getPosition() < end)
			{
				count = xdris.getLong();
			}

			// Brings the stream to end even when the record holds more than the two fields read
			// here.
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpcodeCounter(devmgr.versioned.symbol.OpcodeCounter oc) 
		{
			// Both fields are plain values, so the copy is independent of the source.
			opcode = oc.opcode;
			count = oc.count;
		}

		public virtual  char getOpcode() 
		{
			return opcode;
		}

		public virtual  void setOpcode(char ch) 
		{
			// Widening to int and casting back leaves the char unchanged.
			int code = ch;
			opcode = unchecked((char)code);
			return ;
		}

		public virtual  long getCount() 
		{
			return count;
		}

		public virtual  void setCount(long l) 
		{
			count = l;
			return ;
		}

		public static implicit operator java.io.Serializable(OpcodeCounter instance)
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
		protected OpcodeCounter(global::System.Runtime.Serialization.SerializationInfo __info, global::System.Runtime.Serialization.StreamingContext __context)
		{
			ikvm.@internal.Serialization.readObject(this, __info);
		}
	}
}
