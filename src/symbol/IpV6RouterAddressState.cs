/*
 * Holds one int state code and moves it over XDR as a single bare integer, with no length prefix
 * and no range check. Four constants name the codes 0 through 3, yet the constructors and setValue
 * accept any int, and xdrDecode stores whatever the peer sent. .NET serialization goes through the
 * ikvm serialization helpers, and an implicit conversion gives the java.io.Serializable wrapper.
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
    public class IpV6RouterAddressState : global::java.lang.Object, global::java.io.Serializable.__Interface, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::System.Runtime.Serialization.ISerializable
    {
        // Starts at 0, the same number as IPV6_ROUTER_ADDR_STATE_UNKNOWN, until a constructor,
        // setValue or xdrDecode changes it.
        private int value;

        private const long serialVersionUID = 1L;
        public const int IPV6_ROUTER_ADDR_STATE_UNKNOWN = 0;
        public const int IPV6_ROUTER_ADDR_STATE_CONFIGURED = 1;
        public const int IPV6_ROUTER_ADDR_STATE_ADVERTISED = 2;
        public const int IPV6_ROUTER_ADDR_STATE_STALE = 3;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpV6RouterAddressState()
        {
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Writes one XDR int and nothing else, so this type adds four bytes to any compound
            // structure that encodes it.
            xdros.putInt(this.value);
        }

        [Throws(new string[] {
        "devmgr.versioned.jrpc.RPCError"})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // A received code outside 0 to 3 is kept as it is, so callers that compare it with the
            // constants must handle a value that matches none of them.
            this.value = xdris.getInt();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpV6RouterAddressState(IpV6RouterAddressState ivras)
        {
            // Copies the int, so later changes to either object do not affect the other.
            this.value = ivras.value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IpV6RouterAddressState(int i)
        {
            this.value = i;
        }

        public virtual int getValue()
        {
            return this.value;
        }

        public virtual void setValue(int i)
        {
            this.value = i;
        }

        public static implicit operator global::java.io.Serializable(IpV6RouterAddressState obj)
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
        // Forwards to the protected virtual overload, so subclasses can change what gets written.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }

        // The .NET serializer calls this constructor, and the ikvm helper restores the field
        // values from info.
        [HideFromJava]
        protected IpV6RouterAddressState(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
