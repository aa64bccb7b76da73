/*
 * Bundles a volume usage value with a segment size and a read-ahead setting, and moves them over
 * XDR as one length-prefixed record. xdrEncode writes the usage through its own encoder and then
 * the two ints. xdrDecode reads them back in that order, each only while the record has bytes
 * left, and skips the rest. The default constructor creates the VolumeUsage that decoding fills
 * in, and the copy constructor gives the copy its own VolumeUsage.
 */
namespace devmgr.versioned.symbol
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using global::devmgr.versioned.jrpc;
    using global::IKVM.Attributes;
    using global::ikvm.@internal;
    using global::java.io;
    using global::java.lang;
    
    [Implements(new string[] {"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    [Serializable]
    [SourceFile(null)]
    public class VolumeUsageHint : global::java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
    {
        private VolumeUsage usageHint;
        
        private int segmentSize;
        
        private int readAhead;
        
        private const long serialVersionUID = (long)1;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        public virtual void xdrEncode(XDROutputStream xdros)
        {
            int num_byte_position_ = xdros.prepareLength();
            // usageHint must be non-null because its own encoder is called. It goes before the two
            // ints, and xdrDecode expects that order.
            this.usageHint.xdrEncode(xdros);
            xdros.putInt(this.segmentSize);
            xdros.putInt(this.readAhead);
            xdros.setLength(num_byte_position_);
        }
        
        // Creates the VolumeUsage that xdrDecode decodes into; the two ints start at 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeUsageHint()
        {
            VolumeUsageHint _this = this;
            this.usageHint = new VolumeUsage();
        }
        
        [Throws(new string[] {"devmgr.versioned.jrpc.RPCError"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xdrDecode(XDRInputStream xdris)
        {
            // The end is the length word's value plus the position after that word; for example,
            // length 8 at position 4 gives end 12.
            int num_byte_position_ = xdris.getInt() + xdris.getPosition();
            if (xdris.getPosition() < num_byte_position_)
            {
                this.usageHint.xdrDecode(xdris);
            }
            // If the record ends right after the usage hint, segmentSize and readAhead keep their
            // current values.
            if (xdris.getPosition() < num_byte_position_)
            {
                this.segmentSize = xdris.getInt();
            }
            if (xdris.getPosition() < num_byte_position_)
            {
                this.readAhead = xdris.getInt();
            }
            // Jumps over the bytes left in the record; for example, end 20 at position 16 skips 4.
            xdris.skip(num_byte_position_ - xdris.getPosition());
        }
        
        // Copies segmentSize and readAhead by value; vuh must not be null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolumeUsageHint(VolumeUsageHint vuh)
        {
            VolumeUsageHint _this = this;
            this.usageHint = new VolumeUsage();
            // Copies the source's VolumeUsage instead of sharing it.
            this.usageHint = new VolumeUsage(vuh.usageHint);
            this.segmentSize = vuh.segmentSize;
            this.readAhead = vuh.readAhead;
        }
        
        public virtual VolumeUsage getUsageHint()
        {
            return this.usageHint;
        }

        public static implicit operator java.io.Serializable(VolumeUsageHint obj)
        {
            java.io.Serializable result = default;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
        }
        
        // Stores vu as given, shared with the caller; a null makes xdrEncode throw.
        public virtual void setUsageHint(VolumeUsage vu)
        {
            this.usageHint = vu;
        }
        
        public virtual int getSegmentSize()
        {
            return this.segmentSize;
        }
        
        public virtual void setSegmentSize(int i)
        {
            this.segmentSize = i;
        }
        
        public virtual int getReadAhead()
        {
            return this.readAhead;
        }
        
        public virtual void setReadAhead(int i)
        {
            this.readAhead = i;
        }
        
        [HideFromJava]
        void ISerializable.GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            this.GetObjectData(arg_1, arg_2);
        }
        
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.writeObject(this, arg_1);
        }
        
        [HideFromJava]
        protected VolumeUsageHint(SerializationInfo arg_1, StreamingContext arg_2)
        {
            Serialization.readObject(this, arg_1);
        }
    }
}
