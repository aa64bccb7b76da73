/*
 * Wraps one int code and sends it over XDR as a bare integer with no length prefix, so xdrEncode
 * and xdrDecode must stay in step with the peer. The two public constants name the codes 0 and 1,
 * but the constructors and setValue store any int unchanged, so nothing here limits the value to
 * those codes. The class also supports .NET serialization through the ikvm serialization helpers,
 * and it converts implicitly to the java.io.Serializable wrapper.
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
    public class IpV6AddressType : global::java.lang.Object, global::java.io.Serializable.__Interface, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable
    {
        // Defaults to 0, the same number as IPV6_ADDR_TYPE_INTERFACE, so an object that was
        // default-constructed and never decoded reads as that code.
        private int value;

        private const long serialVersionUID = 1L;
        public const int IPV6_ADDR_TYPE_INTERFACE = 0;
        public const int IPV6_ADDR_TYPE_ROUTER = 1;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpV6AddressType()
        {
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            xdros.putInt(this.value);
        }

        public virtual int getValue()
        {
            return this.value;
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Overwrites the value with the next int from the stream, the single item that
            // xdrEncode writes.
            this.value = xdris.getInt();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpV6AddressType(IpV6AddressType ivat)
        {
            // Copies only the int, so the copy does not depend on the source afterwards; a null
            // source throws when its field is read.
            this.value = ivat.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpV6AddressType(int i)
        {
            this.value = i;
        }

        public virtual void setValue(int i)
        {
            this.value = i;
        }

        public static implicit operator global::java.io.Serializable(IpV6AddressType obj)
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
        // The explicit interface member forwards to the protected virtual method, so a subclass
        // override is still used when the runtime serializes through ISerializable.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }

        // .NET serialization calls this constructor; it restores the field from info through the
        // ikvm reader instead of through a public constructor.
        [HideFromJava]
        protected IpV6AddressType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
