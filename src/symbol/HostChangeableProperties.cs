/*
 * Holds three arrays for a host: type indexes, labels and cluster references. Each is encoded as a
 * count followed by its elements, all inside one length-prefixed body. Decoding reads each array
 * only while the body has bytes left. It checks each count against the bytes remaining before
 * allocating, so an impossible count throws instead of sizing an array. The copy constructor and
 * the setters share arrays rather than copying them.
 */
using System;
using devmgr.versioned.jrpc;
namespace devmgr.versioned.symbol
{
    [Serializable]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class HostChangeableProperties : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
    {
        // Null and empty both encode as count 0. After decoding, a section that was present gives
        // a non-null array, which is empty when the count was 0.
        private int[] hostTypeIndex;

        private devmgr.versioned.symbol.UserAssignedLabel[] label;

        private devmgr.versioned.symbol.ClusterRef[] clusterRef;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostChangeableProperties()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HostChangeableProperties(devmgr.versioned.symbol.HostChangeableProperties hcp)
        {
            // Copies array references only, so the new object and hcp share the same arrays and
            // elements. Changing an element through one shows in the other.
            hostTypeIndex = hcp.hostTypeIndex;
            label = hcp.label;
            clusterRef = hcp.clusterRef;
        }

        // Returns the stored array itself, not a copy, and the setters likewise keep the caller's
        // array.
        public virtual int[] getHostTypeIndex()
        {
            return hostTypeIndex;
        }

        public virtual void setHostTypeIndex(int[] iarr)
        {
            hostTypeIndex = iarr;
        }

        public virtual devmgr.versioned.symbol.UserAssignedLabel[] getLabel()
        {
            return label;
        }

        public virtual void setLabel(devmgr.versioned.symbol.UserAssignedLabel[] ualarr)
        {
            label = ualarr;
        }

        public virtual devmgr.versioned.symbol.ClusterRef[] getClusterRef()
        {
            return clusterRef;
        }

        public virtual void setClusterRef(devmgr.versioned.symbol.ClusterRef[] crarr)
        {
            clusterRef = crarr;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            int def_len_pos = xdros.prepareLength();
            // A null array is written as count 0 with no elements following.
            int i = hostTypeIndex != null ? hostTypeIndex.Length : 0;
            xdros.putInt(i);
            int j = 0;
            while (j < i)
            {
                xdros.putInt(hostTypeIndex[j]);
                j++;
            }
            i = label != null ? label.Length : 0;
            xdros.putInt(i);
            j = 0;
            while (j < i)
            {
                // Elements follow one another with no separator. Each element's own encoding must
                // therefore let xdrDecode find where the next one starts.
                label[j].xdrEncode(xdros);
                j++;
            }
            i = clusterRef != null ? clusterRef.Length : 0;
            xdros.putInt(i);
            j = 0;
            while (j < i)
            {
                clusterRef[j].xdrEncode(xdros);
                j++;
            }
            // Fills the length slot reserved at the start with the size of all three sections.
            xdros.setLength(def_len_pos);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The end of the body is the leading length plus the position after it, which bounds
            // every section and the count checks.
            int def_len = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < def_len)
            {
                int i = xdris.getInt();
                // Each int takes 4 bytes, so the count can be at most the remaining bytes divided
                // by 4. For example, 20 bytes left allows up to 5 indexes, and a count of 6
                // throws.
                checkCount(i, (def_len - xdris.getPosition()) / 4);
                hostTypeIndex = new int[i];
                int j = 0;
                while (j < i)
                {
                    hostTypeIndex[j] = xdris.getInt();
                    j++;
                }
            }
            // A section missing from a shorter body leaves its field as it was, which is null on a
            // fresh object.
            if (xdris.getPosition() < def_len)
            {
                int k = xdris.getInt();
                // Labels have no fixed size here, so the limit is the remaining byte count, which
                // allows at most one label per byte.
                checkCount(k, def_len - xdris.getPosition());
                label = new devmgr.versioned.symbol.UserAssignedLabel[k];
                int l = 0;
                while (l < k)
                {
                    // A new object is made for every element before decoding into it, so decoded
                    // elements never reuse earlier ones.
                    label[l] = new devmgr.versioned.symbol.UserAssignedLabel();
                    label[l].xdrDecode(xdris);
                    l++;
                }
            }
            if (xdris.getPosition() < def_len)
            {
                int i1 = xdris.getInt();
                checkCount(i1, def_len - xdris.getPosition());
                clusterRef = new devmgr.versioned.symbol.ClusterRef[i1];
                int j1 = 0;
                while (j1 < i1)
                {
                    clusterRef[j1] = new devmgr.versioned.symbol.ClusterRef();
                    clusterRef[j1].xdrDecode(xdris);
                    j1++;
                }
            }
            // Skips any bytes past the three sections so the stream lands on the next item.
            xdris.skip(def_len - xdris.getPosition());
        }

        // Throws IllegalArgumentException for a negative count or one above limit. This stops
        // decoding before an array of that size is allocated.
        private static void checkCount(int count, int limit)
        {
            if (count < 0 || count > limit)
            {
                throw new java.lang.IllegalArgumentException("invalid array length: " + count);
            }
        }

        // Wraps the object in the java.io.Serializable value for callers that expect that
        // interface type.
        public static implicit operator global::java.io.Serializable(devmgr.versioned.symbol.HostChangeableProperties value) { global::java.io.Serializable __dummy; __dummy.__n419d09ce27d40ccf8a2fb2a7 = value; return __dummy; }
        // Routes .NET serialization through IKVM's writeObject, separately from the XDR methods.
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1) { GetObjectData(p0, p1); }
        [global::IKVM.Attributes.HideFromJava]
        protected HostChangeableProperties(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
