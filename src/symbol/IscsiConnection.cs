/*
 * Collects the state of one connection, both nested structures and scalar fields, and sends it
 * over XDR as one length-prefixed body. xdrEncode writes the fields in a fixed order between
 * prepareLength and setLength. xdrDecode reads the length, decodes each field in the same order
 * only while the stream position is still before the end of the body, and then skips any bytes
 * left over. A shorter body therefore leaves the later fields at their earlier values, and a
 * longer body has its extra bytes skipped. The copy constructor builds new nested objects through
 * their own copy constructors.
 */
using devmgr.versioned.jrpc;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;

namespace devmgr.versioned.symbol
{
    [global::System.Serializable]
    [SourceFile(null)]
    [Implements(new string[] {
    "devmgr.versioned.jrpc.XDRType",
    "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class IscsiConnection : global::java.lang.Object, global::java.io.Serializable.__Interface, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable
    {
        // The default and copy constructors both create the four object fields, so xdrDecode can
        // decode into them in place.
        private ConnectionId connectionId;
        private InterfaceRef iscsiInterface;
        private IscsiNegotiableConnectionSettings negotiatedSettings;
        private IscsiConnectionEndpoints endpoints;
        private int maxTransmitDataSegmentLength;
        private bool sendingMarkers;
        // Written with putChar and read with getChar, and those two calls must stay paired.
        private char activeIscsiVersion;
        private bool mutualAuthentication;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiConnection()
        {
            connectionId = new ConnectionId();
            iscsiInterface = new InterfaceRef();
            negotiatedSettings = new IscsiNegotiableConnectionSettings();
            endpoints = new IscsiConnectionEndpoints();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiConnection(IscsiConnection ic)
        {
            connectionId = new ConnectionId();
            iscsiInterface = new InterfaceRef();
            negotiatedSettings = new IscsiNegotiableConnectionSettings();
            endpoints = new IscsiConnectionEndpoints();
            // The nested objects are copied from the source, and the fresh objects made just above
            // are replaced.
            connectionId = new ConnectionId(ic.connectionId);
            iscsiInterface = new InterfaceRef(ic.iscsiInterface);
            // The scalar fields are plain values, so these assignments give the copy its own
            // state.
            maxTransmitDataSegmentLength = ic.maxTransmitDataSegmentLength;
            sendingMarkers = ic.sendingMarkers;
            activeIscsiVersion = ic.activeIscsiVersion;
            mutualAuthentication = ic.mutualAuthentication;
            // This copy shares its digest and authentication arrays with the source, because that
            // type's copy constructor assigns the arrays directly.
            negotiatedSettings = new IscsiNegotiableConnectionSettings(ic.negotiatedSettings);
            endpoints = new IscsiConnectionEndpoints(ic.endpoints);
        }

        public virtual ConnectionId getConnectionId()
        {
            return this.connectionId;
        }

        // Setters store the reference as given, and xdrEncode dereferences every nested object, so
        // none of them may be null when encoding runs.
        public virtual void setConnectionId(ConnectionId ci)
        {
            this.connectionId = ci;
        }

        public virtual InterfaceRef getIscsiInterface()
        {
            return this.iscsiInterface;
        }

        public virtual void setIscsiInterface(InterfaceRef ir)
        {
            this.iscsiInterface = ir;
        }

        public virtual int getMaxTransmitDataSegmentLength()
        {
            return this.maxTransmitDataSegmentLength;
        }

        public virtual void setMaxTransmitDataSegmentLength(int i)
        {
            this.maxTransmitDataSegmentLength = i;
        }

        public virtual bool getSendingMarkers()
        {
            return this.sendingMarkers;
        }

        public virtual void setSendingMarkers(bool b)
        {
            this.sendingMarkers = b;
        }

        public virtual char getActiveIscsiVersion()
        {
            return this.activeIscsiVersion;
        }

        public virtual void setActiveIscsiVersion(char ch)
        {
            this.activeIscsiVersion = ch;
        }

        public virtual bool getMutualAuthentication()
        {
            return this.mutualAuthentication;
        }

        public virtual void setMutualAuthentication(bool b)
        {
            this.mutualAuthentication = b;
        }

        public virtual IscsiNegotiableConnectionSettings getNegotiatedSettings()
        {
            return this.negotiatedSettings;
        }

        public virtual void setNegotiatedSettings(IscsiNegotiableConnectionSettings incs)
        {
            this.negotiatedSettings = incs;
        }

        public virtual IscsiConnectionEndpoints getEndpoints()
        {
            return this.endpoints;
        }

        public virtual void setEndpoints(IscsiConnectionEndpoints ice)
        {
            this.endpoints = ice;
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // The order of the writes below sets the wire layout and has to match xdrDecode step
            // by step; adding a field in the middle would shift every later field for a reader
            // that expects the current order.
            int lengthMark = xdros.prepareLength();
            this.connectionId.xdrEncode(xdros);
            this.iscsiInterface.xdrEncode(xdros);
            xdros.putInt(this.maxTransmitDataSegmentLength);
            xdros.putBoolean(this.sendingMarkers);
            xdros.putChar(this.activeIscsiVersion);
            xdros.putBoolean(this.mutualAuthentication);
            this.negotiatedSettings.xdrEncode(xdros);
            this.endpoints.xdrEncode(xdros);
            xdros.setLength(lengthMark);
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // end is the position after the length int plus the body length; if the length read is
            // 40 and the stream is then at 12, end is 52.
            int end = xdris.getInt() + xdris.getPosition();
            // Each guard lets a body that stops early still decode, because once the position
            // reaches end, the remaining fields keep their current values, such as the ones set by
            // the constructor.
            if (xdris.getPosition() < end)
            {
                this.connectionId.xdrDecode(xdris);
            }
            if (xdris.getPosition() < end)
            {
                this.iscsiInterface.xdrDecode(xdris);
            }
            if (xdris.getPosition() < end)
            {
                this.maxTransmitDataSegmentLength = xdris.getInt();
            }
            if (xdris.getPosition() < end)
            {
                this.sendingMarkers = xdris.getBoolean();
            }
            if (xdris.getPosition() < end)
            {
                this.activeIscsiVersion = xdris.getChar();
            }
            if (xdris.getPosition() < end)
            {
                this.mutualAuthentication = xdris.getBoolean();
            }
            if (xdris.getPosition() < end)
            {
                // Nested structures read their own length prefix, so each one consumes its whole
                // body even when it decodes fewer fields.
                this.negotiatedSettings.xdrDecode(xdris);
            }
            if (xdris.getPosition() < end)
            {
                this.endpoints.xdrDecode(xdris);
            }
            // Moves the stream to end so that the next item in the enclosing message starts at the
            // right place, even if this body carries trailing bytes.
            xdris.skip(end - xdris.getPosition());
        }

        public static implicit operator global::java.io.Serializable(IscsiConnection obj)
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
        // Forwards to the protected virtual overload, so a subclass override is the one used.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [HideFromJava]
        protected IscsiConnection(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
