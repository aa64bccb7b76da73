/*
 * Pairs a ReturnCode with a DiscreteTimeSeriesBundle as one length-prefixed XDR record. The bundle
 * is written and read only when the return code's value is 1; otherwise the record holds just the
 * code. Both fields start as fresh instances, so encode and decode can be called on a newly
 * constructed object.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[global::IKVM.Attributes.SourceFile((string)null)]
    [global::IKVM.Attributes.Implements(new string[] {
    "devmgr.versioned.jrpc.XDRType", 
    "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable]
	public class DiscreteTimeSeriesBundleReturned : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, ReturnCodeType
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DiscreteTimeSeriesBundleReturned()
		{
			returnCode = new ReturnCode();
			dtsBundle = new DiscreteTimeSeriesBundle();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiscreteTimeSeriesBundleReturned(DiscreteTimeSeriesBundleReturned dtsbr)
		{
			returnCode = new ReturnCode();
			dtsBundle = new DiscreteTimeSeriesBundle();
			// Both fields end up as copies of the source's. The fresh instances made just before are
			// discarded.
			returnCode = new ReturnCode(dtsbr.returnCode);
			dtsBundle = new DiscreteTimeSeriesBundle(dtsbr.dtsBundle);
		}
		
		public virtual ReturnCode getReturnCode()
		{
			return returnCode;
		}
		
		public virtual void setReturnCode(ReturnCode rc)
		{
			returnCode = rc;
		}
		
		public virtual DiscreteTimeSeriesBundle getDtsBundle()
		{
			return dtsBundle;
		}
		
		public virtual void setDtsBundle(DiscreteTimeSeriesBundle dtsb)
		{
			dtsBundle = dtsb;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The length marker lets a reader pass over the whole result, including a bundle it
			// does not read.
			int i = xdros.prepareLength();
			returnCode.xdrEncode(xdros);
			// The encoder and decoder use the same test, so for any code other than 1 no bundle
			// bytes are written. On the receiving side, dtsBundle then keeps whatever it already
			// held.
			if (returnCode.getValue() == 1)
				dtsBundle.xdrEncode(xdros);
			xdros.setLength(i);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws("devmgr.versioned.jrpc.RPCError")]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Unlike the other records, the return code is read with no check against the end
			// position, so the length word is expected to cover at least the code.
			int i = xdris.getInt() + xdris.getPosition();
			returnCode.xdrDecode(xdris);
			if (returnCode.getValue() == 1)
				dtsBundle.xdrDecode(xdris);
			// Moves the stream to the end position i computed from the length word, so any part of
			// the record that was not read is passed over.
			xdris.skip(i - xdris.getPosition());
		}
		
		public static implicit operator global::java.io.Serializable(DiscreteTimeSeriesBundleReturned _dummy)
		{
			global::java.io.Serializable _result = default(global::java.io.Serializable);
			_result.__n419d09ce27d40ccf8a2fb2a7 = _dummy;
			return _result;
		}
		
		[global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }
		
		[global::IKVM.Attributes.HideFromJava]
		protected DiscreteTimeSeriesBundleReturned(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
            global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		private ReturnCode returnCode;
        private DiscreteTimeSeriesBundle dtsBundle;
        
        private const long serialVersionUID = 1L;
    }
}
