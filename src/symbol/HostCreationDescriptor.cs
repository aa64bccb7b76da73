/*
 * Bundles what is needed to create a host: a label, a cluster reference and a
 * HostChangeableProperties settings block. Encoding writes the three in that order inside one
 * length-prefixed body. Decoding fills the existing inner objects in the same order while bytes
 * remain, then skips the rest. Every inner object is created in the constructors, so decoding can
 * fill each part in place.
 */
using System;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
    [Serializable]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class HostCreationDescriptor : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        // Decoded in place, like clusterRef and settings, so each must be non-null when xdrDecode
        // runs.
        private devmgr.versioned.symbol.UserAssignedLabel label;

        private devmgr.versioned.symbol.ClusterRef clusterRef;

        private devmgr.versioned.symbol.HostChangeableProperties settings;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostCreationDescriptor()
        {
            // Starts with empty parts. A short body leaves any part it does not reach in this
            // state.
            label = new devmgr.versioned.symbol.UserAssignedLabel();
            clusterRef = new devmgr.versioned.symbol.ClusterRef();
            settings = new devmgr.versioned.symbol.HostChangeableProperties();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostCreationDescriptor(devmgr.versioned.symbol.HostCreationDescriptor hcd)
        {
            // The copy gets its own copies of label, clusterRef and settings; these fresh objects
            // are discarded at once.
            label = new devmgr.versioned.symbol.UserAssignedLabel();
            clusterRef = new devmgr.versioned.symbol.ClusterRef();
            settings = new devmgr.versioned.symbol.HostChangeableProperties();
            // label and clusterRef are copied through their copy constructors. settings is as
            // well, but HostChangeableProperties copies only its array references, so this copy
            // still shares those arrays with hcd.
            label = new devmgr.versioned.symbol.UserAssignedLabel(hcd.label);
            clusterRef = new devmgr.versioned.symbol.ClusterRef(hcd.clusterRef);
            settings = new devmgr.versioned.symbol.HostChangeableProperties(hcd.settings);
        }

        // The getters return live parts, so changes through them alter this descriptor and its
        // next encoding.
        public virtual devmgr.versioned.symbol.UserAssignedLabel getLabel()
        {
            return label;
        }

        public virtual void setLabel(devmgr.versioned.symbol.UserAssignedLabel ual)
        {
            label = ual;
        }

        public virtual devmgr.versioned.symbol.ClusterRef getClusterRef()
        {
            return clusterRef;
        }

        public virtual void setClusterRef(devmgr.versioned.symbol.ClusterRef cr)
        {
            clusterRef = cr;
        }

        public virtual devmgr.versioned.symbol.HostChangeableProperties getSettings()
        {
            return settings;
        }

        public virtual void setSettings(devmgr.versioned.symbol.HostChangeableProperties hcp)
        {
            settings = hcp;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The slot reserved here is filled by setLength after all three parts, so its value
            // covers their nested encodings.
            int def_len_pos = xdros.prepareLength();
            // The wire order is label, clusterRef, settings. xdrDecode must read in exactly this
            // order.
            label.xdrEncode(xdros);
            clusterRef.xdrEncode(xdros);
            settings.xdrEncode(xdros);
            xdros.setLength(def_len_pos);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The end of the body is the leading length plus the position just after reading it.
            // For example, 40 read at position 8 ends the body at 48.
            int def_len = xdris.getInt() + xdris.getPosition();
            // Each part is decoded only while bytes remain, so an older, shorter body leaves later
            // parts at their current contents.
            if (xdris.getPosition() < def_len)
            {
                label.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                clusterRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < def_len)
            {
                // settings checks its own array counts and can throw IllegalArgumentException from
                // there on a malformed block.
                settings.xdrDecode(xdris);
            }
            // Discards trailing bytes this class does not know, keeping the stream aligned on the
            // next item.
            xdris.skip(def_len - xdris.getPosition());
        }

        // Wraps the object in the java.io.Serializable value for callers that expect that
        // interface type.
        public static implicit operator global::java.io.Serializable(devmgr.versioned.symbol.HostCreationDescriptor value) { global::java.io.Serializable __dummy; __dummy.__n419d09ce27d40ccf8a2fb2a7 = value; return __dummy; }
        // Routes .NET serialization through IKVM's writeObject, separately from the XDR methods.
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) { GetObjectData(p0, p1); }
        [global::IKVM.Attributes.HideFromJava]
        protected HostCreationDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
