/*
 * Makes synchronous remote procedure calls in the ONC RPC version 2 message format, encoded with
 * XDR. call takes a fresh transaction id and builds the call message with program, version,
 * procedure, credential and an empty verifier. It hands that message to the subclass's transact to
 * send and receive, then checks the reply and decodes the results into the caller's object. After
 * a successful reply, registered listeners receive the procedure number, the encoded arguments and
 * the raw reply. Subclasses supply the transport: addresses, closing, timeouts and transact
 * itself.
 */
using System;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.net;
using java.util;
using devmgr.trace;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.jrpc
{
    public abstract class RPCClientGeneric : java.lang.Object
    {
        /// <summary>
        /// Program and version numbers written into every call header.
        /// </summary>
        private int m_Program;

        private int m_Version;

        /// <summary>
        /// Next transaction id; seeded from the clock in seconds and advanced by one per call, so
        /// each reply can be checked against its request.
        /// </summary>
        private int m_NextXid;

        /// <summary>
        /// Produces the credential for each call; replaced through setAuthGenerator.
        /// </summary>
        private RPCAuthGenerator m_AuthGenerator;

        /// <summary>
        /// Verifier sent with every call: flavor 0 with an empty body.
        /// </summary>
        private RPCOpaqueAuth m_NullVerifier;

        private java.util.Vector m_ClientListeners;

        /// <summary>
        /// Byte position of the credential in an encoded call, after six 4-byte words: xid, message
        /// type, RPC version, program, version and procedure.
        /// </summary>
        private const int CLIENT_AUTH_OFFSET = 24;

        // Return the local IP address
        public abstract global::java.net.InetAddress getLocalAddress();

        // Return the destination IP address
        public abstract global::java.net.InetAddress getDestinationIP();

        [global::IKVM.Attributes.Throws(new string[] {
            "java.io.IOException"
         })]
        public abstract void close();

        // Method for changing the timeout of a RPC Message
        [global::IKVM.Attributes.Throws(new string[] {
            "java.io.IOException"
         })]
        public abstract void setTimeout(int i);

        /// <summary>
        /// processReplyMsg later rejects any returned message whose xid differs from the id passed
        /// here as i.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError", 
            "java.io.IOException"
         })]
        public abstract global::devmgr.versioned.jrpc.XDRMessageIOV transact(global::devmgr.versioned.jrpc.XDRMessageIOV xdrmiov, int i);

        /// <summary>
        /// Synchronized on the instance, so calls on one client run one at a time and the auth
        /// generator cannot change partway through. An RPCError or IOException from building,
        /// transport or reply checks ends the call before any listener runs.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError", 
            "java.io.IOException"
         })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void call(int i, global::devmgr.versioned.jrpc.XDRType xdrt1, global::devmgr.versioned.jrpc.XDRType xdrt2)
        {
            int num = this.getNextXid();
            global::devmgr.versioned.jrpc.XDRMessageIOV xDRMessageIOV = 
                this.buildRequestMsg(i, num, xdrt1);
            global::devmgr.versioned.jrpc.XDRMessageIOV xDRMessageIOV2 = this.transact(xDRMessageIOV, num);
            this.processReplyMsg(xDRMessageIOV2, num, xdrt2);
            // Listeners are copied to an array first, so one added or removed during notification
            // does not affect this round.
            object[] listeners = this.m_ClientListeners.toArray();
            int num2 = listeners.Length;
            byte[] arg = null;
            byte[] contiguousBuffer;
            // The arguments are encoded a second time, without the RPC header, only when there are
            // listeners; arg is null when they encode to nothing.
            if (num2 > 0)
            {
                arg = this.buildRawArgument(xdrt1);
                // The buffer passed on holds the whole reply message, header included.
                contiguousBuffer = xDRMessageIOV2.getContiguousBuffer();
            }
            else
            {
                contiguousBuffer = null;
            }
            for (int i2 = 0; i2 < num2; i2++)
            {
                ((global::devmgr.versioned.jrpc.RPCClientListener) 
                    listeners[i2]).transactionCompleted(this, i, arg, contiguousBuffer);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void setAuthGenerator(global::devmgr.versioned.jrpc.RPCAuthGenerator authGenerator)
        {
            // The lock matches call's, so a new generator only takes effect between calls.
            this.m_AuthGenerator = authGenerator;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void addRPCClientListener(
            global::devmgr.versioned.jrpc.RPCClientListener rpccl)
        {
            ((global::java.util.AbstractList) this.m_ClientListeners).add(rpccl);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeRPCClientListener(
            global::devmgr.versioned.jrpc.RPCClientListener rpccl)
        {
            this.m_ClientListeners.remove(rpccl);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected internal virtual int getNextXid()
        {
            // Hands out the current id, then advances it; with m_NextXid at 1000, this call gets
            // 1000 and the next gets 1001.
            int mNextXid3 = this.m_NextXid;
            this.m_NextXid = mNextXid3 + 1;
            return mNextXid3;
        }

        [global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
         })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::devmgr.versioned.jrpc.XDRMessageIOV buildRequestMsg(int i1, int i2, global::devmgr.versioned.jrpc.XDRType xdrt)
        {
            global::devmgr.versioned.jrpc.XDROutputStream xDROutputStream = 
                new global::devmgr.versioned.jrpc.XDROutputStream();
            global::devmgr.versioned.jrpc.RPCMsg rPCMsg = new global::devmgr.versioned.jrpc.RPCMsg();
            rPCMsg.setXid(i2);
            // Message type 0 marks a call, and 2 is the RPC protocol version carried in the
            // header.
            rPCMsg.getBody().getMsgType().setValue(0);
            rPCMsg.getBody().getCallMsg().setRpcVersion(2);
            rPCMsg.getBody().getCallMsg().setProgramNo(this.m_Program);
            rPCMsg.getBody().getCallMsg().setVersionNo(this.m_Version);
            rPCMsg.getBody().getCallMsg().setProcedure(i1);
            rPCMsg.getBody().getCallMsg().setVerifier(this.m_NullVerifier);
            // The initial credential is encoded first to hold its place. Once the whole message,
            // arguments included, is encoded, the generator derives the final credential from it,
            // and that is written at CLIENT_AUTH_OFFSET over the initial one.
            global::devmgr.versioned.jrpc.RPCOpaqueAuth initialAuthData = 
                this.m_AuthGenerator.getInitialAuthData();
            rPCMsg.getBody().getCallMsg().setCredential(initialAuthData);
            rPCMsg.xdrEncode(xDROutputStream);
            xdrt.xdrEncode(xDROutputStream);
            global::devmgr.versioned.jrpc.XDRMessageIOV message = 
                xDROutputStream.getMessage();
            global::devmgr.versioned.jrpc.RPCOpaqueAuth finalAuthData = 
                this.m_AuthGenerator.getFinalAuthData(initialAuthData, message);
            xDROutputStream.setPosition(CLIENT_AUTH_OFFSET);
            finalAuthData.xdrEncode(xDROutputStream);
            global::devmgr.trace.Trace.printf(global::devmgr.trace.TraceConstants.JRPC, "Sending call message; xid=%d, proc=%d size=%d\n", 
                new global::java.lang.Integer(i2), new global::java.lang.Integer(i1), 
                new global::java.lang.Integer(message.getMessageSize()));
            // The full message dump runs only when outbound tracing is on.
            if (global::devmgr.trace.Trace.isTracing(global::devmgr.trace.TraceConstants.JRPC_OUT))
            {
                global::devmgr.versioned.jrpc.RPCDebug.dumpIOV(6, message);
            }
            return message;
        }

        [global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
         })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void processReplyMsg(
            global::devmgr.versioned.jrpc.XDRMessageIOV xdrmiov, int i, global::devmgr.versioned.jrpc.XDRType xdrt)
        {
            global::devmgr.versioned.jrpc.RPCMsg rPCMsg = new global::devmgr.versioned.jrpc.RPCMsg();
            global::devmgr.trace.Trace.printf(global::devmgr.trace.TraceConstants.JRPC, "Processing reply message for xid=%d size=%d \n", 
                new global::java.lang.Integer(i), new global::java.lang.Integer(xdrmiov.getMessageSize()));
            if (global::devmgr.trace.Trace.isTracing(global::devmgr.trace.TraceConstants.JRPC_IN))
            {
                global::devmgr.versioned.jrpc.RPCDebug.dumpIOV(5, xdrmiov);
            }
            global::devmgr.versioned.jrpc.XDRInputStream xDRInputStream = 
                new global::devmgr.versioned.jrpc.XDRInputStream(xdrmiov);
            rPCMsg.xdrDecode(xDRInputStream);
            // Checks follow header order: the xid must equal the request's and the type must be 1,
            // a reply; then the reply must be accepted, status 0, and carry a verifier of flavor
            // 0.
            if (rPCMsg.getXid() != i || rPCMsg.getBody().getMsgType().getValue() != 1)
            {
                throw new global::devmgr.versioned.jrpc.RPCError("PROTOCOL_ERROR");
            }
            if (rPCMsg.getBody().getReplyMsg().getStatus().getValue() != 0)
            {
                throw new global::devmgr.versioned.jrpc.RPCError("REQUEST_REJECTED");
            }
            if (rPCMsg.getBody().getReplyMsg().getAcceptedReply().getVerifier().getType().getValue() != 0)
            {
                throw new global::devmgr.versioned.jrpc.RPCError("BAD_VERIFIER");
            }
            // Accept status 0 means success, and only then are the results decoded from the
            // stream, which sits just after the reply header; 1 to 4 map to named errors and any
            // other value to SYSTEM_ERROR.
            switch (rPCMsg.getBody().getReplyMsg().getAcceptedReply().getBody().getStatus().getValue())
            {
                case 0:
                    xdrt.xdrDecode(xDRInputStream);
                    break;
                case 1:
                    throw new global::devmgr.versioned.jrpc.RPCError("PROG_UNAVAILABLE");
                case 2:
                    throw new global::devmgr.versioned.jrpc.RPCError("PROG_MISMATCH");
                case 3:
                    throw new global::devmgr.versioned.jrpc.RPCError("PROC_UNAVAILABLE");
                case 4:
                    throw new global::devmgr.versioned.jrpc.RPCError("ARGS_REJECTED");
                default:
                    throw new global::devmgr.versioned.jrpc.RPCError("SYSTEM_ERROR");
            }
        }

        [global::IKVM.Attributes.Throws(new string[] {
            "devmgr.versioned.jrpc.RPCError"
         })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private byte[] buildRawArgument(
            global::devmgr.versioned.jrpc.XDRType xdrt)
        {
            // Stays null when the arguments encode to zero bytes.
            byte[] bArr = null;
            global::devmgr.versioned.jrpc.XDROutputStream xDROutputStream = 
                new global::devmgr.versioned.jrpc.XDROutputStream();
            xdrt.xdrEncode(xDROutputStream);
            global::devmgr.versioned.jrpc.XDRMessageIOV message = 
                xDROutputStream.getMessage();
            if (message.getMessageSize() > 0)
            {
                byte[] contiguousBuffer = 
                    message.getContiguousBuffer();
                // The contiguous buffer can be longer than the encoded data, so it is trimmed: a
                // 64-byte buffer holding 20 bytes yields a new 20-byte array, while a buffer of
                // exact size is returned as it is.
                if (contiguousBuffer.Length > message.getMessageSize())
                {
                    bArr = new byte[message.getMessageSize()];
                    global::IKVM.Runtime.ByteCodeHelper.
                        arraycopy_primitive_1(contiguousBuffer, 0, bArr, 0, message.getMessageSize());
                }
                else
                {
                    bArr = contiguousBuffer;
                }
            }
            return bArr;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RPCClientGeneric(int i1, int i2)
        {
            this.m_Program = i1;
            this.m_Version = i2;
            // Milliseconds since the epoch divided by 1000 give seconds, so clients started in
            // different seconds begin with different ids; the long is narrowed to int.
            this.m_NextXid = 
                (int) (new global::java.util.Date().getTime() / 1000L);
            // Default credential source until setAuthGenerator replaces it.
            this.m_AuthGenerator = 
                new global::devmgr.versioned.jrpc.RPCNullAuthGenerator();
            this.m_NullVerifier = new global::devmgr.versioned.jrpc.RPCOpaqueAuth();
            this.m_NullVerifier.getType().setValue(0);
            this.m_NullVerifier.setInfo(new byte[0]);
            this.m_ClientListeners = new global::java.util.Vector();
        }
    }
}
