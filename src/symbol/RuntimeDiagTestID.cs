/*
 * Holds a single integer that names which runtime diagnostic test to run, with constants 0 to 3
 * for all, read, loopback data and write tests. Unlike the descriptor types, it encodes as a bare
 * XDR int with no length frame, so it always takes four bytes inside its parent's block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using devmgr.versioned.jrpc;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
    [Implements(new string[] {
        "devmgr.versioned.jrpc.XDRType",
        "devmgr.versioned.symbol.SYMbolAPIConstants"
    })]
    [Serializable]
    public class RuntimeDiagTestID : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        // The field defaults to 0, which equals RUNTIME_DIAG_TEST_ALL when the default constructor
        // is used. setValue, the int constructor and xdrDecode accept any int, not only the listed
        // constants.
        private int value;

        private const long serialVersionUID = 1L;

        public const int RUNTIME_DIAG_TEST_ALL = 0;

        public const int RUNTIME_DIAG_TEST_READ = 1;

        public const int RUNTIME_DIAG_TEST_LOOPBACK_DATA = 2;

        public const int RUNTIME_DIAG_TEST_WRITE = 3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeDiagTestID()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            // Writes the value as one four-byte XDR integer, matching the single getInt in
            // xdrDecode.
            xdros.putInt(this.value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // Reads exactly one int and has no frame of its own. The enclosing descriptor's
            // position check decides whether this method is called at all.
            this.value = xdris.getInt();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeDiagTestID(RuntimeDiagTestID rdtid)
        {
            this.value = rdtid.value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeDiagTestID(int i)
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

        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        [HideFromJava]
        protected RuntimeDiagTestID(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
