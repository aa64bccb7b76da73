/*
 * Holds the reply to a statistics request: a return code and, only when that code's value is 1, a
 * cumulative statistics bundle. Both travel as one length-framed XDR record. xdrEncode and
 * xdrDecode apply the same test on the return code, so the bundle is on the wire only for value 1.
 * A decoded object with any other code keeps whatever bundle it already held. Java serialization
 * goes through the IKVM helpers.
 */
namespace devmgr.versioned.symbol
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using devmgr.versioned.jrpc;
	using ikvm.@internal;
	using IKVM.Attributes;
	using java.io;
	using Serializable = java.io.Serializable;
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class CumulativeStatisticsBundleReturned : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable, ReturnCodeType
	{
		private ReturnCode returnCode;

		private CumulativeStatisticsBundle statBundle;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CumulativeStatisticsBundleReturned()
		{
			this.returnCode = new ReturnCode();
			this.statBundle = new CumulativeStatisticsBundle();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CumulativeStatisticsBundleReturned(CumulativeStatisticsBundleReturned csbr)
		{
			this.returnCode = new ReturnCode();
			this.statBundle = new CumulativeStatisticsBundle();
			// These assignments replace the fresh defaults with copies of the source's return
			// code and bundle objects.
			this.returnCode = new ReturnCode(csbr.returnCode);
			this.statBundle = new CumulativeStatisticsBundle(csbr.statBundle);
		}

		public virtual ReturnCode getReturnCode()
		{
			return this.returnCode;
		}

		public virtual void setReturnCode(ReturnCode rc)
		{
			this.returnCode = rc;
		}

		public virtual CumulativeStatisticsBundle getStatBundle()
		{
			return this.statBundle;
		}

		public virtual void setStatBundle(CumulativeStatisticsBundle csb)
		{
			this.statBundle = csb;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// prepareLength here is paired with setLength at the end, so the record goes out
			// framed by its length; xdrDecode reads that length back to find where the record
			// ends.
			int number = xdros.prepareLength();
			this.returnCode.xdrEncode(xdros);
			if (this.returnCode.getValue() == 1)
			{
				this.statBundle.xdrEncode(xdros);
			}
			xdros.setLength(number);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The leading int is the body length, and the position is taken after that int is
			// read, so num is the record's end offset: a length of 40 read with the position then
			// at 104 gives an end of 144.
			int num = xdris.getInt() + xdris.getPosition();
			this.returnCode.xdrDecode(xdris);
			// Uses the same value-1 test as xdrEncode, so the decoder reads a bundle exactly when
			// the encoder wrote one.
			if (this.returnCode.getValue() == 1)
			{
				this.statBundle.xdrDecode(xdris);
			}
			// Moves past any bytes left before the end offset that this class does not read,
			// leaving the stream at the start of whatever follows the record.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[HideFromJava]
		protected CumulativeStatisticsBundleReturned(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		// The explicit interface member forwards to the protected virtual one, so a subclass can
		// override serialization by overriding that method.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
	}
}
