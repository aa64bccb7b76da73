/*
 * Holds a variable-length byte array and sends it over XDR as variable opaque data, passing 255 as
 * the length limit to both the writer and the reader. The array is held by reference: the copy
 * constructor, getValue and setValue all share the same array object instead of copying it. The
 * remaining members provide .NET serialization through the ikvm helpers and an implicit conversion
 * to the java.io.Serializable wrapper.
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
    public class IscsiAlias : global::java.lang.Object, global::java.io.Serializable.__Interface, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable
    {
        // The default constructor leaves this null until setValue or xdrDecode assigns it.
        private byte[] value;

        private const long serialVersionUID = 1L;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiAlias()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IscsiAlias(IscsiAlias ia)
        {
            // Shares the source's array, so a byte changed through either object shows up in both.
            this.value = ia.value;
        }

        public virtual byte[] getValue()
        {
            return this.value;
        }

        public virtual void setValue(byte[] barr)
        {
            this.value = barr;
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // This limit of 255 has to match the one in xdrDecode so that whatever is written can
            // be read back.
            xdros.putVariableOpaque(this.value, 255);
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Replaces the field with the array the reader returns, so any array a caller got
            // earlier is not changed.
            this.value = xdris.getVariableOpaque(255);
        }

        public static implicit operator global::java.io.Serializable(IscsiAlias obj)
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
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }

        [HideFromJava]
        protected IscsiAlias(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
