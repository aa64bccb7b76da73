/*
 * Wraps a channel diagnostic reply in one length-prefixed XDR record: a return code, start and end
 * times as 64-bit longs, then the ChannelDiagResults body, in that order. Decoding reads the same
 * fields in the same order, each only while bytes remain before the record's end. It then skips
 * whatever is left, so the stream ends up after the record even when it is shorter or longer than
 * this class knows. The default constructor creates returnCode and diagResults so decode always
 * has objects to fill in.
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
	public class ChannelDiagResultsReturned : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable, ReturnCodeType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The value from prepareLength is passed back to setLength once the body is written.
			// This brackets the body with the length int that xdrDecode reads first.
			int num = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			xdros.putLong(this.testStartTime);
			xdros.putLong(this.testEndTime);
			this.diagResults.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagResultsReturned()
		{
			this.returnCode = new ReturnCode();
			this.diagResults = new ChannelDiagResults();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			// Each field is read only if the position is still before the end. If the record ends
			// after testStartTime, testEndTime and diagResults keep their current values.
			bool flag = xdris.getPosition() < num;
			if (flag)
			{
				this.returnCode.xdrDecode(xdris);
			}
			bool flag2 = xdris.getPosition() < num;
			if (flag2)
			{
				this.testStartTime = xdris.getLong();
			}
			bool flag3 = xdris.getPosition() < num;
			if (flag3)
			{
				this.testEndTime = xdris.getLong();
			}
			bool flag4 = xdris.getPosition() < num;
			if (flag4)
			{
				this.diagResults.xdrDecode(xdris);
			}
			// Skips trailing bytes this class does not read, so the next record starts at the
			// right offset.
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagResultsReturned(ChannelDiagResultsReturned cdrr)
		{
			// The new objects are discarded. The copy gets its own copies of returnCode and
			// diagResults, made through their copy constructors.
			this.returnCode = new ReturnCode();
			this.diagResults = new ChannelDiagResults();
			this.returnCode = new ReturnCode(cdrr.returnCode);
			this.testStartTime = cdrr.testStartTime;
			this.testEndTime = cdrr.testEndTime;
			this.diagResults = new ChannelDiagResults(cdrr.diagResults);
		}

		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}

		/// <summary>
		/// Setters keep the caller's object, not a copy, so changes made to it afterwards appear in
		/// the next encode.
		/// </summary>
		public virtual void setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual long getTestStartTime()
		{
			return this.testStartTime;
		}

		public virtual void setTestStartTime(long l)
		{
			this.testStartTime = l;
		}

		public virtual long getTestEndTime()
		{
			return this.testEndTime;
		}

		public virtual void setTestEndTime(long l)
		{
			this.testEndTime = l;
		}

		public virtual ChannelDiagResults getDiagResults()
		{
			return this.diagResults;
		}

		public virtual void setDiagResults(ChannelDiagResults cdr)
		{
			this.diagResults = cdr;
		}

		public static implicit operator Serializable(ChannelDiagResultsReturned results)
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
		protected ChannelDiagResultsReturned(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private ReturnCode returnCode;

		private ChannelDiagResults diagResults;

		private long testStartTime;

		private long testEndTime;

		private const long serialVersionUID = 1L;
	}
}
