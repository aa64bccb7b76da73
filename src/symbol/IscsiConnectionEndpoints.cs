/*
 * Pairs a local and a remote TCP endpoint and sends them over XDR as one length-prefixed body.
 * xdrEncode writes the local endpoint and then the remote one between prepareLength and setLength.
 * xdrDecode reads the length, decodes each endpoint only while the position is before the end of
 * the body, and skips any bytes left over. The constructors allocate both endpoint objects because
 * decoding fills existing instances, and the copy constructor gives the copy its own endpoint
 * objects through their copy constructors.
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
    public class IscsiConnectionEndpoints : global::java.lang.Object, global::java.io.Serializable.__Interface, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable
    {
        // Encoded before remoteEndpoint; swapping the two writes would swap the endpoints for the
        // receiver.
        private TcpProtocolEndpoint localEndpoint;
        private TcpProtocolEndpoint remoteEndpoint;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiConnectionEndpoints()
        {
            localEndpoint = new TcpProtocolEndpoint();
            remoteEndpoint = new TcpProtocolEndpoint();
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The returned mark is passed to setLength only after both endpoints are written.
            int lengthMark = xdros.prepareLength();
            this.localEndpoint.xdrEncode(xdros);
            this.remoteEndpoint.xdrEncode(xdros);
            xdros.setLength(lengthMark);
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // If the length read is 16 and the stream is then at 4, end is 20; remoteEndpoint is
            // decoded only if the local endpoint finished before position 20.
            int end = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < end)
            {
                this.localEndpoint.xdrDecode(xdris);
            }
            // If the body held only the local endpoint, remoteEndpoint keeps its current value,
            // such as the new object made by the constructor.
            if (xdris.getPosition() < end)
            {
                this.remoteEndpoint.xdrDecode(xdris);
            }
            // Places the stream at end, skipping any bytes after the two endpoints.
            xdris.skip(end - xdris.getPosition());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiConnectionEndpoints(IscsiConnectionEndpoints ice)
        {
            localEndpoint = new TcpProtocolEndpoint();
            remoteEndpoint = new TcpProtocolEndpoint();
            // The endpoint objects are copied from the source; the fresh ones created just above
            // are thrown away.
            localEndpoint = new TcpProtocolEndpoint(ice.localEndpoint);
            remoteEndpoint = new TcpProtocolEndpoint(ice.remoteEndpoint);
        }

        public virtual TcpProtocolEndpoint getLocalEndpoint()
        {
            return this.localEndpoint;
        }

        // Stores the given reference without copying, so later changes to tpe show up here, and a
        // null stored here would fail in xdrEncode.
        public virtual void setLocalEndpoint(TcpProtocolEndpoint tpe)
        {
            this.localEndpoint = tpe;
        }

        public virtual TcpProtocolEndpoint getRemoteEndpoint()
        {
            return this.remoteEndpoint;
        }

        public virtual void setRemoteEndpoint(TcpProtocolEndpoint tpe)
        {
            this.remoteEndpoint = tpe;
        }

        public static implicit operator global::java.io.Serializable(IscsiConnectionEndpoints obj)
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
        protected IscsiConnectionEndpoints(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
