/*
 * Holds a set of negotiable settings (a length limit, two digest-method lists, a marker flag and
 * an authentication-method list) and sends them over XDR as one length-prefixed body. Each list is
 * written as an element count followed by the elements. On decode, readCount checks the count
 * against the bytes left in the body before an array of that size is allocated. Fields are decoded
 * only while the position is before the end of the body, and any leftover bytes are skipped. The
 * copy constructor and the array accessors share array objects instead of copying them.
 */
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;

namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    [Implements(new string[] {
    "devmgr.versioned.jrpc.XDRType",
    "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [SourceFile(null)]
    public class IscsiNegotiableConnectionSettings : global::java.lang.Object, global::java.io.Serializable.__Interface, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable
    {
        private int maxReceiveDataSegmentLength;
        // Null until set or decoded, since the default constructor allocates none of the three
        // arrays.
        private DigestMethod[] headerDigestMethod;
        private DigestMethod[] dataDigestMethod;
        private bool receivingMarkers;
        private AuthenticationMethod[] authMethod;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiNegotiableConnectionSettings()
        {
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int lengthMark = xdros.prepareLength();
            xdros.putInt(this.maxReceiveDataSegmentLength);
            // A null array is written as count 0, so after a round trip the receiver holds an
            // empty array, not null.
            int count = ((this.headerDigestMethod != null) ? this.headerDigestMethod.Length : 0);
            xdros.putInt(count);
            for (int i = 0; i < count; i++)
            {
                // Every element must be non-null, because each one is asked to encode itself.
                this.headerDigestMethod[i].xdrEncode(xdros);
            }
            count = ((this.dataDigestMethod != null) ? this.dataDigestMethod.Length : 0);
            xdros.putInt(count);
            for (int i = 0; i < count; i++)
            {
                this.dataDigestMethod[i].xdrEncode(xdros);
            }
            xdros.putBoolean(this.receivingMarkers);
            count = ((this.authMethod != null) ? this.authMethod.Length : 0);
            xdros.putInt(count);
            for (int i = 0; i < count; i++)
            {
                this.authMethod[i].xdrEncode(xdros);
            }
            xdros.setLength(lengthMark);
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Because getInt runs first, end is the position just after the length prefix plus the
            // body length.
            int end = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < end)
            {
                this.maxReceiveDataSegmentLength = xdris.getInt();
            }
            if (xdris.getPosition() < end)
            {
                // The field is replaced with a new array of the decoded size, even when that size
                // is zero.
                int count = readCount(xdris, end);
                this.headerDigestMethod = new DigestMethod[count];
                for (int i = 0; i < count; i++)
                {
                    // Each element is allocated before decoding because DigestMethod.xdrDecode
                    // fills an existing object.
                    this.headerDigestMethod[i] = new DigestMethod();
                    this.headerDigestMethod[i].xdrDecode(xdris);
                }
            }
            if (xdris.getPosition() < end)
            {
                int count;
                count = readCount(xdris, end);
                this.dataDigestMethod = new DigestMethod[count];
                for (int i = 0; i < count; i++)
                {
                    this.dataDigestMethod[i] = new DigestMethod();
                    this.dataDigestMethod[i].xdrDecode(xdris);
                }
            }
            if (xdris.getPosition() < end)
            {
                // Runs only while the position is still before end, so a body that stops after the
                // digest lists leaves receivingMarkers unchanged.
                this.receivingMarkers = xdris.getBoolean();
            }
            if (xdris.getPosition() < end)
            {
                int count = readCount(xdris, end);
                this.authMethod = new AuthenticationMethod[count];
                for (int i = 0; i < count; i++)
                {
                    this.authMethod[i] = new AuthenticationMethod();
                    this.authMethod[i].xdrDecode(xdris);
                }
            }
            xdris.skip(end - xdris.getPosition());
        }

        // Reads the count and accepts it only if it is at least 0 and no more than the bytes left
        // before end, measured after the count itself. For example, with the stream at 100 after
        // the count and end at 112, a count of 12 passes and 13 throws IllegalArgumentException.
        // This means the array the caller allocates never has more slots than the body has bytes
        // left.
        private static int readCount(XDRInputStream xdris, int end)
        {
            int count = xdris.getInt();
            if (count < 0 || count > end - xdris.getPosition())
            {
                throw new global::java.lang.IllegalArgumentException("invalid element count: " + count);
            }
            return count;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiNegotiableConnectionSettings(IscsiNegotiableConnectionSettings incs)
        {
            this.maxReceiveDataSegmentLength = incs.maxReceiveDataSegmentLength;
            // The arrays themselves are shared with incs, so replacing an element through one
            // object is visible through the other.
            this.headerDigestMethod = incs.headerDigestMethod;
            this.dataDigestMethod = incs.dataDigestMethod;
            this.receivingMarkers = incs.receivingMarkers;
            this.authMethod = incs.authMethod;
        }

        public virtual int getMaxReceiveDataSegmentLength()
        {
            return this.maxReceiveDataSegmentLength;
        }

        public virtual void setMaxReceiveDataSegmentLength(int i)
        {
            this.maxReceiveDataSegmentLength = i;
        }

        public virtual DigestMethod[] getHeaderDigestMethod()
        {
            return this.headerDigestMethod;
        }

        // Keeps the caller's array as it is; xdrEncode later treats null as an empty list.
        public virtual void setHeaderDigestMethod(DigestMethod[] dmarr)
        {
            this.headerDigestMethod = dmarr;
        }

        public virtual DigestMethod[] getDataDigestMethod()
        {
            return this.dataDigestMethod;
        }

        public virtual void setDataDigestMethod(DigestMethod[] dmarr)
        {
            this.dataDigestMethod = dmarr;
        }

        public virtual bool getReceivingMarkers()
        {
            return this.receivingMarkers;
        }

        public virtual void setReceivingMarkers(bool b)
        {
            this.receivingMarkers = b;
        }

        public virtual AuthenticationMethod[] getAuthMethod()
        {
            return this.authMethod;
        }

        public virtual void setAuthMethod(AuthenticationMethod[] amarr)
        {
            this.authMethod = amarr;
        }

        public static implicit operator global::java.io.Serializable(IscsiNegotiableConnectionSettings obj)
        {
            global::java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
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

        [HideFromJava]
        protected IscsiNegotiableConnectionSettings(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
