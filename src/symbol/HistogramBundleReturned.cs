/*
 * Pairs a return code with a HistogramBundle and encodes them as one length-prefixed XDR record.
 * The bundle appears in that record only when the return code's value is 1. Decoding reads the
 * return code first, applies the same test to decide whether a bundle follows, then skips to the
 * recorded end. Java-style serialization goes through the IKVM Serialization helper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;

namespace devmgr.versioned.symbol
{
    [Serializable]
    [Implements(new string[]
    {
        "devmgr.versioned.jrpc.XDRType", 
        "devmgr.versioned.symbol.SYMbolAPIConstants"
    })]
    [SourceFile(null)]
    public class HistogramBundleReturned : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable, ReturnCodeType
    {
        private ReturnCode returnCode;
        private HistogramBundle histogramBundle;
        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramBundleReturned()
        {
            this.returnCode = new ReturnCode();
            this.histogramBundle = new HistogramBundle();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistogramBundleReturned(HistogramBundleReturned hbr)
        {
            this.returnCode = new ReturnCode();
            this.histogramBundle = new HistogramBundle();
            // Copies the source's return code and bundle objects.
            this.returnCode = new ReturnCode(hbr.returnCode);
            // The copied bundle still shares its histogram array with the source's bundle, because
            // HistogramBundle's copy constructor does not copy that array.
            this.histogramBundle = new HistogramBundle(hbr.histogramBundle);
        }

        public virtual ReturnCode getReturnCode()
        {
            return this.returnCode;
        }

        public virtual void setReturnCode(ReturnCode rc)
        {
            this.returnCode = rc;
        }

        public virtual HistogramBundle getHistogramBundle()
        {
            return this.histogramBundle;
        }

        public virtual void setHistogramBundle(HistogramBundle hb)
        {
            this.histogramBundle = hb;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int pos = xdros.prepareLength();
            this.returnCode.xdrEncode(xdros);
            // Any other value writes only the return code, and the bundle's contents are not sent
            // at all.
            if (this.returnCode.getValue() == 1)
            {
                this.histogramBundle.xdrEncode(xdros);
            }
            xdros.setLength(pos);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // This is the end offset of the record. Unlike the other types here, the return code
            // is read without first checking that it fits before that end.
            int __xdr_length = xdris.getInt() + xdris.getPosition();
            this.returnCode.xdrDecode(xdris);
            // When the value is not 1, no bundle is read and histogramBundle keeps what it held
            // before, which on a new instance is a default bundle.
            if (this.returnCode.getValue() == 1)
            {
                this.histogramBundle.xdrDecode(xdris);
            }
            // Skips anything left before the recorded end.
            xdris.skip((int)(__xdr_length - (long)xdris.getPosition()));
        }

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected HistogramBundleReturned(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
    }
}
