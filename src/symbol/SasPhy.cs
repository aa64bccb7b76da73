using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using devmgr.versioned.jrpc;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class SasPhy : object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasPhy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SasPhy(SasPhy sp)
		{
			// Both fields are value types, so the copy is fully independent of the source.
			phyIdentifier = sp.phyIdentifier;
			isOperational = sp.isOperational;
		}

		public virtual int getPhyIdentifier()
		{
			return phyIdentifier;
		}

		public virtual void setPhyIdentifier(int i)
		{
			phyIdentifier = i;
		}

		public virtual bool getIsOperational()
		{
			return isOperational;
		}

		public virtual void setIsOperational(bool b)
		{
			// Passes through 0 or 1 and back, which leaves the flag unchanged: true stores true
			// and false stores false.
			int num = (!b) ? 0 : 1;
			isOperational = (num != 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The marker from prepareLength goes back to setLength after both fields, so the
			// length covers exactly this record's body.
			int i = xdros.prepareLength();
			xdros.putInt(phyIdentifier);
			xdros.putBoolean(isOperational);
			xdros.setLength(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Example: a length of 4 read when the position is then 200 ends the record at 204;
			// the identifier is read, the position reaches 204, and the flag is left as it was.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				phyIdentifier = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				isOperational = xdris.getBoolean();
			}
			// Skips any trailing bytes the fields did not consume, so the stream is left at the
			// next record.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(SasPhy a)
		{
			java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7=a;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo a, StreamingContext b)
		{
			Serialization.writeObject((object)this, a);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected SasPhy(SerializationInfo a, StreamingContext b)
		{
			Serialization.readObject((object)this, a);
		}

		private int phyIdentifier;

		private bool isOperational;

		private const long serialVersionUID = 1L;
	}
}
