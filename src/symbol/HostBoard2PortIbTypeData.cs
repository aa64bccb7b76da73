/*
 * Holds a GUID and three queue counts for a host board, with getters, setters, a deep-copying
 * constructor and XDR encode and decode. Encoding writes the fields in a fixed order inside a body
 * that starts with its length. Decoding reads that length to find where the body ends, fills
 * fields only while bytes remain, then skips whatever is left. The wire has no field tags, so
 * xdrEncode and xdrDecode must keep the same order.
 */
using System;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
    [Serializable]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class HostBoard2PortIbTypeData : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        // xdrEncode and xdrDecode call into this object directly, and decode fills it in place, so
        // it must be non-null whenever either runs.
        private Guid tcaGuid;

        private int queuePairsSupported;

        private int completionQueuesSupported;

        private int sharedReceiveQueuesSupported;

        private const long serialVersionUID = 1L;

        // Starts with a fresh GUID object and all three counts at 0. A decode that ends early
        // leaves these defaults in the fields it did not reach.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoard2PortIbTypeData()
        {
            tcaGuid = new Guid();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostBoard2PortIbTypeData(devmgr.versioned.symbol.HostBoard2PortIbTypeData hbpitd)
        {
            // Guid is a mutable reference type, so this assignment is replaced by a separate copy on
            // the next line.
            tcaGuid = new Guid();
            // Copies the GUID through its copy constructor, so the new record holds its own GUID
            // object. The three int fields are plain value copies.
            tcaGuid = new Guid(hbpitd.tcaGuid);
            queuePairsSupported = hbpitd.queuePairsSupported;
            completionQueuesSupported = hbpitd.completionQueuesSupported;
            sharedReceiveQueuesSupported = hbpitd.sharedReceiveQueuesSupported;
        }

        public virtual Guid getTcaGuid()
        {
            return tcaGuid;
        }

        public virtual void setTcaGuid(Guid g)
        {
            tcaGuid = g;
        }

        public virtual int getQueuePairsSupported()
        {
            return queuePairsSupported;
        }

        public virtual void setQueuePairsSupported(int i)
        {
            this.queuePairsSupported = i;
        }

        public virtual int getCompletionQueuesSupported()
        {
            return completionQueuesSupported;
        }

        public virtual void setCompletionQueuesSupported(int i)
        {
            this.completionQueuesSupported = i;
        }

        public virtual int getSharedReceiveQueuesSupported()
        {
            return sharedReceiveQueuesSupported;
        }

        public virtual void setSharedReceiveQueuesSupported(int i)
        {
            this.sharedReceiveQueuesSupported = i;
        }

        // prepareLength returns the position of the length slot, and setLength fills that slot
        // from the position at the end. Every field write must therefore sit between the two
        // calls.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int def_len_pos = xdros.prepareLength();
            // The wire order is GUID, queue pairs, completion queues, shared receive queues.
            // xdrDecode must read in exactly this order.
            tcaGuid.xdrEncode(xdros);
            xdros.putInt(queuePairsSupported);
            xdros.putInt(completionQueuesSupported);
            xdros.putInt(sharedReceiveQueuesSupported);
            xdros.setLength(def_len_pos);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The leading int is the body length, and adding the position after reading it gives
            // the absolute end. For example, length 20 read when the position becomes 100 gives
            // def_len 120.
            int def_len = xdris.getInt() + xdris.getPosition();
            // Each field is read only while the end has not been reached. A shorter body from an
            // older writer therefore leaves later fields at their current values.
            if (xdris.getPosition() < def_len)
            {
                tcaGuid.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                queuePairsSupported = xdris.getInt();
            }
            if (xdris.getPosition() < def_len)
            {
                completionQueuesSupported = xdris.getInt();
            }
            if (xdris.getPosition() < def_len)
            {
                sharedReceiveQueuesSupported = xdris.getInt();
            }
            // Skips any bytes past the known fields so the stream lands on the next item. The skip
            // is 0 when every byte was consumed.
            xdris.skip(def_len - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(devmgr.versioned.symbol.HostBoard2PortIbTypeData value) { global::java.io.Serializable __dummy; __dummy.__n419d09ce27d40ccf8a2fb2a7 = value; return __dummy; }
        // Hands .NET serialization to IKVM's writeObject. This path is separate from the XDR
        // encoding above.
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) { GetObjectData(p0, p1); }
        // Restores the fields through IKVM's readObject when .NET serialization recreates the
        // object.
        [global::IKVM.Attributes.HideFromJava]
        protected HostBoard2PortIbTypeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
