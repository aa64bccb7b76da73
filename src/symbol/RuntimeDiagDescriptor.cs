/*
 * Requests a runtime diagnostic test on a controller channel. It names the controller, the test
 * kind as a RuntimeDiagTestID, the channel, whether a data pattern is used, and the pattern bytes.
 * The default constructor builds the two object fields, while pattern starts null and channel and
 * usePattern start at 0 and false. Fields travel in a length-framed block in the order
 * controllerRef, runtimeDiagTestID, channel, usePattern, pattern, and xdrDecode must read them in
 * that same order.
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
    public class RuntimeDiagDescriptor : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
    {
        private ControllerRef controllerRef;

        private RuntimeDiagTestID runtimeDiagTestID;

        private int channel;

        private bool usePattern;

        private byte[] pattern;

        private const long serialVersionUID = 1L;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeDiagDescriptor()
        {
            this.controllerRef = new ControllerRef();
            this.runtimeDiagTestID = new RuntimeDiagTestID();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeDiagDescriptor(RuntimeDiagDescriptor rdd)
        {
            this.controllerRef = new ControllerRef();
            this.runtimeDiagTestID = new RuntimeDiagTestID();
            this.controllerRef = new ControllerRef(rdd.controllerRef);
            this.runtimeDiagTestID = new RuntimeDiagTestID(rdd.runtimeDiagTestID);
            this.channel = rdd.channel;
            this.usePattern = rdd.usePattern;
            this.pattern = rdd.pattern;
        }

        public virtual ControllerRef getControllerRef()
        {
            return this.controllerRef;
        }

        public virtual void setControllerRef(ControllerRef cr)
        {
            this.controllerRef = cr;
        }

        public virtual RuntimeDiagTestID getRuntimeDiagTestID()
        {
            return this.runtimeDiagTestID;
        }

        public virtual void setRuntimeDiagTestID(RuntimeDiagTestID rdtid)
        {
            this.runtimeDiagTestID = rdtid;
        }

        public virtual int getChannel()
        {
            return this.channel;
        }

        public virtual void setChannel(int i)
        {
            this.channel = i;
        }

        public virtual bool getUsePattern()
        {
            return this.usePattern;
        }

        public virtual void setUsePattern(bool b)
        {
            this.usePattern = b;
        }

        public virtual byte[] getPattern()
        {
            return this.pattern;
        }

        public virtual void setPattern(byte[] barr)
        {
            this.pattern = barr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num = xdros.prepareLength();
            this.controllerRef.xdrEncode(xdros);
            this.runtimeDiagTestID.xdrEncode(xdros);
            xdros.putInt(this.channel);
            xdros.putBoolean(this.usePattern);
            // The pattern is written as an XDR fixed-length opaque of 64 bytes, with no length
            // word of its own. Because 64 is a multiple of four, no padding follows it.
            xdros.putFixedOpaque(this.pattern, 64);
            xdros.setLength(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The end is the position after the length word plus its value. The checks below let a
            // short block stop early: if it ends right after usePattern, pattern keeps its prior
            // value, which is null on a new instance.
            int num = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num)
            {
                this.controllerRef.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                this.runtimeDiagTestID.xdrDecode(xdris);
            }
            if (xdris.getPosition() < num)
            {
                this.channel = xdris.getInt();
            }
            if (xdris.getPosition() < num)
            {
                this.usePattern = xdris.getBoolean();
            }
            if (xdris.getPosition() < num)
            {
                // Reads exactly 64 bytes, the same count xdrEncode writes, so the two sizes have
                // to be changed together.
                this.pattern = xdris.getFixedOpaque(64);
            }
            // Skips whatever remains of the block, so the stream lands on the next item even when
            // the sender wrote extra fields.
            xdris.skip(num - xdris.getPosition());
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
        protected RuntimeDiagDescriptor(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
