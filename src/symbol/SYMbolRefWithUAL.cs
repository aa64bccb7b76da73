/*
 * Joins one reference with a user-assigned label and converts the two to and from XDR and .NET
 * serialization. Encoding puts the reference before the label inside a size-prefixed body.
 * Decoding follows the same order and checks the body's end before each field, so a shorter body
 * leaves later fields at their defaults. Serialization goes through the ikvm helpers, with
 * writeObject on the way out and readObject in the protected constructor.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SYMbolRefWithUAL : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
    {
        /// <summary>
        /// The decoder reads this first and the label second; both XDR methods must keep that
        /// order.
        /// </summary>
        private SYMbolRef @ref;
        private UserAssignedLabel label;
        private const long serialVersionUID = 1L;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SYMbolRefWithUAL()
        {
            // Both fields start non-null because xdrEncode and xdrDecode call methods on them
            // without checking.
            this.@ref = new SYMbolRef();
            this.label = new UserAssignedLabel();
        }
        
        /// <summary>
        /// Copies the two references from the source through their own copy constructors, so the
        /// instances do not share the same reference and label objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SYMbolRefWithUAL(SYMbolRefWithUAL symrwual)
        {
            this.@ref = new SYMbolRef();
            this.label = new UserAssignedLabel();
            this.@ref = new SYMbolRef(symrwual.@ref);
            this.label = new UserAssignedLabel(symrwual.label);
        }
        
        public virtual SYMbolRef getRef()
        {
            return this.@ref;
        }
        
        /// <summary>
        /// Keeps the given reference as passed, so the caller and this object share it.
        /// </summary>
        public virtual void setRef(SYMbolRef symr)
        {
            this.@ref = symr;
        }
        
        public virtual UserAssignedLabel getLabel()
        {
            return this.label;
        }
        
        public virtual void setLabel(UserAssignedLabel ual)
        {
            this.label = ual;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
        {
            // The value from prepareLength must reach setLength after both fields are written so
            // the body's size gets recorded.
            int _length = xdros.prepareLength();
            this.@ref.xdrEncode(xdros);
            this.label.xdrEncode(xdros);
            xdros.setLength(_length);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
        {
            // Worked case: a size of 0 makes the end equal to the current position. Neither guard
            // then passes, both fields keep their constructor defaults, and skip receives 0.
            int _length = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < _length)
            {
                this.@ref.xdrDecode(xdris);
            }
            if (xdris.getPosition() < _length)
            {
                this.label.xdrDecode(xdris);
            }
            // Skips body bytes that follow the label, which keeps the stream aligned when the body
            // is longer than the two known fields.
            xdris.skip(_length - xdris.getPosition());
        }
        
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Hands the whole object to the ikvm helper, which writes its field state into info.
            // The protected constructor below reverses this with readObject.
            global::ikvm.@internal.Serialization.writeObject((object)this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            #pragma warning disable 612,618
            GetObjectData(info, context);
            #pragma warning restore 612,618
        }

        [global::IKVM.Attributes.HideFromJava]
        protected SYMbolRefWithUAL(SerializationInfo info, StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
