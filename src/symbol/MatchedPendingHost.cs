/*
 * Describes a pending host matched against a configured host: the pending host, a reference to the
 * configured host, the match type, two change flags, and seven arrays of unconfigured, matching,
 * conflicting and missing ports and initiators. xdrEncode writes these in that fixed order inside
 * one length-prefixed record, each array as a count followed by its elements, with null written as
 * an empty array. xdrDecode reads the same order but reads a field only while still inside the
 * record, leaving later fields unchanged, then skips any trailing bytes. The copy constructor
 * copies the three object fields through their own copy constructors but shares all seven arrays.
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
    public class MatchedPendingHost : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        
        private PendingHost pendingHost;
        
        private HostRef matchingConfiguredHost;
        
        private PendingHostMatchType matchType;
        
        private bool hostNameChange;
        
        private bool hostTypeChange;
        
        // The seven arrays may be null; the encoder writes null as an empty array and the decoder
        // always builds a non-null array, so a round trip turns null into an empty array.
        private SCSIInitiatorPortId[] unconfiguredPorts;
        
        private HostPortRef[] matchingPorts;
        
        private HostPortRef[] conflictingPorts;
        
        private HostPortRef[] missingPorts;
        
        private ScsiNodeRef[] matchingInitiators;
        
        private ScsiNodeRef[] conflictingInitiators;
        
        private ScsiNodeRef[] missingInitiators;
        
        private const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MatchedPendingHost()
        {
            // The three object fields start non-null because xdrDecode decodes into them in place;
            // the arrays start null.
            this.pendingHost = new PendingHost();
            this.matchingConfiguredHost = new HostRef();
            this.matchType = new PendingHostMatchType();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The position from prepareLength is handed to setLength at the end, so every field
            // write must sit between the two calls.
            int length_pos = xdros.prepareLength();
            // Fields carry no tags, so this write order must match the read order in xdrDecode
            // exactly; moving a field in one but not the other misaligns every field after it.
            this.pendingHost.xdrEncode(xdros);
            this.matchingConfiguredHost.xdrEncode(xdros);
            this.matchType.xdrEncode(xdros);
            xdros.putBoolean(this.hostNameChange);
            xdros.putBoolean(this.hostTypeChange);
            // A null array and an empty one both write a count of 0 and no elements.
            int count = (this.unconfiguredPorts == null ? 0 : this.unconfiguredPorts.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.unconfiguredPorts[index].xdrEncode(xdros);
            }
            count = (this.matchingPorts == null ? 0 : this.matchingPorts.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.matchingPorts[index].xdrEncode(xdros);
            }
            count = (this.conflictingPorts == null ? 0 : this.conflictingPorts.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.conflictingPorts[index].xdrEncode(xdros);
            }
            count = (this.missingPorts == null ? 0 : this.missingPorts.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.missingPorts[index].xdrEncode(xdros);
            }
            count = (this.matchingInitiators == null ? 0 : this.matchingInitiators.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.matchingInitiators[index].xdrEncode(xdros);
            }
            count = (this.conflictingInitiators == null ? 0 : this.conflictingInitiators.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.conflictingInitiators[index].xdrEncode(xdros);
            }
            count = (this.missingInitiators == null ? 0 : this.missingInitiators.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.missingInitiators[index].xdrEncode(xdros);
            }
            // Fills the slot found at length_pos with the size of everything written since, which
            // xdrDecode uses to find the record's end.
            xdros.setLength(length_pos);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // getInt runs before getPosition, so this is the absolute end of the record: a body
            // length of 100 read when the position becomes 12 gives an end of 112.
            int max_length = xdris.getInt() + xdris.getPosition();
            // Each field is read only while the position is before the record end, so a shorter
            // record decodes its leading fields and leaves the rest as they were; a record holding
            // only the first three fields leaves both flags and all seven arrays untouched.
            if ((xdris.getPosition() >= max_length))
            {
            }
            else
            {
                // Decodes into the existing object, so pendingHost must be non-null here; the
                // constructors ensure that, a setPendingHost(null) call would not.
                this.pendingHost.xdrDecode(xdris);
            }
            if ((xdris.getPosition() >= max_length))
            {
            }
            else
            {
                this.matchingConfiguredHost.xdrDecode(xdris);
            }
            if ((xdris.getPosition() >= max_length))
            {
            }
            else
            {
                this.matchType.xdrDecode(xdris);
            }
            if ((xdris.getPosition() >= max_length))
            {
            }
            else
            {
                this.hostNameChange = xdris.getBoolean();
            }
            if ((xdris.getPosition() >= max_length))
            {
            }
            else
            {
                this.hostTypeChange = xdris.getBoolean();
            }
            // The check covers the start of each array, not each element: once a count is read,
            // all its elements are decoded even if they run past max_length.
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.unconfiguredPorts = decodeArray<SCSIInitiatorPortId>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.matchingPorts = decodeArray<HostPortRef>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.conflictingPorts = decodeArray<HostPortRef>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.missingPorts = decodeArray<HostPortRef>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.matchingInitiators = decodeArray<ScsiNodeRef>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.conflictingInitiators = decodeArray<ScsiNodeRef>(xdris, count);
            }
            if (xdris.getPosition() < max_length)
            {
                int count = xdris.getInt();
                this.missingInitiators = decodeArray<ScsiNodeRef>(xdris, count);
            }
            // Moves past any bytes beyond the fields read here so the next read starts right after
            // this record; when the fields end exactly at the record end the skip count is 0.
            xdris.skip((max_length - xdris.getPosition()));
        }
        
        // Builds a fresh T for each element and lets it decode itself, which is why T needs a
        // parameterless constructor and the XDRType interface; a negative count throws
        // OverflowException before anything is read.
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
            // A count of 0 returns an empty array, never null.
            return items.ToArray();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MatchedPendingHost(MatchedPendingHost mph)
        {
            // These defaults are overwritten at once; the copy clones the source's objects but
            // shares its arrays rather than cloning them.
            this.pendingHost = new PendingHost();
            this.matchingConfiguredHost = new HostRef();
            this.matchType = new PendingHostMatchType();
            this.pendingHost = new PendingHost(mph.pendingHost);
            this.matchingConfiguredHost = new HostRef(mph.matchingConfiguredHost);
            this.matchType = new PendingHostMatchType(mph.matchType);
            this.hostNameChange = mph.hostNameChange;
            this.hostTypeChange = mph.hostTypeChange;
            // Because the arrays are shared, changing an element in either object's array is seen
            // by the other, while setting a new array through a setter affects only one.
            this.unconfiguredPorts = mph.unconfiguredPorts;
            this.matchingPorts = mph.matchingPorts;
            this.conflictingPorts = mph.conflictingPorts;
            this.missingPorts = mph.missingPorts;
            this.matchingInitiators = mph.matchingInitiators;
            this.conflictingInitiators = mph.conflictingInitiators;
            this.missingInitiators = mph.missingInitiators;
        }
        
        // The getters return the live objects and arrays, not copies, so changes made through them
        // alter this record and what it encodes next.
        public virtual PendingHost getPendingHost()
        {
            return this.pendingHost;
        }
        
        public virtual void setPendingHost(PendingHost ph)
        {
            this.pendingHost = ph;
        }
        
        public virtual HostRef getMatchingConfiguredHost()
        {
            return this.matchingConfiguredHost;
        }
        
        public virtual void setMatchingConfiguredHost(HostRef hr)
        {
            this.matchingConfiguredHost = hr;
        }
        
        public virtual PendingHostMatchType getMatchType()
        {
            return this.matchType;
        }
        
        public virtual void setMatchType(PendingHostMatchType phmt)
        {
            this.matchType = phmt;
        }
        
        public virtual bool getHostNameChange()
        {
            return this.hostNameChange;
        }
        
        public virtual void setHostNameChange(bool b)
        {
            this.hostNameChange = b;
        }
        
        public virtual bool getHostTypeChange()
        {
            return this.hostTypeChange;
        }
        
        public virtual void setHostTypeChange(bool b)
        {
            this.hostTypeChange = b;
        }
        
        public virtual SCSIInitiatorPortId[] getUnconfiguredPorts()
        {
            return this.unconfiguredPorts;
        }
        
        public virtual void setUnconfiguredPorts(SCSIInitiatorPortId[] scsiipiarr)
        {
            this.unconfiguredPorts = scsiipiarr;
        }
        
        public virtual HostPortRef[] getMatchingPorts()
        {
            return this.matchingPorts;
        }
        
        public virtual void setMatchingPorts(HostPortRef[] hprarr)
        {
            this.matchingPorts = hprarr;
        }
        
        public virtual HostPortRef[] getConflictingPorts()
        {
            return this.conflictingPorts;
        }
        
        public virtual void setConflictingPorts(HostPortRef[] hprarr)
        {
            this.conflictingPorts = hprarr;
        }
        
        public virtual HostPortRef[] getMissingPorts()
        {
            return this.missingPorts;
        }
        
        public virtual void setMissingPorts(HostPortRef[] hprarr)
        {
            this.missingPorts = hprarr;
        }
        
        public virtual ScsiNodeRef[] getMatchingInitiators()
        {
            return this.matchingInitiators;
        }
        
        public virtual void setMatchingInitiators(ScsiNodeRef[] snrarr)
        {
            this.matchingInitiators = snrarr;
        }
        
        public virtual ScsiNodeRef[] getConflictingInitiators()
        {
            return this.conflictingInitiators;
        }
        
        public virtual void setConflictingInitiators(ScsiNodeRef[] snrarr)
        {
            this.conflictingInitiators = snrarr;
        }
        
        public virtual ScsiNodeRef[] getMissingInitiators()
        {
            return this.missingInitiators;
        }
        
        public virtual void setMissingInitiators(ScsiNodeRef[] snrarr)
        {
            this.missingInitiators = snrarr;
        }
        
        public static implicit operator java.io.Serializable(MatchedPendingHost _this)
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
            // Hands the object to the IKVM runtime, which writes its fields Java-style into info.
            ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }
        
        [HideFromJava()]
        protected MatchedPendingHost(SerializationInfo info, StreamingContext context)
        {
            // No other constructor logic runs here, so the object fields hold only what readObject
            // restores.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
