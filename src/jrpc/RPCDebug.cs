/*
 * Traces the bytes of an XDR message buffer list, one trace entry per buffer, stopping at the
 * message size so unused tail bytes of the last buffer are left out.
 */
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;
using java.lang;
using System.Runtime.CompilerServices;
using Trace = devmgr.trace.Trace;

namespace devmgr.versioned.jrpc
{
    public class RPCDebug : Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void dumpIOV(int subsys, XDRMessageIOV xdrmiov)
        {
            int messageSize = xdrmiov.getMessageSize();
            int num = 0;
            for (int i = 0; num < messageSize; i++)
            {
                byte[] buffer = xdrmiov.getBuffer(i);
                // Example: a 10-byte message in 8-byte buffers prints 8 bytes of element 0 and 2
                // of element 1; a size of 0 prints nothing.
                int count = Math.min(buffer.Length, messageSize - num);
                Trace.printBuffer(subsys, "IOV element " + i, buffer, 0, count);
                num += count;
            }
        }
    }
}
