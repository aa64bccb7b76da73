/*
 * Pairs a ReturnCode with a CheckedPendingHostList and encodes them as one length-prefixed XDR
 * record. The list is written and read only when the return code's value is 1; with any other
 * value the record holds just the return code. Decoding reads the length first and, after the
 * known fields, skips to the record's end, so the next read starts right after it. Both object
 * fields start non-null because xdrDecode decodes into the existing objects rather than creating
 * new ones.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
    
    
    [Serializable()]
    [Implements(new string[] {
        @"devmgr.versioned.jrpc.XDRType", 
        @"devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class CheckedPendingHostListReturned : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable, devmgr.versioned.symbol.ReturnCodeType
    {
        
        // Its value decides whether checkedPendingHostList appears on the wire at all.
        private ReturnCode returnCode;
        
        private CheckedPendingHostList checkedPendingHostList;
        
        private const long serialVersionUID = 1L;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckedPendingHostListReturned()
        {
            this.returnCode = new ReturnCode();
            this.checkedPendingHostList = new CheckedPendingHostList();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckedPendingHostListReturned(CheckedPendingHostListReturned cphlr)
        {
            this.returnCode = new ReturnCode();
            this.checkedPendingHostList = new CheckedPendingHostList();
            // The ReturnCode and list are copied from cphlr through their own copy constructors.
            this.returnCode = new ReturnCode(cphlr.returnCode);
            // CheckedPendingHostList's copy constructor shares the source's element array, so this
            // copy is only one level deep.
            this.checkedPendingHostList = new CheckedPendingHostList(cphlr.checkedPendingHostList);
        }
        
        public virtual ReturnCode getReturnCode()
        {
            return this.returnCode;
        }
        
        public virtual void setReturnCode(ReturnCode rc)
        {
            this.returnCode = rc;
        }
        
        public virtual CheckedPendingHostList getCheckedPendingHostList()
        {
            return this.checkedPendingHostList;
        }
        
        public virtual void setCheckedPendingHostList(CheckedPendingHostList cphl)
        {
            this.checkedPendingHostList = cphl;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // prepareLength returns a position that setLength uses once the body is written, so
            // the two calls must bracket every field write.
            int length_pos = xdros.prepareLength();
            this.returnCode.xdrEncode(xdros);
            // With value 1 the list follows the return code; with any other value, such as 2, only
            // the return code is written even if the list holds entries.
            if ((this.returnCode.getValue() == 1))
            {
                this.checkedPendingHostList.xdrEncode(xdros);
            }
            xdros.setLength(length_pos);
        }
        
        [ThrowsAttribute(new string[] {
            @"devmgr.versioned.jrpc.RPCError"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // getInt is evaluated before getPosition, so this is the position just after the
            // length word plus the body length: a length of 20 read when the position becomes 8
            // gives an end of 28.
            int max_length = xdris.getInt() + xdris.getPosition();
            this.returnCode.xdrDecode(xdris);
            if ((this.returnCode.getValue() == 1))
            {
                // On any code but 1 the list keeps what it held before, which after the default
                // constructor is a list with a null array.
                this.checkedPendingHostList.xdrDecode(xdris);
            }
            // Moves past any bytes the record holds beyond the fields read here; when the fields
            // end exactly at the record end the skip count is 0.
            xdris.skip((max_length - xdris.getPosition()));
        }
        
        public static implicit operator java.io.Serializable(CheckedPendingHostListReturned _this)
        {
            java.io.Serializable _newthis = default(java.io.Serializable);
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
        protected CheckedPendingHostListReturned(SerializationInfo info, StreamingContext context)
        {
            // The public constructors do not run on this path, so returnCode and
            // checkedPendingHostList hold only what readObject restores.
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
