/*
 * Wraps one int telling whether a checked pending host was matched (1) or unmatched (2), and reads
 * and writes it as a single XDR int with no length prefix. The two constants name those values,
 * but setValue, the int constructor and xdrDecode all store any int unchecked, so readers must
 * allow for other values. The default constructor leaves the value 0, which matches neither
 * constant.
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
    public class CheckedPendingHostType : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        
        // Expected to be PENDING_HOST_MATCHED or PENDING_HOST_UNMATCHED, but nothing here enforces
        // it.
        private int value;
        
        private const long serialVersionUID = 1L;
        
        public const int PENDING_HOST_MATCHED = 1;
        
        public const int PENDING_HOST_UNMATCHED = 2;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckedPendingHostType()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Written as a bare int with no length word, unlike the record types that hold it, so
            // there is no room for later fields.
            xdros.putInt(this.value);
        }
        
        public virtual int getValue()
        {
            return this.value;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // No range check: an unknown value such as 7 is kept as read.
            this.value = xdris.getInt();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckedPendingHostType(CheckedPendingHostType cpht)
        {
            // A plain int copy, so the two objects are fully independent afterwards.
            this.value = cpht.value;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckedPendingHostType(int i)
        {
            this.value = i;
        }
        
        public virtual void setValue(int i)
        {
            this.value = i;
        }
        
        public static implicit operator java.io.Serializable(CheckedPendingHostType _this)
        {
            java.io.Serializable _newthis = default(java.io.Serializable);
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
        protected CheckedPendingHostType(SerializationInfo info, StreamingContext context)
        {
            // Only readObject sets value here; no other constructor logic runs.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
