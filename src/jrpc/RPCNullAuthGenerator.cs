/*
 * Supplies empty RPC authentication: an opaque auth with type value 0 and zero-length data.
 */
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;
using java.lang;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.jrpc
{
    public class RPCNullAuthGenerator : Object, RPCAuthGenerator
    {
        private RPCOpaqueAuth m_NullAuth;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RPCNullAuthGenerator()
        {
            m_NullAuth = new RPCOpaqueAuth();
            m_NullAuth.getType().setValue(0);
            m_NullAuth.setInfo(new byte[0]);
        }

        public virtual RPCOpaqueAuth getInitialAuthData()
        {
            // The same instance is returned on every call, and getFinalAuthData ignores its
            // arguments, so initial and final data are always identical.
            return m_NullAuth;
        }

        public virtual RPCOpaqueAuth getFinalAuthData(RPCOpaqueAuth rpcoa, XDRMessageIOV xdrmiov)
        {
            return m_NullAuth;
        }
    }
}
