/*
 * Holds an array of CheckedPendingHost entries and reads and writes it as an XDR counted array: a
 * count followed by each element's own encoding, with no length prefix around the whole. The copy
 * constructor and setValue keep the array reference they are given, so the caller and this object
 * share the same elements. The ISerializable members hand .NET serialization to the IKVM runtime's
 * writeObject and readObject.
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
    public class CheckedPendingHostList : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        
        // Null until set or decoded; null and an empty array encode the same way.
        private CheckedPendingHost[] value;
        
        private const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckedPendingHostList()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckedPendingHostList(CheckedPendingHostList cphl)
        {
            // Only the reference is copied, so both lists share one array and see each other's
            // element changes.
            this.value = cphl.value;
        }
        
        public virtual CheckedPendingHost[] getValue()
        {
            return this.value;
        }
        
        public virtual void setValue(CheckedPendingHost[] cpharr)
        {
            this.value = cpharr;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // A null array is written as count 0 with no elements, so decoding it gives an empty
            // array, not null.
            int count = (this.value == null ? 0 : this.value.Length);
            xdros.putInt(count);
            for (int index = 0; index < count; index++)
            {
                this.value[index].xdrEncode(xdros);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            int count = xdris.getInt();
            // A negative count cannot be an array length, so it throws before any element is
            // built.
            if (count < 0)
            {
                throw new OverflowException();
            }
            System.Collections.Generic.List<CheckedPendingHost> items = new System.Collections.Generic.List<CheckedPendingHost>();
            for (int index = 0; index < count; index++)
            {
                CheckedPendingHost item = new CheckedPendingHost();
                item.xdrDecode(xdris);
                items.Add(item);
            }
            // value is replaced only after every element has decoded; if one throws, the old array
            // is kept.
            this.value = items.ToArray();
        }
        
        public static implicit operator java.io.Serializable(CheckedPendingHostList _this)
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
            // Forwards to the protected virtual method so subclasses can change what is written.
            this.GetObjectData(p0, p1);
        }
        
        [HideFromJava()]
        protected CheckedPendingHostList(SerializationInfo info, StreamingContext context)
        {
            // This constructor runs no other setup, so value holds only what readObject restores.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
