/*
 * Pairs an item reference with a container reference and carries the pair over the XDR wire format
 * and .NET serialization. xdrEncode writes the item first and the container second inside a
 * length-bracketed body. xdrDecode reads them back in that order and stops early if the recorded
 * body is shorter. The parameterless constructor fills both fields, so either XDR method can run
 * on a new instance.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SYMbolRefPair : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// Goes first on the wire in both XDR methods; swapping the order in only one method would
        /// misread the stream.
        /// </summary>
        private SYMbolRef itemRef;
        private SYMbolRef containerRef;
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SYMbolRefPair()
        {
            // Fresh objects give xdrDecode something to decode into, and a field absent from a
            // short body keeps this default.
            this.itemRef = new SYMbolRef();
            this.containerRef = new SYMbolRef();
        }
        
        /// <summary>
        /// The new pair holds copies of the source's two reference objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SYMbolRefPair(SYMbolRefPair symrp)
        {
            this.itemRef = new SYMbolRef();
            this.containerRef = new SYMbolRef();
            this.itemRef = new SYMbolRef(symrp.itemRef);
            this.containerRef = new SYMbolRef(symrp.containerRef);
        }
        
        public virtual SYMbolRef getItemRef()
        {
            return this.itemRef;
        }
        
        /// <summary>
        /// Stores the caller's object itself, not a copy, so later changes to it show through this
        /// pair.
        /// </summary>
        public virtual void setItemRef(SYMbolRef symr)
        {
            this.itemRef = symr;
        }
        
        public virtual SYMbolRef getContainerRef()
        {
            return this.containerRef;
        }
        
        public virtual void setContainerRef(SYMbolRef symr)
        {
            this.containerRef = symr;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // Calling prepareLength before the fields and setLength after them brackets the body,
            // so its size can be recorded for the reader.
            int _length = xdros.prepareLength();
            this.itemRef.xdrEncode(xdros);
            this.containerRef.xdrEncode(xdros);
            xdros.setLength(_length);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // The first int is the body size counted from just after it, and adding the position
            // turns it into an end offset. For example, position 100 and size 40 give an end of
            // 140.
            int _length = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < _length)
            {
                this.itemRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < _length)
            {
                this.containerRef.xdrDecode(xdris);
            }
            // Jumps past any bytes left in the body so the stream is aligned on whatever follows.
            // With end 140 and position 132, eight bytes are skipped.
            xdris.skip(_length - xdris.getPosition());
        }
        
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            #pragma warning disable 612,618
            GetObjectData(info, context);
            #pragma warning restore 612,618
        }

        [global::IKVM.Attributes.HideFromJava]
        protected SYMbolRefPair(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
