/*
 * Holds a channel diagnostic's outcome: a type code and, for the write-read-verify type, an array
 * of per-run results. It is converted to and from a length-prefixed XDR record. Both xdrEncode and
 * xdrDecode handle the array only when the type value is 0, so the type must be set before
 * encoding.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[System.Serializable]
	public class ChannelDiagResults : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		public static implicit operator Serializable(ChannelDiagResults results)
		{
			return Serializable.Cast(results);
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected ChannelDiagResults(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagResults()
		{
			this.type = new ChannelDiagType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagResults(ChannelDiagResults cdr)
		{
			// The first ChannelDiagType is replaced at once by a copy of cdr.type. The array, by
			// contrast, is shared with cdr, not copied.
			this.type = new ChannelDiagType();
			this.type = new ChannelDiagType(cdr.type);
			this.writeReadVerifyData = cdr.writeReadVerifyData;
		}

		public virtual ChannelDiagType getType()
		{
			return this.type;
		}

		public virtual void setType(ChannelDiagType cdt)
		{
			this.type = cdt;
		}

		public virtual ChannelDiagWrRdVfyResults[] getWriteReadVerifyData()
		{
			return this.writeReadVerifyData;
		}

		public virtual void setWriteReadVerifyData(ChannelDiagWrRdVfyResults[] cdwrvrarr)
		{
			this.writeReadVerifyData = cdwrvrarr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int num = xdros.prepareLength();
			this.type.xdrEncode(xdros);
			bool flag = this.type.getValue() == 0;
			if (flag)
			{
				// A null array is written as count 0, so after a round trip the reader holds an
				// empty array rather than null.
				int num2 = (this.writeReadVerifyData != null) ? this.writeReadVerifyData.Length : 0;
				xdros.putInt(num2);
				int i = 0;
				while (i < num2)
				{
					this.writeReadVerifyData[i].xdrEncode(xdros);
					i++;
				}
			}
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// C# evaluates left to right, so getPosition runs after the length int is read: a
			// length of 12 read at position 100 gives an end of 104 + 12 = 116.
			int num = xdris.getInt() + xdris.getPosition();
			this.type.xdrDecode(xdris);
			bool flag = this.type.getValue() == 0;
			if (flag)
			{
				int num2 = xdris.getInt();
				// Each element's xdrDecode starts by reading a 4-byte length, so a count above
				// remaining bytes / 4 cannot fit. With 8 bytes left, a count of 3 throws.
				if (num2 < 0 || num2 > (num - xdris.getPosition()) / 4)
				{
					throw new IllegalArgumentException("array length out of range");
				}
				this.writeReadVerifyData = new ChannelDiagWrRdVfyResults[num2];
				int i = 0;
				while (i < num2)
				{
					this.writeReadVerifyData[i] = new ChannelDiagWrRdVfyResults();
					this.writeReadVerifyData[i].xdrDecode(xdris);
					i++;
				}
			}
			xdris.skip(num - xdris.getPosition());
		}

		private ChannelDiagType type;

		private ChannelDiagWrRdVfyResults[] writeReadVerifyData;

		private const long serialVersionUID = 1L;
	}
}
