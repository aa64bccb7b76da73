/*
 * Describes a pending host that matched no configured host: the pending host plus arrays of
 * unconfigured ports, conflicting ports and conflicting initiators. It uses the same
 * length-prefixed record layout as MatchedPendingHost, with the pending host first and each array
 * written as a count then its elements, and carries its own copy of the decodeArray helper.
 * Decoding reads each field only while still inside the record, leaves later fields unchanged, and
 * then skips the rest, so the next read starts right after this record.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
    
    
    [Implements(new string[] {
        @"devmgr.versioned.jrpc.XDRType", 
        @"devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [Serializable()]
    public class UnmatchedPendingHost : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        
        private PendingHost pendingHost;
        
        // The three arrays may be null; null encodes as an empty array, and decoding always
        // produces a non-null array.
        private SCSIInitiatorPortId[] unconfiguredPorts;
        
        private HostPortRef[] conflictingPorts;
        
        private ScsiNodeRef[] conflictingInitiators;
        
        private const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnmatchedPendingHost()
        {
            // pendingHost starts non-null because xdrDecode decodes into it in place; the arrays
            // start null.
            this.pendingHost = new PendingHost();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The position from prepareLength is handed to setLength at the end, so all field
            // writes must sit between the two calls.
            int length_pos = xdros.prepareLength();
            // Fields carry no tags, so this write order must match xdrDecode's read order exactly
            // or every later field is misread.
            this.pendingHost.xdrEncode(xdros);
            // A null array and an empty one both write count 0 and no elements.
            int count = (this.unconfiguredPorts == null ? 0 : this.unconfiguredPorts.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.unconfiguredPorts[index].xdrEncode(xdros);
            }
            count = (this.conflictingPorts == null ? 0 : this.conflictingPorts.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.conflictingPorts[index].xdrEncode(xdros);
            }
            count = (this.conflictingInitiators == null ? 0 : this.conflictingInitiators.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.conflictingInitiators[index].xdrEncode(xdros);
            }
            xdros.setLength(length_pos);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // getInt runs before getPosition, so this is the absolute end of the record: a body
            // length of 40 read when the position becomes 4 gives 44.
            int max_length = xdris.getInt() + xdris.getPosition();
            // Reading only while inside the record lets a shorter record decode its leading
            // fields; a record holding only the pending host leaves all three arrays as they were.
            if ((xdris.getPosition() < max_length))
            {
                this.pendingHost.xdrDecode(xdris);
            }
            if (xdris.getPosition() < max_length)
            {
                // The check covers the start of each array; once its count is read, all its
                // elements are decoded even if they pass max_length.
                int count = xdris.getInt();
                this.unconfiguredPorts = decodeArray<SCSIInitiatorPortId>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.conflictingPorts = decodeArray<HostPortRef>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.conflictingInitiators = decodeArray<ScsiNodeRef>(xdris, count);
            }
            // Moves past any bytes beyond the fields read here; the skip count is 0 when the
            // fields end exactly at the record end.
            xdris.skip((max_length - xdris.getPosition()));
        }
        
        // Builds and decodes a fresh T per element; a negative count throws OverflowException, and
        // a count of 0 returns an empty array rather than null.
        private static T[] decodeArray<T>(devmgr.versioned.jrpc.XDRInputStream xdris, int count) where T : devmgr.versioned.jrpc.XDRType, new()
        {
            if (count < 0)
            {
                throw new OverflowException();
            }
            System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();
            for (int index = 0; index < count; index++)
            {
                T item = new T();
                item.xdrDecode(xdris);
                items.Add(item);
            }
            return items.ToArray();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnmatchedPendingHost(UnmatchedPendingHost uph)
        {
            this.pendingHost = new PendingHost();
            // The PendingHost is copied; the arrays are shared with uph.
            this.pendingHost = new PendingHost(uph.pendingHost);
            // Sharing means element changes through either object's array are seen by both, while
            // a setter replaces the array in one object only.
            this.unconfiguredPorts = uph.unconfiguredPorts;
            this.conflictingPorts = uph.conflictingPorts;
            this.conflictingInitiators = uph.conflictingInitiators;
        }
        
        // The getters return the live object and arrays, not copies, so changes through them alter
        // what this record encodes next.
        public virtual PendingHost getPendingHost()
        {
            return this.pendingHost;
        }
        
        public virtual void setPendingHost(PendingHost ph)
        {
            this.pendingHost = ph;
        }
        
        public virtual SCSIInitiatorPortId[] getUnconfiguredPorts()
        {
            return this.unconfiguredPorts;
        }
        
        public virtual void setUnconfiguredPorts(SCSIInitiatorPortId[] scsiipiarr)
        {
            this.unconfiguredPorts = scsiipiarr;
        }
        
        public virtual HostPortRef[] getConflictingPorts()
        {
            return this.conflictingPorts;
        }
        
        public virtual void setConflictingPorts(HostPortRef[] hprarr)
        {
            this.conflictingPorts = hprarr;
        }
        
        public virtual ScsiNodeRef[] getConflictingInitiators()
        {
            return this.conflictingInitiators;
        }
        
        public virtual void setConflictingInitiators(ScsiNodeRef[] snrarr)
        {
            this.conflictingInitiators = snrarr;
        }
        
        public static implicit operator java.io.Serializable(UnmatchedPendingHost _this)
        {
            java.io.Serializable _newthis = default(java.io.Serializable);
            // Stores this object in a java.io.Serializable struct so it can be passed where that
            // Java interface type is expected.
            _newthis.__n419d09ce27d40ccf8a2fb2a7 = _this;
            return _newthis;
        }
        
        [HideFromJava()]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }
        
        [HideFromJava()]
        protected UnmatchedPendingHost(SerializationInfo info, StreamingContext context)
        {
            // No other constructor logic runs here, so pendingHost holds only what readObject
            // restores.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
